/*
 * Melee hit zone. For every physics step that a peleverde collider stays inside, it subtracts
 * Forca from that target's HP and plays a sword sound, so the damage grows with how long the
 * overlap lasts.
 */
using System;
using Unity.VisualScripting;
using UnityEngine;

public class orc_matar : MonoBehaviour
{
    public int Forca = 20;
    public int penetracaoarmadura = 8;

    void Update()
    {
        timetoExplode -= Time.deltaTime;
    }

    #region Verifica quem passa dentro dele a msm tag que ele esta
    private int numeroaleatorioo_menor()
    {

        var rand = new System.Random();

        // Next excludes its upper bound, so this always returns 11.
        return rand.Next(11, 12);
    }

    private float timetoExplode = 1f;

    public void OnTriggerStay2D(Collider2D other)
    {

        if (other.gameObject.CompareTag("peleverde"))
        {
            other.GetComponent<personagem>().HP = other.GetComponent<personagem>().HP - Forca;

            gerente_audio.inst.X_Espada(numeroaleatorioo_menor());

            if (numeroaleatorioo_menor() == 5)
            {
                gerente_audio.inst.sons_Ataques_inimigos_SonsFXToca(10);
            }
        }
    }
    #endregion
}
