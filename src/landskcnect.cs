/*
 * Runs the landsknecht fury skill. Activation plays two sounds, tints the hero red, doubles
 * animator speed and raises speedheroi to 3. After 15 seconds these values are restored, while the
 * button stays locked for 50 seconds. seleciona shows the highlight only when the saved data has
 * Furia unlocked.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class landskcnect : MonoBehaviour
{
    public personagem heroi;
    bool controlador;
    public Animator anim;
    public Button btn;
    public Image img_btn;
    private Dados_jogador data;

    public void furia()
    {
        // controlador blocks re-activation until the 50-second cooldown resets it. The 15-second
        // effect therefore cannot stack.
        if (!controlador)
        {
            controlador = true;

            gerente_audio.inst.sons_Ataques_herois_SonsFXToca(4);
            gerente_audio.inst.sons_efeitos_UI_SonsFXToca(36);

            heroi.sprite.color = Color.red;
            anim.speed = 2f;
            heroi.speedheroi = 3f;
            // The two coroutines run in parallel. Fury ends at 15 seconds and the skill becomes
            // available again at 50 seconds.
            StartCoroutine(tempo_sair());
            StartCoroutine(furiaduracao());
            btn.interactable = false;

        }
    }
    private void Start()
    {
        // seleciona reads data, so Start must run before seleciona is called.
        data = SaveSystem.LoadPlayer();
        img_btn.enabled = false;
    }
    public void seleciona()
    {
        if (data.Furia && !controlador)
        {
            img_btn.enabled = true;
        }
        else
        if (controlador)
        {
            img_btn.enabled = false;
        }
    }
    public void desseleciona()
    {
        img_btn.enabled = false;
    }

    /// <summary>
    /// This coroutine re-enables both the button and the activation guard.
    /// </summary>
    IEnumerator tempo_sair()
    {
        yield return new WaitForSeconds(50f);
        controlador = false;
        btn.interactable = true;
    }

    IEnumerator furiaduracao()
    {
        yield return new WaitForSeconds(15f);
        // The fixed values white, 1 and 2 are restored here, not the values that were in place
        // before activation.
        heroi.sprite.color = Color.white;
        anim.speed = 1f;
        heroi.speedheroi = 2f;
    }
}
