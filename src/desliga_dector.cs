/*
 * Turns the assigned BoxCollider2D off and starts a coroutine that turns it back on after 0.1
 * seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class desliga_dector : MonoBehaviour
{
    public BoxCollider2D caixa_de_detectar;

    public void desliga_box()
    {
        caixa_de_detectar.enabled = false;
        StartCoroutine(reativa());
    }

    IEnumerator reativa()
    {
        yield return new WaitForSeconds(0.1f);
        caixa_de_detectar.enabled = true;
    }
}
