/*
 * While a collider stays in this trigger, sets the hero's "estocada" animator bool if that
 * collider is a living peleverde personagem, the hero is idle and not inimigo, and the Pikeman
 * allows it.
 */
using UnityEngine;

public class alcance_pike : MonoBehaviour
{
    public personagem heroi;
    public personagem alvoatual;
    public Pikeman libera_animacao;
    protected void OnTriggerStay2D(Collider2D collision)
    {
        // Overwritten on every stay callback, so it holds whichever collider reported last, or
        // null if it has no personagem.
        alvoatual = collision.GetComponent<personagem>();

        if (collision.gameObject.CompareTag("peleverde") && heroi.emmovimento == false && libera_animacao.controle_animacao && alvoatual != null && alvoatual.HP>0 && heroi.inimigo==false)
        {
            heroi.anim.SetBool("estocada", true);
        }
        
      

    }
}
