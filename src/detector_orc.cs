/*
 * When a hero with nonzero defesa enters while the owner isn't engaged and no shot is pending,
 * raises controlador (read by IAinimigo_movimento) and starts the "disparo" animation.
 */
using UnityEngine;

public class detector_orc : MonoBehaviour
{
    public personagem este;
    public bool controlador;
    public bool disparo_unico;
    public GameObject detector;


    protected void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.CompareTag("Herois") && este.inimigo == false && controlador == false &&
            disparo_unico == false && collision.GetComponent<personagem>().defesa != 0)
        {
            controlador = true;
            este.anim.SetBool("disparo", true);
        }
    }
}
