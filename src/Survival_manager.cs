/*
 * Builds the survival-mode stage menu from the saved progress. Start loads a Dados_jogador once
 * and uses its survival flags in two passes: a finished stage's button gets its "feita" sprite,
 * and each button after the first is enabled only when the stage before it is finished. The
 * fase0N_go handlers check the same flag again before loading build scenes 50 to 56. Level_manager
 * sets these flags when one of those stages is won.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Survival_manager : MonoBehaviour
{

    public Button fase01;
    public Button fase02;
    public Button fase03;
    public Button fase04;
    public Button fase05;
    public Button fase06;
    public Button fase07;


    public Sprite ponte_pequena_feita;
    public Sprite Cidade_feita;
    public Sprite Castelo_feita;
    public Sprite Estrada_feita;
    public Sprite Montanha_feita;
    public Sprite floresta_feita;
    public Sprite Pontegrande_feita;



    /// <summary>
    /// Loaded only in Start, so the handlers read that snapshot; progress saved later shows up only
    /// when this menu scene starts again.
    /// </summary>
    private Dados_jogador data;

    void Start()
    {
        data =SaveSystem.LoadPlayer();
        //sobrescrever sprite
        if(data.survival_ponte_pequena)
        {
        fase01.image.sprite = ponte_pequena_feita;

        }


        if(data.survival_Cidade)
        {
        fase02.image.sprite = Cidade_feita;
        }


        if(data.survival_Castelo)
        {
        fase03.image.sprite = Castelo_feita;
        }

        if(data.survival_Estrada)
        {
        fase04.image.sprite = Estrada_feita;
        }

        if(data.survival_Montanha)
        {
        fase05.image.sprite = Montanha_feita;
        }

        if(data.survival_floresta)
        {
        fase06.image.sprite = floresta_feita;
        }

        if(data.survival_Pontegrande)
        {
        fase07.image.sprite = Pontegrande_feita;
        }



        //estado
        if(data.survival_ponte_pequena == false)
        {
         // Unlocking is a chain, not a count. For example, if only survival_Cidade is set, fase03
         // is enabled but fase02 stays disabled. fase01 is never disabled here.
         fase02.interactable = false;

        }else{
         fase02.interactable = true;
        }

        if(data.survival_Cidade == false)
        {
         fase03.interactable = false;
        }
        else
        {
         fase03.interactable = true;
        }
        if(data.survival_Castelo == false)
        {
         fase04.interactable = false;
        }
        else{
         fase04.interactable = true;
        }
        if(data.survival_Estrada == false)
        {
         fase05.interactable = false;
        }else{
         fase05.interactable = true;
        }
        if(data.survival_Montanha == false)
        {
         fase06.interactable = false;
        }else
        {
         fase06.interactable = true;
        }
        if(data.survival_floresta == false)
        {
         fase07.interactable = false;

        }else{
         fase07.interactable = true;

        }

        

    }
    public void fase01_go()
    {
        // The first survival stage has no prerequisite, so it always loads scene 50.
        SceneManager.LoadScene(50); 
    }

    public void fase02_go()
    {
        // This repeats the interactable rule, so a call that doesn't come from the button still
        // can't skip a locked stage.
        if(data.survival_ponte_pequena == true)
        {
        SceneManager.LoadScene(51); 
        }
    }

    public void fase03_go()
    {
        if(data.survival_Cidade == true)
        { 
        SceneManager.LoadScene(52);
        }
    }

    public void fase04_go()
    {
        if(data.survival_Castelo == true)
        {
        SceneManager.LoadScene(53);
        }
    }

        public void fase05_go()
    {
        if(data.survival_Estrada == true)
        {
        SceneManager.LoadScene(54);
        }
    }

    public void fase06_go()
    {
        if(data.survival_Montanha == true)
        {
        SceneManager.LoadScene(55);
        }
    }

    public void fase07_go()
    {
        if(data.survival_floresta == true)
        {
        SceneManager.LoadScene(56);
        }
    }


    public void voltarmenu()
    {
        // Stops the current audio before it loads the main menu, scene 0.
        gerente_audio.inst.Para_son();
        SceneManager.LoadScene(0);
    }

}
