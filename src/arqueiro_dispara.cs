/*
 * Fires arrows at the enemy the detector currently holds as its target. disparo_flecha plays a
 * shot sound, spawns the arrow prefab at the launch point and hands it the launch point, the
 * collider, the enemy's marker and the enemy itself. desliga_ataque stops the hero's shot
 * animation. The detector is looked up once in Start.
 */
using UnityEngine;

public class arqueiro_dispara : MonoBehaviour
{
	public GameObject flecha;
	public GameObject local;
	public GameObject inimigo;
    public GameObject detector;
    public personagem Heroi;
    private personagem inimigoper;
	public Collider2D coli;
    private detector_arqueiro detec;
    void Start()
    {
        detec = detector.GetComponentInChildren<detector_arqueiro>();
	}
	public void addinimigo(GameObject ini)
    {
		inimigo = ini;
    }
	private int numeroaleatorioo()
	{
		System.Random rnd = new System.Random();
		// Next's upper bound is exclusive, so the sound index is 20 or 21.
		int numaleatorio = rnd.Next(20, 22);
		return numaleatorio;
	}
	public void disparo_flecha()
    {
		gerente_audio.inst.sons_Ataques_herois_SonsFXToca(numeroaleatorioo());
		// With no current target no arrow is spawned, though the sound has already played.
		if (detec.orc != null)
        {
			inimigoper = detec.orc;
			inimigo = inimigoper.referencia_sinal_sobre_cabeca;
			GameObject arrow = Instantiate(flecha);
			arrow.transform.position = new Vector3(local.transform.position.x, local.transform.position.y, local.transform.position.z);
			arrow.GetComponent<projetil_flecha>().recebeinfo(local, coli, inimigo, inimigoper);
		}
		

    }
	public void desliga_ataque()
    {
		Heroi.anim.SetBool("disparo", false);
	}
}
