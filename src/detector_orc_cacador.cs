/*
 * Tracks the heroes in range, with slot 0 of enemyHandlerList as the target exposed through heroi.
 * Enter appends, Exit drops non-target entries or empties slot 0, and Stay promotes the next hero
 * into an empty slot 0.
 */
using System.Collections.Generic;
using UnityEngine;

public class detector_orc_cacador : MonoBehaviour
{
    public personagem este;
    public GameObject detector;
    protected personagem alvoatual;
    protected List<personagem> enemyHandlerList = new List<personagem>();
    public personagem heroi;


    protected void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.CompareTag("Herois") && este.inimigo == false &&
            collision.GetComponent<personagem>().defesa != 0)
        {
            este.anim.SetBool("disparo", true);

            if (enemyHandlerList == null)
            {
                enemyHandlerList = new List<personagem>();
            }

            enemyHandlerList.Add(collision.GetComponent<personagem>());
            // Slot 0 stays the target; later arrivals queue behind it.
            heroi = enemyHandlerList[0];
        }
    }

    public void OnTriggerExit2D(Collider2D collision)
    {
        int saiu = enemyHandlerList.IndexOf(collision.GetComponent<personagem>());
        // IndexOf is -1 when absent and 0 for the target, so only queued heroes are removed here.
        if (collision.gameObject.CompareTag("Herois") && saiu > 0) enemyHandlerList.RemoveAt(saiu);//saiu um que nao era o alvo
        if (collision.gameObject.CompareTag("Herois") && heroi != null &&
            collision.gameObject == heroi.gameObject) // Ia matar o outro item !
        {
            este.anim.SetBool("disparo", false);
            heroi = null;
            // Slot 0 is nulled rather than removed, leaving a placeholder that OnTriggerStay2D
            // fills.
            enemyHandlerList[0] = null;
        }
    }

    protected void OnTriggerStay2D(Collider2D collision)
    {
        alvoatual = collision.GetComponent<personagem>();
        if (collision.gameObject.CompareTag("Herois") && enemyHandlerList.Count > 0 && enemyHandlerList[0] == null)
        {
            int cont = enemyHandlerList.Count;

            for (int i = 1; i < cont; i++)
            {
                if (enemyHandlerList[i] != null && enemyHandlerList[0] == null)
                {
                    enemyHandlerList[0] = enemyHandlerList[i];
                    enemyHandlerList.RemoveAt(i);//passou para o alvo, sem deixar copia
                    // Setting i to cont ends the loop after one promotion.
                    i = cont;
                    heroi = enemyHandlerList[0];
                    este.anim.SetBool("disparo", true);
                }
            }
        }
    }
}
