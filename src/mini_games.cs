/*
 * Hides the galeria, Survival and head_hunter entries at Start, then shows each one only if its
 * flag in the loaded save is true.
 */
using UnityEngine;

public class mini_games : MonoBehaviour
{
    public GameObject galeria;
    public GameObject Survival;
    public GameObject head_hunter;

    void Start(){

        galeria.SetActive(false);
        Survival.SetActive(false);
        head_hunter.SetActive(false);

         Dados_jogador data = SaveSystem.LoadPlayer();

      if(data.galeria){
        galeria.SetActive(true);
      }
       if(data.survival){
        Survival.SetActive(true);
      }


        if(data.head_hunter){
        head_hunter.SetActive(true);
      }

    }
}
