/*
 * Mirrors the lower sensor for the unit above the hero, writing buff.aliado1 on entry and
 * buff.acima once the units match. The flow is the same: entry, then temp after 0.5 s, then the
 * match check after 1 s, and the exit clears the fields. gerente_buf_meio reads acima together
 * with the lower sensor's abaixo to decide when to buff.
 */
using System.Collections;
using UnityEngine;

public class Buff_emcima : MonoBehaviour
{
    public personagem heroi;
    public personagem personagens_ao_redor_Herois;
    public personagem temporario;
    public GameObject aliado;
    bool controll_sonoro;
    /// <summary>
    /// Shared manager: this component writes only acima and aliado1.
    /// </summary>
    public gerente_buf_meio buff;
    public IEnumerator parououpassoudireto(Collider2D outro)
    {
        
        yield return new WaitForSeconds(1f);
        // Each ||-clause needs both units stopped, aliado set, and the same name from
        // Landsknechts, Musketeer, Pikeman or Knight.
        if (!heroi.emmovimento && !temporario.emmovimento && aliado != null && temporario.name == "Landsknechts" && heroi.name == "Landsknechts" || !heroi.emmovimento && !temporario.emmovimento && aliado != null && temporario.name == "Musketeer" && heroi.name == "Musketeer" || !heroi.emmovimento && !temporario.emmovimento && aliado != null && temporario.name == "Pikeman" && heroi.name == "Pikeman" ||!heroi.emmovimento && !temporario.emmovimento && aliado != null && temporario.name == "Knight" && heroi.name == "Knight" )//se o inimigo não estiver em movimento
        {
            personagens_ao_redor_Herois = outro.gameObject.GetComponentInParent<personagem>();
            // The manager starts its own check only when abaixo is also true.
            buff.acima = true;
            
        }
    }
    
    public IEnumerator temp(Collider2D outro)
    {
        
        yield return new WaitForSeconds(0.5f);
        if (!heroi.emmovimento && aliado != null && outro.gameObject.CompareTag("Finish"  ))//se o inimigo não estiver em movimento
        {
            // temporario is taken from the collider's parent, so it is the personagem of the unit
            // above the hero.
            temporario = outro.gameObject.GetComponentInParent<personagem>();
            StartCoroutine(parououpassoudireto(outro));
        }
    }
    protected void OnTriggerEnter2D(Collider2D outro)//quando encontra o player
    {
        if (aliado == null && outro.gameObject.CompareTag("Finish"  ))//procura apenas os aliados
        {
            StartCoroutine(temp(outro));
            aliado = outro.gameObject;
            // aliado1 is published immediately, while acima waits for the delayed match.
            buff.aliado1 = aliado;
        }
    }
    protected void OnTriggerExit2D(Collider2D outro)//sai do campo de encontro do player
    {
        if (aliado == outro.gameObject)                    //da release para receber os efeitos dos aliados 
        {
            // personagens_ao_redor_Herois is set only on a confirmed match, so acima is lowered
            // only if this side raised it.
            if(personagens_ao_redor_Herois != null){
                buff.acima = false;
                personagens_ao_redor_Herois = null;
                temporario = null;
            }
            aliado = null;
            buff.aliado1 = null;
             
        }
    }
}
