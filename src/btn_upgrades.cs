/*
 * Drives one button of the upgrade menu. At Start it finds the shared illustration image, the text
 * manager and the upgrads_manager by object name, loads the save, and sets comprado from the save
 * flag matching this object's name. Every frame its alpha shows whether it is bought: half
 * transparent when not, opaque when bought. Clicking it shows its illustration and text and hands
 * this button to upgrads_manager, which reads comprado, btn_anterior, btn_seguinte and
 * btn_inicio_da_trilha to decide purchases and refunds along a chain.
 */
using UnityEngine;
using UnityEngine.UI;

public class btn_upgrades : MonoBehaviour
{
    Image img_local;
    public Image img_btn;
    public Sprite img_iamgem_para_ilustrar_o_upgrade;
    /// <summary>
    /// Index passed to gerente_txt.qual_ativar to pick the description shown on click.
    /// </summary>
    public int texto_upgrade;
    gerente_txt gerente;
    Dados_jogador data;
    /// <summary>
    /// Loaded from the save in Start and flipped by upgrads_manager when the upgrade is bought or
    /// refunded.
    /// </summary>
    public bool comprado;

    /// <summary>
    /// Marks the head of a chain, which upgrads_manager lets be bought with no predecessor;
    /// btn_anterior and btn_seguinte link neighbours so purchases go forward and refunds go
    /// backward.
    /// </summary>
    public bool btn_inicio_da_trilha;
    public btn_upgrades btn_anterior;
    public btn_upgrades btn_seguinte;


    upgrads_manager upgrade;

    // Start is called before the first frame update
    void Start()
    {
   
        // GameObject.Find matches exact names of active objects, so these must be present in the
        // scene when Start runs.
        gerente = GameObject.Find("gerente_txt").GetComponent<gerente_txt>();
        img_local = GameObject.Find("foto_ui").GetComponent<Image>();
        upgrade = GameObject.Find("MENU - upgrade").GetComponent<upgrads_manager>();
        data = SaveSystem.LoadPlayer();

        // This alpha lasts only until the first Update, which resets it from this button's own
        // comprado.
        if (btn_anterior != null)
        {
            if (btn_anterior.comprado == true)
            {
                Color l = img_btn.color;
                l.a = 1f;
                img_btn.color = l;
            }
            else
            {
                Color l = img_btn.color;
                l.a = 0.5f;
                img_btn.color = l;
            }

        }
        

        // The object's name selects the save flag; up_grade_5, up_grade_6, up_grade_12 and any
        // other name match no branch and keep comprado at its serialized value.
        if (name == "up_grade_0"){
            comprado = data.Slote_de_soldados01;
        }
        else if (name == "up_grade_1")
        {
            comprado = data.Disparo_mosqueteiro;
        }
        else  if (name == "up_grade_2")
        {
            comprado = data.Furia;
        }

        else if (name == "up_grade_3")
        {
            comprado = data.Slote_de_soldados02;
        }

        else  if (name == "up_grade_4")
        {
            comprado = data.Arqueiro_com_alcance;
        }
        else if (name == "up_grade_7")
        {
            comprado = data.Veteranos;
        }

        else if (name == "up_grade_8")
        {
            comprado = data.formacao_de_batalha;
        }
        else  if (name == "up_grade_9")
        {
            comprado = data.Vitalidade;
        }
        else  if (name == "up_grade_10")
        {
            comprado = data.Agrecividade;
        }
        else   if (name == "up_grade_11")
        {
            comprado = data.Defesa;
        }

        else if (name == "up_grade_13")
        {
            comprado = data.Cura_passiva;
        }
        else if (name == "up_grade_14")
        {
            comprado = data.cooldown_reduction;
        }
        else if (name == "up_grade_15")
        {
            comprado = data.Reduzir_custos;
        }
        else if (name == "up_grade_16")
        {
            comprado = data.As_armas;
        }
        else if (name == "up_grade_17")
        {
            comprado = data.Promeca_de_pagamento;
        }
    }

    // Update is called once per frame
    void Update()
    {
        
        

        // Alpha 0.5 for not bought and 1 for bought, reapplied every frame so changes made by
        // upgrads_manager show at once.
        if (comprado == false)
        {
            
            Color l = img_btn.color;
            l.a = 0.5f;
            img_btn.color = l;
        }
        else
        {
            Color l = img_btn.color;
            l.a = 1f;
            img_btn.color = l;
        }
    }

    public void on_clickk()
    {
        
      
        img_local.sprite = img_iamgem_para_ilustrar_o_upgrade;
       
        // After the illustration, the description is switched and this button becomes
        // upgrads_manager's current selection for its ok and cancel buttons.
        gerente.qual_ativar(texto_upgrade);
        upgrade.setinfo(this);
    }
}
