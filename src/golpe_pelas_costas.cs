/*
 * Follows orc's position every LateUpdate and flags contato while any hero other than one named
 * "caixa" overlaps it, clearing it when a hero exits. IAinimigo_movimento also writes contato.
 */
using UnityEngine;

public class golpe_pelas_costas : MonoBehaviour
{
    public bool contato = false;
    public GameObject orc;

    public personagem oponente;

    protected void OnTriggerStay2D(Collider2D outro)
    {
        if (outro.gameObject.CompareTag("Herois"))
        {
            oponente = outro.gameObject.GetComponent<personagem>();

            if (oponente.name != "caixa")
            {
                contato = true; //deveria ser falso, porém ele chama primeiro o exit !
            }
        }
    }

    protected void OnTriggerExit2D(Collider2D collision)
    {
        if (collision.gameObject.CompareTag("Herois"))
        {
            contato = false;
        }
    }

    public void LateUpdate()
    {
        if (orc != null)
        {
            transform.position = orc.transform.position;
        }
    }
}
