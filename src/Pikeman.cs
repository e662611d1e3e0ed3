/*
 * Spawns the bala prefab at local's position when estocada is called. desliga_ataque clears the
 * hero's "estocada" animator flag and sets controle_animacao to false, and permite_estocada sets
 * it back to true.
 */
using UnityEngine;


public class Pikeman : MonoBehaviour
{
	// Para estocada//
	public bool controle_animacao = true;



	public GameObject local;
	public GameObject bala;
	public personagem heroi;

	public void estocada()        {
         GameObject g = Instantiate(bala);
          g.transform.position = new Vector3(local.transform.position.x,
          local.transform.position.y,
          local.transform.position.z);
        
    }

	public void desliga_ataque()	{
		heroi.anim.SetBool("estocada", false);
		controle_animacao = false;
	}

	public void permite_estocada()	{
		controle_animacao = true;
	}

}
