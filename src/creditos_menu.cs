/*
 * Plays the credits and options panel animations forward and back, quits the application, and
 * toggles the music's mute. Start finds the panels by tag and finds the music by the object name
 * Audio_Manager followed by a space, which must match exactly.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class creditos_menu : MonoBehaviour
{

private Animator info, OPITIONS;
private AudioSource musica;
public Sprite somLigado;
public Sprite sondesligado;
public Button btnson;
 void Start(){

  info = GameObject.FindGameObjectWithTag("creditos").GetComponent<Animator>();
   OPITIONS = GameObject.FindGameObjectWithTag("opitions").GetComponent<Animator>();
  musica = GameObject.Find("Audio_Manager ").GetComponent<AudioSource>();

 }
    public void ligadesligason(){

   

        // The sprite is chosen after the flip, so it matches the state just set.
        musica.mute = !musica.mute;

        
        
        if (musica.mute)
        {
            btnson.image.sprite = sondesligado;
           
        }
        else
        {
            btnson.image.sprite = somLigado;
         
        }



    }

 public void anima_options(){
   OPITIONS.Play("CREDITOS_anim");
 }

  public void animainfo_voltar_options(){
   OPITIONS.Play("CREDITOS_anim_inverse");
 }

  public void animainfo(){
   info.Play("CREDITOS_anim");
 }

  public void animainfo_voltar(){
   info.Play("CREDITOS_anim_inverse");
 }

 public void Exit(){
     Application.Quit();
 }




    
}
