/*
 * Button for a cooldown action on one hero. When the hero is still, not flagged inimigo and not
 * cooling down, a press plays a UI sound, disables the button and calls Heroi_to_arms on the
 * criar_novo_heroi found on Canvas_botoes. The button comes back after 200 seconds. The hover
 * highlight img_btn only shows when the loaded save has As_armas set and no cooldown is running.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class To_arms : MonoBehaviour
{
    public personagem heroi;
    /// <summary>
    /// True for the whole cooldown.
    /// </summary>
    public bool controlador;
    criar_novo_heroi heroi_ferido;

    public Button btn;
    public Image img_btn;

    #region disparo acionado pelo botao
    public void disparo_aperta_botao()
    {
        if (heroi.emmovimento == false && controlador == false && heroi.inimigo == false)

        {
            controlador = true;
            gerente_audio.inst.x_UI_vairolar(40); 
            btn.interactable = false;
            heroi_ferido.Heroi_to_arms();
            StartCoroutine(tempo_sair());
        }
    }
    #endregion

    Dados_jogador data;

    #region resgatar o botão na cena para resetar o cooldown de ataque apos a jogada que ele sai de Cooldown
    void Start()
    {
        heroi_ferido = GameObject.Find("Canvas_botoes").GetComponent<criar_novo_heroi>();
        data = SaveSystem.LoadPlayer();
        img_btn.enabled = false;
    }
    #endregion

    #region atualiza o save no caso de alterar a fase aberta
    /// <summary>
    /// Reloads the save so that seleciona sees a newly set As_armas.
    /// </summary>
    public void atualizar()
    {
        data = SaveSystem.LoadPlayer();
    }
    #endregion

    #region se estiver selecionado no clique do mouse
    public void seleciona()
    {
        if (data.As_armas == true && controlador == false)
        {
            img_btn.enabled = true;
        }
        else if (controlador == true)
        {
            img_btn.enabled = false;
        }
    }
    #endregion

    #region se não selecionar
    public void desseleciona()
    {
        img_btn.enabled = false;
    }
    #endregion

    #region tempo que o botao ficara indisponivel
    IEnumerator tempo_sair()
    {
        yield return new WaitForSeconds(200);
        controlador = false;
        btn.interactable = true;
    }
    #endregion
}
