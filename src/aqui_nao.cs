/*
 * Tracks one hero in this trigger. The first Herois collider to enter while the spot is free is
 * recorded and the spot is marked taken. That hero leaving frees it again.
 */
using UnityEngine;

public class aqui_nao : MonoBehaviour
{

 public   personagem HEROI;
    public GameObject a;
    public bool livre=true;
    public desliga_colisao_terreno bandeira_livre;
    public selecionar novounit;

     void OnTriggerEnter2D(Collider2D outro)//recebe o obejto de colisao
    {

        if (outro.gameObject.CompareTag("Herois") && livre==true)
        {

            a = outro.gameObject;
            HEROI = outro.GetComponent<personagem>();
            livre = false;
        }
    } 
    void OnTriggerExit2D(Collider2D outro)//verifica qual objeto saiu
    {

        if (outro.gameObject == a && livre==false)//so o heroi que ocupou
        {
            HEROI = null;
            livre = true;
        }


    }
}
