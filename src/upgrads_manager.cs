/*
 * Runs the upgrade menu's purchases and refunds. A btn_upgrades click passes itself to setinfo,
 * making it the current button. The ok button calls Done_btn, which buys only in chain order and
 * when points remain; the cancel button calls reset_btn, which refunds only when the next link is
 * not bought. salva and reseta reload the save, move one point, flip the button's comprado and the
 * save flag that ativa_habilidade or desativa_habilidade picks by button name, update the points
 * text, save, and then refresh slot_2 and slot_3.
 */
using UnityEngine;
using UnityEngine.UI;


public class upgrads_manager : MonoBehaviour
{
    /// <summary>
    /// Reassigned from SaveSystem.LoadPlayer at the start of salva and reseta before it is changed
    /// and saved.
    /// </summary>
    public Dados_jogador data;

    /// <summary>
    /// The button last passed to setinfo; while null, Done_btn and reset_btn do nothing.
    /// </summary>
    public btn_upgrades btn;
    /// <summary>
    /// Local copy of the points, loaded in Start and changed together with the saved value;
    /// Done_btn checks this copy.
    /// </summary>
    public int pontos_upgrade;
    public Text txt;

    void Start()
    {
        data = SaveSystem.LoadPlayer();
        // "Text_2fff" must be an active object with a Text, which shows the remaining points.
        txt = GameObject.Find("Text_2fff").GetComponent<Text>();
        txt.text = data.pontos_upgrade.ToString();
        pontos_upgrade = data.pontos_upgrade;
    }

    /// <summary>
    /// Both flag calls only change data in memory; salva and reseta reassign data from the save
    /// before changing and saving it.
    /// </summary>
    public void  setinfo(btn_upgrades x)
    {
        
        btn = x;
        ativa_habilidade();
        desativa_habilidade();
    }

    //usar no evento do botao ok
    public void Done_btn()
    {
        // Buys only with a point left and the button not yet bought; with A→B and 2 points,
        // selecting B while A is unbought buys nothing.
        if(btn!= null)
        if (pontos_upgrade > 0&&btn.comprado==false)  {
                // When a predecessor exists it must be bought; btn_inicio_da_trilha is consulted
                // only when there is none, so a head without that flag cannot be bought.
                if (btn.btn_anterior != null)
                {
                    if (btn.btn_anterior.comprado)
                    {
                        salva();
                    }

                }

                else if (btn.btn_inicio_da_trilha)
                {
                         salva();
                }

                
            }
    }
    //usar no evento do botao cancelar
    public void reset_btn()
    {
        // Refunds only a bought button whose next link is unbought or absent; with A→B→C and A, B
        // bought, B can be refunded but A cannot.
        if (btn != null)
        if (btn.comprado==true)
            {
                if (btn.btn_seguinte != null)
                {
                    if (btn.btn_seguinte.comprado == false)
                    {
                        reseta();
                    }

                }
                else
                {
                    reseta();

                }
            }
    }

    /// <summary>
    /// Order matters: the save is reloaded, changed and written before the slots refresh, so they
    /// see the new state.
    /// </summary>
    public void salva()
    {
            data = SaveSystem.LoadPlayer();
            // Example: 3 saved points become 2, and the local copy drops by one as well.
            data.pontos_upgrade = data.pontos_upgrade - 1;
            pontos_upgrade = pontos_upgrade - 1;
            btn.comprado = true;
            ativa_habilidade();
            txt.text = pontos_upgrade.ToString();
            SaveSystem.SaveGame(data);

        // Both slot objects are looked up by name after every purchase and must exist with these
        // components.
        GameObject.Find("slot_2").GetComponent<bloqueia_local>().atualiza();
        GameObject.Find("slot_3").GetComponent<bloqueia_local02>().atualiza();

    }

    /// <summary>
    /// Mirror of salva: one point back, comprado cleared and the save flag turned off.
    /// </summary>
    public void reseta()
    {
            data = SaveSystem.LoadPlayer();
            data.pontos_upgrade = data.pontos_upgrade + 1;
            pontos_upgrade = pontos_upgrade + 1;
            btn.comprado = false;
            desativa_habilidade();
            txt.text = pontos_upgrade.ToString();
            SaveSystem.SaveGame(data);

        GameObject.Find("slot_2").GetComponent<bloqueia_local>().atualiza();
        GameObject.Find("slot_3").GetComponent<bloqueia_local02>().atualiza();

    }
    /// <summary>
    /// Each listed name sets one save flag; names with no branch, such as up_grade_5, up_grade_6 or
    /// up_grade_12, set nothing. btn must not be null.
    /// </summary>
    public void ativa_habilidade()
    {
        if (btn.name == "up_grade_0")
        {
            data.Slote_de_soldados01 = true;
        }
        else  if (btn.name == "up_grade_1")
        {
            data.Disparo_mosqueteiro = true;
        }
        else   if (btn.name == "up_grade_2")
        {
            data.Furia = true;
        }
   
        else  if (btn.name == "up_grade_3")
        {
            data.Slote_de_soldados02 = true;
        }

        else   if (btn.name == "up_grade_4")
        {
            data.Arqueiro_com_alcance = true;
        }
        else   if (btn.name == "up_grade_7")
        {
            data.Veteranos = true;
        }
    
        else   if (btn.name == "up_grade_8")
        {
            data.formacao_de_batalha = true;
        }
        else   if (btn.name == "up_grade_9")
        {
            data.Vitalidade = true;
        }
        else  if (btn.name == "up_grade_10")
        {
            data.Agrecividade = true;
            // up_grade_10 is the one name that sets two flags; desativa_habilidade clears both.
            data.forca = true;
        }
        else  if (btn.name == "up_grade_11")
        {
            data.Defesa = true;
        }

        else   if (btn.name == "up_grade_13")
        {
            data.Cura_passiva = true;
        }
        else  if (btn.name == "up_grade_14")
        {
            data.cooldown_reduction = true;
        }
        else   if (btn.name == "up_grade_15")
        {
            data.Reduzir_custos = true;
        }
        else  if (btn.name == "up_grade_16")
        {
            data.As_armas = true;
        }
        else   if (btn.name == "up_grade_17")
        {
            data.Promeca_de_pagamento = true;
        }

    }
    /// <summary>
    /// Clears the same flag that ativa_habilidade sets for each name, so a refund undoes exactly
    /// what the purchase turned on.
    /// </summary>
    public void desativa_habilidade()
    {
        if (btn.name == "up_grade_0")
        {
            data.Slote_de_soldados01 = false;
        }
        else if (btn.name == "up_grade_1")
        {
            data.Disparo_mosqueteiro = false;
        }
        else  if (btn.name == "up_grade_2")
        {
            data.Furia = false;
        }
     
        else if (btn.name == "up_grade_3")
        {
            data.Slote_de_soldados02 = false;
        }

        else  if (btn.name == "up_grade_4")
        {
            data.Arqueiro_com_alcance = false;
        }
        else  if (btn.name == "up_grade_7")
        {
            data.Veteranos = false;
        }
      
        else  if (btn.name == "up_grade_8")
        {
            data.formacao_de_batalha = false;
        }
        else  if (btn.name == "up_grade_9")
        {
            data.Vitalidade = false;
        }
        else if (btn.name == "up_grade_10")
        {
            data.Agrecividade = false;
            data.forca = false;
        }
        else  if (btn.name == "up_grade_11")
        {
            data.Defesa = false;
        }

        else  if (btn.name == "up_grade_13")
        {
            data.Cura_passiva = false;
        }
        else if (btn.name == "up_grade_14")
        {
            data.cooldown_reduction = false;
        }
        else  if (btn.name == "up_grade_15")
        {
            data.Reduzir_custos = false;
        }
        else if (btn.name == "up_grade_16")
        {
            data.As_armas = false;
        }
        else  if (btn.name == "up_grade_17")
        {
            data.Promeca_de_pagamento = false;
        }
    }
}
