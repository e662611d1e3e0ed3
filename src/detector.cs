/*
 * Range trigger that starts a shot. While a living peleverde target stays inside, the hero is
 * still and not inimigo, and the weapon has no reload pending, it waits 0.3 s, checks again and
 * sets the hero's "disparo" animator bool.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class detector : MonoBehaviour
{
    #region personagens que sera variaveis da arma para analisar se esta disponivel para recarregar e disparar
    public personagem heroi;
    public personagem alvoatual;
    #endregion

    #region controle para as animações para não haver buigs de disparo sem recarga ou animações sem fim
    public bool controlador;
    public Arcabuz deverecarregar;
    #endregion

    #region Verifica se tem algo dentro do scopo dele
    protected void OnTriggerStay2D(Collider2D collision)
    {
        // Set from whatever collider stays inside, tagged or not; it is null when that collider
        // has no personagem.
        alvoatual = collision.GetComponent<personagem>();

        if (collision.gameObject.CompareTag("peleverde") && heroi.emmovimento == false && controlador == false && deverecarregar.recarregar == false && alvoatual != null && alvoatual.HP > 0 && heroi.inimigo == false )
        {
            StartCoroutine(da_tempo());
        }
    }

    public IEnumerator da_tempo()
    {
        yield return new WaitForSeconds(0.3f);

        if (heroi.emmovimento == false && controlador == false && deverecarregar.recarregar == false)
        {
            heroi.anim.SetBool("disparo", true);
        }
    }
    #endregion
}
