/*
 * Drives the main menu. Its buttons load fixed scene indices, and continua returns to the scene
 * index saved under the Continue key. A new game wipes PlayerPrefs and the save before loading
 * scene 1, but if progress exists it first shows a confirmation panel whose buttons are wired in
 * Start.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;  


public class codigomenuiniciar : MonoBehaviour
{
 public int vall;
 [SerializeField] Button btn_go;
 [SerializeField] Button btn_back;
 GameObject new_game;
   void Start(){
pegadados();

   }
 public void pegadados(){
    // The panel and its buttons are looked up and wired only when ondeEstou.instance.fase is 0.
    if(ondeEstou.instance.fase == 0){
        new_game = GameObject.Find("New_Game_aviso");
     btn_go =  GameObject.Find("goooo").GetComponent<Button>();
     btn_back = GameObject.Find("back").GetComponent<Button>();
    btn_go.onClick.AddListener(newgame_new);
    btn_back.onClick.AddListener(newgame_back);

    }

 }

    public void continua(){

Dados_jogador data = SaveSystem.LoadPlayer();

     PlayerPrefs.GetInt("Continue");
     vall = PlayerPrefs.GetInt("Continue");

// Indices 0 and 1 are never loaded from here, so a stored 0 or 1 leaves the menu as it is.
if (vall != 0 && vall != 1)
{
SceneManager.LoadScene(vall);
}

    }

public void voltarmenu(){

    gerente_audio.inst.Para_son();
SceneManager.LoadScene(0);

}

      public void NEWgame(){

             

        // Progress means a last phase above 0 or a nonzero Continue value; either sends the player
        // to the confirmation panel instead of wiping the save at once.
        if( ondeEstou.instance.Ultima_fase > 0 || PlayerPrefs.GetInt("Continue") != 0){
        gerente_audio.inst.sons_efeitos_UI_SonsFXToca(26);
        ativar_painel_newgame();

        
        


        }else{

     gerente_audio.inst.Para_son();
        // PlayerPrefs is cleared and the save deleted before new_game writes fresh data, so
        // nothing from the old run carries into scene 1.
        PlayerPrefs.DeleteAll();
        SaveSystem.deletar();
      
        SaveSystem.new_game();
        SceneManager.LoadScene(1);
        }


    }

    public void Load_game(){
           gerente_audio.inst.Para_son();

        SceneManager.LoadScene(1);
    }
    public void Survival(){
           gerente_audio.inst.Para_son();

      SceneManager.LoadScene(48);
    }

    public void hunter(){
           gerente_audio.inst.Para_son();

        SceneManager.LoadScene(49);

    }
      public void colecao(){
           gerente_audio.inst.Para_son();

        SceneManager.LoadScene(47);
    }


    public void ativar_painel_newgame(){

    
         new_game.SetActive(true);
         new_game.GetComponent<Animator>().Play("Newgame");
    }


     private void newgame_new(){

    gerente_audio.inst.Para_son();
     
        PlayerPrefs.DeleteAll();
        SaveSystem.deletar();

        SaveSystem.new_game();
        SceneManager.LoadScene(1);


    }

    private void newgame_back(){
        new_game.GetComponent<Animator>().Play("Newgameback");
        StartCoroutine(Esperanewgame());
      
       

    }

     IEnumerator Esperanewgame(){

            // Waits 0.8 seconds of scaled time so the Newgameback animation can play before the
            // panel is hidden.
            yield return new WaitForSeconds(0.8f);
            new_game.SetActive(false);

        }




}
