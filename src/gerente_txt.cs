/*
 * Shows one of fifteen description panels at a time. Start hides all fifteen, and qual_ativar maps
 * a number from 1 to 15 to one of the show methods. Each show method activates its own panel and
 * deactivates the other fourteen, so at most one panel is visible after any call. Numbers outside
 * 1 to 15 change nothing and leave the current panel showing.
 */
using UnityEngine;

public class gerente_txt : MonoBehaviour
{
   /// <summary>
   /// The number in each field name matches the number qual_ativar takes, for example outro_txt09
   /// is shown for 9; all fifteen must be assigned in the Inspector because every method touches
   /// every field.
   /// </summary>
   public GameObject outro_txt01;
   public GameObject outro_txt02;
   public GameObject outro_txt03;
   public GameObject outro_txt04;
   public GameObject outro_txt05;
   public GameObject outro_txt06;
   public GameObject outro_txt07;
   public GameObject outro_txt08;
   public GameObject outro_txt09;
   public GameObject outro_txt10;
   public GameObject outro_txt11;
   public GameObject outro_txt12;
   public GameObject outro_txt13;
   public GameObject outro_txt14;
   public GameObject outro_txt15;

   /// <summary>
   /// Hides every panel when the object starts, so no description shows until a skill is picked.
   /// </summary>
   public void Start(){
    outro_txt01.SetActive(false);
    outro_txt02.SetActive(false);
    outro_txt03.SetActive(false);
    outro_txt04.SetActive(false);
    outro_txt05.SetActive(false);
    outro_txt06.SetActive(false);
    outro_txt07.SetActive(false);
    outro_txt08.SetActive(false);
    outro_txt09.SetActive(false);
    outro_txt10.SetActive(false);
    outro_txt11.SetActive(false);
    outro_txt12.SetActive(false);
    outro_txt13.SetActive(false);
    outro_txt14.SetActive(false);
    outro_txt15.SetActive(false);
   }

    /// <summary>
    /// Each value is tested with its own if rather than else-if, but since x holds one value at
    /// most one branch runs: x = 12 runs cooldown, which shows outro_txt12 only.
    /// </summary>
    public void qual_ativar(int x){

        if( x == 1){
            ativardesbloqueio01();
        }

        if( x == 2){
            disparo_pistola();
        }

        if( x == 3){
            furia();
        }

           if( x == 4){
            ativardesbloqueio02();
        }

         if( x == 5){
            arqueiro();
        }

         if( x == 6){
            veterano();
        }

         if( x == 7){
            formacao();
        }

        if( x == 8){
            vida();
        }

         if( x == 9){
            agrecividade();
        }

        if( x == 10){
            defesa();
        }

         if( x == 11){
            suporte();
        }

         if( x == 12){
            cooldown();
        }

         if( x == 13){
            costreduction();
        }

         if( x == 14){
            to_arms();
        }

         if( x == 15){
           gold();
        }

    }

    /// <summary>
    /// Reached from qual_ativar with 1; it turns on outro_txt01 and turns off the other fourteen,
    /// so a panel left open by an earlier pick closes.
    /// </summary>
    public void ativardesbloqueio01(){
       outro_txt01.SetActive(true);
       outro_txt02.SetActive(false);
       outro_txt03.SetActive(false);
       outro_txt04.SetActive(false);
       outro_txt05.SetActive(false);
       outro_txt06.SetActive(false);
       outro_txt07.SetActive(false);
       outro_txt08.SetActive(false);
       outro_txt09.SetActive(false);
       outro_txt10.SetActive(false);
       outro_txt11.SetActive(false);
       outro_txt12.SetActive(false);
       outro_txt13.SetActive(false);
       outro_txt14.SetActive(false);
       outro_txt15.SetActive(false);
    
    }

       /// <summary>
       /// Reached with 2; it shows outro_txt02 alone, so picking 2 after 1 swaps the description
       /// instead of stacking both.
       /// </summary>
       public void disparo_pistola(){
       outro_txt01.SetActive(false);
       outro_txt02.SetActive(true);
       outro_txt03.SetActive(false);
       outro_txt04.SetActive(false);
       outro_txt05.SetActive(false);
       outro_txt06.SetActive(false);
       outro_txt07.SetActive(false);
       outro_txt08.SetActive(false);
       outro_txt09.SetActive(false);
       outro_txt10.SetActive(false);
       outro_txt11.SetActive(false);
       outro_txt12.SetActive(false);
       outro_txt13.SetActive(false);
       outro_txt14.SetActive(false);
       outro_txt15.SetActive(false);
    
    }

       /// <summary>
       /// Reached with 3; it shows outro_txt03 alone, and calling it twice in a row leaves the same
       /// single panel open.
       /// </summary>
       public void furia(){
       outro_txt01.SetActive(false);
       outro_txt02.SetActive(false);
       outro_txt03.SetActive(true);
       outro_txt04.SetActive(false);
       outro_txt05.SetActive(false);
       outro_txt06.SetActive(false);
       outro_txt07.SetActive(false);
       outro_txt08.SetActive(false);
       outro_txt09.SetActive(false);
       outro_txt10.SetActive(false);
       outro_txt11.SetActive(false);
       outro_txt12.SetActive(false);
       outro_txt13.SetActive(false);
       outro_txt14.SetActive(false);
       outro_txt15.SetActive(false);
    
    }

     /// <summary>
     /// Reached with 4; it shows outro_txt04 alone, so its name does not follow the panel number it
     /// shows.
     /// </summary>
     public void ativardesbloqueio02(){
       outro_txt01.SetActive(false);
       outro_txt02.SetActive(false);
       outro_txt03.SetActive(false);
       outro_txt04.SetActive(true);
       outro_txt05.SetActive(false);
       outro_txt06.SetActive(false);
       outro_txt07.SetActive(false);
       outro_txt08.SetActive(false);
       outro_txt09.SetActive(false);
       outro_txt10.SetActive(false);
       outro_txt11.SetActive(false);
       outro_txt12.SetActive(false);
       outro_txt13.SetActive(false);
       outro_txt14.SetActive(false);
       outro_txt15.SetActive(false);
    
    }

     /// <summary>
     /// Reached with 5; it shows outro_txt05 and hides the rest, keeping the one-visible-panel
     /// rule.
     /// </summary>
     public void arqueiro(){
       outro_txt01.SetActive(false);
       outro_txt02.SetActive(false);
       outro_txt03.SetActive(false);
       outro_txt04.SetActive(false);
       outro_txt05.SetActive(true);
       outro_txt06.SetActive(false);
       outro_txt07.SetActive(false);
       outro_txt08.SetActive(false);
       outro_txt09.SetActive(false);
       outro_txt10.SetActive(false);
       outro_txt11.SetActive(false);
       outro_txt12.SetActive(false);
       outro_txt13.SetActive(false);
       outro_txt14.SetActive(false);
       outro_txt15.SetActive(false);
    
    }

     /// <summary>
     /// Reached with 6; it shows outro_txt06 alone and may also be called directly from a button
     /// without going through qual_ativar.
     /// </summary>
     public void veterano(){
       outro_txt01.SetActive(false);
       outro_txt02.SetActive(false);
       outro_txt03.SetActive(false);
       outro_txt04.SetActive(false);
       outro_txt05.SetActive(false);
       outro_txt06.SetActive(true);
       outro_txt07.SetActive(false);
       outro_txt08.SetActive(false);
       outro_txt09.SetActive(false);
       outro_txt10.SetActive(false);
       outro_txt11.SetActive(false);
       outro_txt12.SetActive(false);
       outro_txt13.SetActive(false);
       outro_txt14.SetActive(false);
       outro_txt15.SetActive(false);
    
    }

     /// <summary>
     /// Reached with 7; it shows outro_txt07 alone.
     /// </summary>
     public void formacao(){
       outro_txt01.SetActive(false);
       outro_txt02.SetActive(false);
       outro_txt03.SetActive(false);
       outro_txt04.SetActive(false);
       outro_txt05.SetActive(false);
       outro_txt06.SetActive(false);
       outro_txt07.SetActive(true);
       outro_txt08.SetActive(false);
       outro_txt09.SetActive(false);
       outro_txt10.SetActive(false);
       outro_txt11.SetActive(false);
       outro_txt12.SetActive(false);
       outro_txt13.SetActive(false);
       outro_txt14.SetActive(false);
       outro_txt15.SetActive(false);
    
    }

    /// <summary>
    /// Reached with 8; it shows outro_txt08, and the hide calls for the other panels are what close
    /// whichever description was open before.
    /// </summary>
    public void vida(){
       outro_txt01.SetActive(false);
       outro_txt02.SetActive(false);
       outro_txt03.SetActive(false);
       outro_txt04.SetActive(false);
       outro_txt05.SetActive(false);
       outro_txt06.SetActive(false);
       outro_txt07.SetActive(false);
       outro_txt08.SetActive(true);
       outro_txt09.SetActive(false);
       outro_txt10.SetActive(false);
       outro_txt11.SetActive(false);
       outro_txt12.SetActive(false);
       outro_txt13.SetActive(false);
       outro_txt14.SetActive(false);
       outro_txt15.SetActive(false);
    
    }

     /// <summary>
     /// Reached with 9; it shows outro_txt09 alone.
     /// </summary>
     public void agrecividade(){
       outro_txt01.SetActive(false);
       outro_txt02.SetActive(false);
       outro_txt03.SetActive(false);
       outro_txt04.SetActive(false);
       outro_txt05.SetActive(false);
       outro_txt06.SetActive(false);
       outro_txt07.SetActive(false);
       outro_txt08.SetActive(false);
       outro_txt09.SetActive(true);
       outro_txt10.SetActive(false);
       outro_txt11.SetActive(false);
       outro_txt12.SetActive(false);
       outro_txt13.SetActive(false);
       outro_txt14.SetActive(false);
       outro_txt15.SetActive(false);
    
    }

     /// <summary>
     /// Reached with 10; it shows outro_txt10 and hides the other fourteen.
     /// </summary>
     public void defesa(){
       outro_txt01.SetActive(false);
       outro_txt02.SetActive(false);
       outro_txt03.SetActive(false);
       outro_txt04.SetActive(false);
       outro_txt05.SetActive(false);
       outro_txt06.SetActive(false);
       outro_txt07.SetActive(false);
       outro_txt08.SetActive(false);
       outro_txt09.SetActive(false);
       outro_txt10.SetActive(true);
       outro_txt11.SetActive(false);
       outro_txt12.SetActive(false);
       outro_txt13.SetActive(false);
       outro_txt14.SetActive(false);
       outro_txt15.SetActive(false);
    
    }

      /// <summary>
      /// Reached with 11; it shows outro_txt11 alone.
      /// </summary>
      public void suporte(){
       outro_txt01.SetActive(false);
       outro_txt02.SetActive(false);
       outro_txt03.SetActive(false);
       outro_txt04.SetActive(false);
       outro_txt05.SetActive(false);
       outro_txt06.SetActive(false);
       outro_txt07.SetActive(false);
       outro_txt08.SetActive(false);
       outro_txt09.SetActive(false);
       outro_txt10.SetActive(false);
       outro_txt11.SetActive(true);
       outro_txt12.SetActive(false);
       outro_txt13.SetActive(false);
       outro_txt14.SetActive(false);
       outro_txt15.SetActive(false);
    
    }

    /// <summary>
    /// Reached with 12; it shows outro_txt12 alone, as in the traced example for qual_ativar.
    /// </summary>
    public void cooldown(){
       outro_txt01.SetActive(false);
       outro_txt02.SetActive(false);
       outro_txt03.SetActive(false);
       outro_txt04.SetActive(false);
       outro_txt05.SetActive(false);
       outro_txt06.SetActive(false);
       outro_txt07.SetActive(false);
       outro_txt08.SetActive(false);
       outro_txt09.SetActive(false);
       outro_txt10.SetActive(false);
       outro_txt11.SetActive(false);
       outro_txt12.SetActive(true);
       outro_txt13.SetActive(false);
       outro_txt14.SetActive(false);
       outro_txt15.SetActive(false);
    
    }

      /// <summary>
      /// Reached with 13; it shows outro_txt13 alone.
      /// </summary>
      public void costreduction(){
       outro_txt01.SetActive(false);
       outro_txt02.SetActive(false);
       outro_txt03.SetActive(false);
       outro_txt04.SetActive(false);
       outro_txt05.SetActive(false);
       outro_txt06.SetActive(false);
       outro_txt07.SetActive(false);
       outro_txt08.SetActive(false);
       outro_txt09.SetActive(false);
       outro_txt10.SetActive(false);
       outro_txt11.SetActive(false);
       outro_txt12.SetActive(false);
       outro_txt13.SetActive(true);
       outro_txt14.SetActive(false);
       outro_txt15.SetActive(false);
    
    }

       /// <summary>
       /// Reached with 14; it shows outro_txt14 and hides the rest.
       /// </summary>
       public void to_arms(){
       outro_txt01.SetActive(false);
       outro_txt02.SetActive(false);
       outro_txt03.SetActive(false);
       outro_txt04.SetActive(false);
       outro_txt05.SetActive(false);
       outro_txt06.SetActive(false);
       outro_txt07.SetActive(false);
       outro_txt08.SetActive(false);
       outro_txt09.SetActive(false);
       outro_txt10.SetActive(false);
       outro_txt11.SetActive(false);
       outro_txt12.SetActive(false);
       outro_txt13.SetActive(false);
       outro_txt14.SetActive(true);
       outro_txt15.SetActive(false);
    
    }

      /// <summary>
      /// Reached with 15, the highest number qual_ativar handles; it shows outro_txt15 alone, and a
      /// 16 or above would show nothing new.
      /// </summary>
      public void gold(){
       outro_txt01.SetActive(false);
       outro_txt02.SetActive(false);
       outro_txt03.SetActive(false);
       outro_txt04.SetActive(false);
       outro_txt05.SetActive(false);
       outro_txt06.SetActive(false);
       outro_txt07.SetActive(false);
       outro_txt08.SetActive(false);
       outro_txt09.SetActive(false);
       outro_txt10.SetActive(false);
       outro_txt11.SetActive(false);
       outro_txt12.SetActive(false);
       outro_txt13.SetActive(false);
       outro_txt14.SetActive(false);
       outro_txt15.SetActive(true);
    
    }
}
