/*
 * Drives the musketeer's pistol skill. A button press starts the "disparo" animation and locks the
 * skill for 50 seconds. disparo spawns the bullet prefab at the local anchor, and desliga_ataque
 * clears the animation flag. mosqueteiro forwards both of these calls. seleciona shows the button
 * highlight only when the saved player data has the skill unlocked.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class disparo_pistola : MonoBehaviour
{
    public personagem heroi;
    bool controlador;
    public GameObject local;
    public GameObject bala;
    public Button btn;
    public Image img_btn;
    private Dados_jogador data;

    public void disparo_aperta_botao()
    {
        
        // The shot is refused while the hero is moving, is flagged as an enemy, or while the
        // cooldown is still running.
        if (!heroi.emmovimento && !controlador && !heroi.inimigo)
        {
            controlador = true;

            heroi.anim.SetBool("disparo", true);

            // The cooldown runs independently of the animation. The flag stays on until
            // desliga_ataque is called.
            StartCoroutine(tempo_sair());
            btn.interactable = false;
            

        }
    }

    private void Start()
    {
        img_btn.enabled = false;
        // seleciona reads this data, so it must be loaded before seleciona is called.
        data = SaveSystem.LoadPlayer();
    }
    public void seleciona()
    {
        // With the skill unlocked but on cooldown, the first branch fails and the second hides the
        // highlight. With the skill locked and off cooldown, neither branch runs and the image
        // stays as it was.
        if (data.Disparo_mosqueteiro && !controlador)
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

    IEnumerator tempo_sair()
    {
        // Cooldown length: the skill button becomes usable again 50 seconds after the press.
        yield return new WaitForSeconds(50f);
        controlador = false;
        btn.interactable = true;
    }
    
    public void disparo()
    {

        // The bullet is created without a parent, at the world position of the local anchor.
        GameObject um_hit = Instantiate(bala);
        um_hit.transform.position = new Vector3(local.transform.position.x, local.transform.position.y, local.transform.position.z);
    }
    public void desliga_ataque()
    {
        heroi.anim.SetBool("disparo", false);
    }    
}
