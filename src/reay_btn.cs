/*
 * Finishes hero selection. Start flags headhunter stages and loads the save; ready reloads it,
 * fills and locks the four hero buttons from the save's slot flags, resumes the scene, refreshes
 * hero and veteran scripts, passes the buttons to Ordena_botoes and destroys the selection panel.
 */
using UnityEngine;

public class reay_btn : MonoBehaviour
{
    GameObject Canvass, Selecao_e_upgrade; 
    criar_novo_heroi nova_selecao;
    public qual_heroi_este_botao heroi_no_btn_01, heroi_no_btn_02, heroi_no_btn_03, heroi_no_btn_04 ;
    Dados_jogador data;
    public qual_heroi_este_botao btn_vazio, btn_fechado;
    bool headhunter;
    int temporario;
    // Start is called before the first frame update
    void Start()
    {
        temporario = ondeEstou.instance.fase;
        // True only for stages 57 to 63: fase 57 sets headhunter, fase 64 does not.
        if (temporario >56 && temporario<64)
        {
            headhunter = true;
        }
        data = SaveSystem.LoadPlayer();
        Selecao_e_upgrade = GameObject.Find("Selecao_e_upgrades");
        Canvass = GameObject.Find("Canvas (1)");

    }

    
    GameObject aldrick;
    public Veterano gerente_veteranos;
    public void ready()
    {
        data = SaveSystem.LoadPlayer();

       

        // Unassigned slots get the btn_vazio placeholder, so each of the four arguments passed to
        // Ordena_botoes has a value.
        if (heroi_no_btn_01 == null)
        {
            heroi_no_btn_01 = btn_vazio;
        }

        if (heroi_no_btn_02 == null)
        {
            heroi_no_btn_02 = btn_vazio;
        }

        if (heroi_no_btn_03 == null)
        {
            heroi_no_btn_03 = btn_vazio;
        }

        if (heroi_no_btn_04 == null)
        {
            heroi_no_btn_04 = btn_vazio;
        }




        // A locked first soldier slot turns button 3 into btn_fechado, replacing any hero there;
        // headhunter stages leave it unchanged.
        if (data.Slote_de_soldados01 == false)
        {
            if (headhunter)
            {
               
            }else
            heroi_no_btn_03 = btn_fechado;
        }

        // The second soldier slot flag gates button 4 the same way.
        if (data.Slote_de_soldados02 == false)
        {
            if (headhunter)
            {

            }
            else
                heroi_no_btn_04 = btn_fechado;
        }



        scoremanager.instance.atualiza_data();
        Canvass.SetActive(true);
        // Restores normal time after selecao_personagem set it to 0.
        Time.timeScale = 1;
        aldrick = GameObject.Find("Heroi1(Clone)");
        // Only an object named Heroi1(Clone) is refreshed; without it the three updates are
        // skipped.
        if (aldrick != null)
        {           
            aldrick.GetComponentInChildren<Personagens_veteranos>().atualiza();
            aldrick.GetComponentInChildren<To_arms>().atualizar();
            aldrick.GetComponentInChildren<Luta1>().atualiza_heroi();
        }
        
        gerente_veteranos = GameObject.Find("level_manager(Clone)").GetComponent<Veterano>();
        
        if (gerente_veteranos != null)
        {
            gerente_veteranos.atualiza_vet();
        }


        nova_selecao = GameObject.Find("Canvas_botoes").GetComponent <criar_novo_heroi>();
        nova_selecao.Ordena_botoes(heroi_no_btn_01, heroi_no_btn_02, heroi_no_btn_03, heroi_no_btn_04,data);



        Destroy(Selecao_e_upgrade);
    }

}
