/*
 * Tracks enemies tagged peleverde inside the archer's trigger and decides when the hero may start
 * its shot animation. enemyHandlerList keeps every enemy seen, with slot 0 as the current target
 * mirrored in orc. Exit and stay events keep slot 0 filled by promoting a later entry. The
 * animation starts only if the hero is still, controlador is false, orc holds a target and
 * diaparo_sim_nao was set by the button, all checked again after a 0.3 second wait.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class detector_arqueiro : MonoBehaviour
{
	public List<personagem> enemyHandlerList = new List<personagem>();
	public personagem heroi;
	public personagem alvoatual;
	public personagem orc;
	public bool controlador;
	public bool diaparo_sim_nao = true;
	public void Start()
	{
		// Contacts are ignored for the first two seconds, until Espera turns the collider back on.
		gameObject.GetComponent<Collider2D>().enabled = false;
        StartCoroutine(Espera());
	}
	private IEnumerator Espera()
    {
		yield return new WaitForSeconds(2f);
		gameObject.GetComponent<Collider2D>().enabled = true;
	}
	public void OnTriggerEnter2D(Collider2D collision)
	{	
		if(collision.gameObject.CompareTag("peleverde"))
        {
			if (enemyHandlerList == null)
			{
				enemyHandlerList = new List<personagem>();
			}
			enemyHandlerList.Add(collision.GetComponent<personagem>());
			// The first enemy to enter becomes the target; later ones queue behind it.
			orc = enemyHandlerList[0];
		}
	}
	public void OnTriggerExit2D(Collider2D collision)
	{
		int saiu = enemyHandlerList.IndexOf(collision.GetComponent<personagem>());
		// Only entries after slot 0 are removed; the current target's slot is nulled below
		// instead, so index 0 stays reserved for the target.
		if (collision.gameObject.CompareTag("peleverde") && saiu > 0) enemyHandlerList.RemoveAt(saiu);//saiu um que nao era o alvo
		if (collision.gameObject.CompareTag("peleverde") && orc != null && collision.gameObject == orc.gameObject)
		{
			orc = null;
			enemyHandlerList[0] = null;
			
		}

	}
	
	protected void OnTriggerStay2D(Collider2D collision)
	{
		alvoatual = collision.GetComponent<personagem>();
		if (collision.gameObject.CompareTag("peleverde") && heroi.emmovimento == false && controlador == false)
        {
			if (enemyHandlerList[0] == null)
			{
				// Scans from index 1 and moves the first non-null entry into slot 0; setting j to
				// i ends the loop right after the move.
				for (int i = enemyHandlerList.Count, j = 1; j < i; j++)
				{
					if (enemyHandlerList[j] != null && enemyHandlerList[0] == null)
					{
						enemyHandlerList[0] = enemyHandlerList[j];
						enemyHandlerList.RemoveAt(j);//passou para o alvo, sem deixar copia
						j = i;
						orc = enemyHandlerList[0];
					}
				}
			}
			if (alvoatual != null && alvoatual.HP > 0 && heroi.inimigo == false)
			{
				// Each stay event that passes starts another delayed check, so several can be
				// pending at once.
				StartCoroutine(da_tempo());
			}
			
		}

	}
	public void botao_disparar()
	{
		diaparo_sim_nao = true;
	}
	public void botao_naodisparar()
	{
		diaparo_sim_nao = false;
	}
	public IEnumerator da_tempo()
	{
		yield return new WaitForSeconds(0.3f);
		if (heroi.emmovimento == false && controlador == false && orc != null)
		{
			if(diaparo_sim_nao == true)
            {
				heroi.anim.SetBool("disparo", true);
			}
		}
	}
	
}
