/*
 * Handles the orc's shot. estocada spawns a bala at the local marker. desliga_ataque ends the
 * shot: it clears the animator flag, resets the detector_orc state, destroys its detector and lets
 * IAinimigo_movimento resume. Two setters store 0, 1 or 2 in controlador_disparo_feito.
 */
using UnityEngine;

public class orc_atirador : MonoBehaviour
{
    public GameObject local;
    public GameObject bala;
    public detector_orc disparo_controlador;
    public IAinimigo_movimento orc;
    public int controlador_disparo_feito;
    public personagem este;
    public void estocada()
    {
        var criar = Instantiate(bala);
        criar.transform.position = new Vector3(local.transform.position.x, local.transform.position.y, local.transform.position.z);
    }

    public void desliga_ataque()
    {
        este.anim.SetBool("disparo", false);
        disparo_controlador.controlador = false;
        disparo_controlador.disparo_unico = true;
        Destroy(disparo_controlador.detector);
        orc.pos_disparo();
    }

    public void nao_se_mova()
    {
        controlador_disparo_feito = 1;
    }

    /// <summary>
    /// Stores 2 once disparo_unico is set, otherwise 0.
    /// </summary>
    public void ataque_mas_ande()
    {
        if (!disparo_controlador.disparo_unico)
        {
            controlador_disparo_feito = 0;
        }
        else if (disparo_controlador.disparo_unico)
        {
            controlador_disparo_feito = 2;
        }


    }


}
