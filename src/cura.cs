/*
 * On the first right click, plays a sound and the "cura" animation and arms healing. From then on,
 * every hero collider staying in the trigger, except objects named "caixa" or "espeto", has HP set
 * to its max_hp.
 */
using UnityEngine;

public class cura : MonoBehaviour
{
   private bool controle = false;
    private bool controle02 = false;
    void Update()
    {
        if (Input.GetMouseButtonDown(1)&&controle02==false)
        {
            controle = true;
            gerente_audio.inst.X_UI(25);
            // controle02 makes the click one-shot; controle stays true afterwards, so healing
            // keeps working.
            controle02 = true;
           gameObject.GetComponent<Animator>().Play("cura");
        }
        
    }

    public void OnTriggerStay2D(Collider2D other)
    {
        if (controle == true && other.gameObject.CompareTag("Herois")&&other.gameObject.name!= "caixa"&& other.gameObject.name != "espeto")
        {

            // HP is set to the maximum rather than increased, so a hero at 10 of 100 goes straight
            // to 100.
            other.gameObject.GetComponent<personagem>().HP = other.gameObject.GetComponent<personagem>().max_hp ; 
        }
    }

}
