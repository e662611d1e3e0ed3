/*
 * Every 9 seconds this orc stops its IAinimigo_movimento through PARE whenever este.inimigo is
 * false. It also has two public actions: playing an attack sound through gerente_audio, and
 * spawning orc_lacaio copies at up to two marker objects.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class orc_tenente : MonoBehaviour
{
    public GameObject local01;
    public GameObject local02;
    public GameObject orc_lacaio;
    public personagem este;
    public IAinimigo_movimento orc_anda;

    public void Start()
    {
        StartCoroutine(andar());
    }

    /// <summary>
    /// Waits 9 seconds, checks the flag, then starts a fresh copy of itself, so the check repeats
    /// for as long as the object runs coroutines.
    /// </summary>
    IEnumerator andar()
    {
        yield return new WaitForSeconds(9f);
        if (este.inimigo == false)
        {
            orc_anda.PARE();
        }
        StartCoroutine(andar());

    }


    int numeroaleatorioo()
    {
        System.Random random = new System.Random();
        // Next excludes its upper bound, so this always yields 12.
        int qualMusica = random.Next(12, 13);
        return qualMusica;

    }

    public void soar_trompa()

    {
        gerente_audio.inst.sons_Ataques_inimigos_SonsFXToca(numeroaleatorioo());
    }


    /// <summary>
    /// A null marker is skipped, so zero, one or two minions appear.
    /// </summary>
    public void invocar()
    {
        if (local01 != null)
        {

            var criar = Instantiate(orc_lacaio);
            criar.transform.position = new Vector3(local01.transform.position.x, local01.transform.position.y, local01.transform.position.z);
        }

        if (local02 != null)
        {
            var criar = Instantiate(orc_lacaio);
            criar.transform.position = new Vector3(local02.transform.position.x, local02.transform.position.y, local02.transform.position.z);
        }
    }
}
