/*
 * Builds the level-select menu and drives the menu screens. At start it spawns one button per
 * levelList entry, unlocks any entry whose PlayerPrefs key is 1, and puts each button in its
 * numbered slot. A level button stops the music and plays the dialog panel animation; two seconds
 * later it hides the menu and loads the scene named "level" plus the button text. The diary and
 * ending buttons reuse the same panel to show their own text, plus an exit button that returns to
 * the menu through volta_menu. Scene objects are found by name in pegadados, so most panel fields
 * stay null until it runs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using TMPro;
using Unity.VisualScripting;

public class game_manager : MonoBehaviour
{
    #region BOTOES
    Button btn_next;
    Button exit;
    #endregion 
    /// <summary>
    /// Set in the inspector, but pegadados replaces it with the object named End_game.
    /// </summary>
    [SerializeField] GameObject end_game;
    /// <summary>
    /// Only assigned in pegadados, so the SetActive calls in Start need that lookup to run first.
    /// </summary>
    GameObject diario;
    private GameObject painel_audio;
    GameObject menu_zin, caixa_lateral_grande;
    public GameObject local_loading,local_botao;
    public GameObject img;
    GameObject botao_ext;

    #region CONTROLE
    public bool libera = true;
    int cont;
    #endregion

    #region LOCAIS BOTAO
    /// <summary>
    /// Slots in list order: the first levelList entry goes under localBtn, the second under
    /// localBtn2, and so on up to the 45th.
    /// </summary>
    public Transform localBtn;
    public Transform localBtn2;
    public Transform localBtn3;
    public Transform localBtn4;
    public Transform localBtn5;
    public Transform localBtn6;
    public Transform localBtn7;
    public Transform localBtn8;
    public Transform localBtn9;
    public Transform localBtn10;
    public Transform localBtn11;
    public Transform localBtn12;
    public Transform localBtn13;
    public Transform localBtn14;
    public Transform localBtn15;
    public Transform localBtn16;
    public Transform localBtn17;
    public Transform localBtn18;
    public Transform localBtn19;
    public Transform localBtn20;
    public Transform localBtn21;
    public Transform localBtn22;
    public Transform localBtn23;
    public Transform localBtn24;
    public Transform localBtn25;
    public Transform localBtn26;
    public Transform localBtn27;
    public Transform localBtn28;
    public Transform localBtn29;
    public Transform localBtn30;
    public Transform localBtn31;
    public Transform localBtn32;
    public Transform localBtn33;
    public Transform localBtn34;
    public Transform localBtn35;
    public Transform localBtn36;
    public Transform localBtn37;
    public Transform localBtn38;
    public Transform localBtn39;
    public Transform localBtn40;
    public Transform localBtn41;
    public Transform localBtn42;
    public Transform localBtn43;
    public Transform localBtn44;
    public Transform localBtn45;
    #endregion
    #region PREFAB E LISTAS
    public string btn;
    public GameObject botao;

    /// <summary>
    /// One menu entry. leveltext is both the button label and the level number: it is parsed with
    /// int.Parse and appended to "level" to form the PlayerPrefs key and the scene name, so it must
    /// be an integer string.
    /// </summary>
    [System.Serializable]
    public class level
    {
        public string leveltext;
        public bool habilitado;
        public int desbloqueado;
        public bool txtAtivo;
    }

    protected int fase;
    /// <summary>
    /// The saved level from Dados_jogador, copied in Start.
    /// </summary>
    protected int desbloqueia_diario;

    public List<level> levelList;


    protected TextAsset nameText;
    public GameObject diariofim;
    public Text diarioo;
    public Text andgame;
    #endregion

    #region nomes para os herois
    public List<string> firstnames;
    public List<string> surnames;
    #endregion

    bool controle;
    #region  fases
    /// <summary>
    /// Removes the persistent ui_manager and level_manager copies, which Unity named with "(Clone)"
    /// when they were instantiated. Unity's == treats a destroyed object as null, so ui_manager's
    /// Awake in a later scene can claim inst again.
    /// </summary>
    void Awake()
    {
        Destroy(GameObject.Find("ui_manager(Clone)"));
        Destroy(GameObject.Find("level_manager(Clone)"));
    }

    void Start()
    {
        // Runs only once per instance, since cont is never reset.
        ListaAdd();
        // Fills diario, menu_zin and the other panel fields, which the SetActive calls below
        // depend on; it only does so when ondeEstou.instance.fase is 1.
        pegadados();     
        end_game.SetActive(false);
        diario.SetActive(false);

        Dados_jogador a = SaveSystem.LoadPlayer();

        desbloqueia_diario = a.level;

        // A save with diario_e_fim_do_jogo set shows again both the diary and the ending buttons
        // that were just hidden.
        if (a.diario_e_fim_do_jogo == true)
        {
            end_game.SetActive(true);
            diario.SetActive(true);
        }
    }
    #endregion

    #region animações entre menus de fase , teste para sistema de UI
    public void pegadados()
    {
        // GameObject.Find only returns active objects, so this must run while all these panels are
        // active; img and the exit button are found first and hidden at the end.
        if (ondeEstou.instance.fase == 1)
        {
            painel_audio = GameObject.Find("Game_narracao");

            botao_ext = GameObject.Find("exit");

            exit = GameObject.Find("exit").GetComponent<Button>();

            end_game = GameObject.Find("End_game");
            diario = GameObject.Find("Aldrick_diario");

            menu_zin = GameObject.Find("menuzin");
            caixa_lateral_grande = GameObject.Find("caixa_lateral_grande");

            // The lookup string must match the scene object's name exactly as written,
            // "local_laoding".
            local_loading = GameObject.Find("local_laoding");
            local_botao = GameObject.Find("local_botao");

            img = GameObject.Find("img");
            img.SetActive(false);
            botao_ext.SetActive(false);
        }
    }

    /// <summary>
    /// Hides the menu, the side box and the loading panel; callers then show the panel they need.
    /// </summary>
    public void NOVAnarracao()
    {
        menu_zin.SetActive(false);
        caixa_lateral_grande.SetActive(false);
        local_loading.SetActive(false);
    }

    /// <summary>
    /// Plays the dialog panel animation and makes the exit button call volta_menu.
    /// </summary>
    public void next_game()
    {
        painel_audio.GetComponent<Animator>().Play("Dialog_anim");

        //volta para o MENU_Principal
        exit.GetComponent<Button>().onClick.RemoveAllListeners();//um so retorno, mesmo abrindo o painel de novo
        exit.GetComponent<Button>().onClick.AddListener(() =>
        {
            volta_menu();
        });
    }

    /// <summary>
    /// Handler bound to every level button. Example: a button labelled "3" stops the music, sets
    /// fase to 3, starts the panel animation and, two seconds later, loads the scene "level3".
    /// int.Parse throws on a non-numeric label before the load is scheduled.
    /// </summary>
    private void Clickbotoao(BotaoLevel bt, string x)
    {
        gerente_audio.inst.Para_son();
        btn = x;
        fase = int.Parse(x);
        next_game();
        ClickLevel("level" + btn);
    }
    #endregion

    #region ANIMACAO DE TELA DE FASE
    /// <summary>
    /// Goes through the coroutine so the two-second delay lets the dialog animation play before the
    /// scene changes.
    /// </summary>
    public void ClickLevel(string level)
    {
        StartCoroutine(tempo(level));
    }

    private IEnumerator tempo(string levell)
    {
        // The choice of scene is made from the btn field, not from levell: when btn is "0", build
        // index 1 is loaded instead of the named scene.
        yield return new WaitForSeconds(2);
        NOVAnarracao();
        diariofim.SetActive(false);
        diarioo.enabled = false;
        andgame.enabled = false;
        img.SetActive(false);
        botao_ext.SetActive(false);
        // The loading panel is shown last, after every other panel is hidden.
        local_loading.SetActive(true);
        // Music is stopped again after the wait, because gerente_audio's Update may start a track
        // in the meantime.
        gerente_audio.inst.Para_son();

        if (btn == "0")
        {
            SceneManager.LoadScene(1);
        }
        else
        {
            SceneManager.LoadScene(levell);
        }
    }
    #endregion

    #region BOTAO DO FIM

    /// <summary>
    /// Ending screen. It follows the same panel flow as a level click, but sets btn to "0" and
    /// loads no scene. It shows andgame, img and the exit button and hides the diary text.
    /// </summary>
    public void btn_end_game()
    {
        controle = true;
        gerente_audio.inst.Para_son();
        btn = "0";
        next_game();
        NOVAnarracao();
        diariofim.SetActive(false);
        diarioo.enabled = false;
        andgame.enabled = true;
        img.SetActive(true);
        botao_ext.SetActive(true);
    }
    #endregion

    #region BOTAO DO DIARIO
    /// <summary>
    /// Diary screen. Mirrors btn_end_game, but shows diariofim and diarioo in place of andgame.
    /// </summary>
    public void btn_diario()
    {
        controle = true;
        gerente_audio.inst.Para_son();
        btn = "0";
        next_game();
        NOVAnarracao();
        diariofim.SetActive(true);
        diarioo.enabled = true;
        andgame.enabled = false;
        img.SetActive(true);
        botao_ext.SetActive(true);
    }
    #endregion

    #region TRATAMENTOS DA LISTA PARA CRIAR UMA FUCANHA INFINITA DE BOTOES NO CANVA
    /// <summary>
    /// Reverses the panel: stops the audio, restores the menu and side box, plays Dialog_anim_back,
    /// and hides the button area and the loading panel.
    /// </summary>
    public void volta_menu()
    {
        controle = false;
        gerente_audio.inst.Para_son();
        menu_zin.SetActive(true);
        caixa_lateral_grande.SetActive(true);
        painel_audio.GetComponent<Animator>().Play("Dialog_anim_back");
        local_botao.SetActive(false);
        local_loading.SetActive(false);
    }

    /// <summary>
    /// Creates one button per levelList entry, in list order. The inspector's unlock state can only
    /// be raised here: a PlayerPrefs value of 1 turns on desbloqueado, habilitado and txtAtivo,
    /// while a missing key reads as 0 and leaves the inspector values as they are.
    /// </summary>
    void ListaAdd()
    {
        foreach (level llevel in levelList)
        {
            GameObject botaoNovo = Instantiate(botao);

            BotaoLevel btnNew = botaoNovo.GetComponent<BotaoLevel>();

            btnNew.levelTXtBTN.text = llevel.leveltext;

            // Key example: the label "7" reads the PlayerPrefs key "level7".
            int value = PlayerPrefs.GetInt("level" + btnNew.levelTXtBTN.text);

            if (value == 1)
            {
                llevel.desbloqueado = 1;
                llevel.habilitado = true;
                llevel.txtAtivo = true;
            }

            btnNew.desbloqueadoBTN = llevel.desbloqueado;

            // habilitado decides whether the button can be clicked, and txtAtivo whether its label
            // shows.
            btnNew.GetComponent<Button>().interactable = llevel.habilitado;

            btnNew.GetComponentInChildren<Text>().enabled = llevel.txtAtivo;

            // The lambda captures this iteration's btnNew and llevel, because C# gives each
            // foreach iteration its own variable.
            btnNew.GetComponent<Button>().onClick.AddListener(() =>
            {
                Clickbotoao(btnNew, llevel.leveltext);
            });

            // cont is the 1-based position of this entry. Entries after the 45th match no slot and
            // stay at the scene root.
            cont = cont + 1;

            if (cont == 1)
            {
                // SetParent with false keeps the prefab's local layout under the slot rather than
                // its world position.
                botaoNovo.transform.SetParent(localBtn, false);
            }

            if (cont == 2)
            {
                botaoNovo.transform.SetParent(localBtn2, false);
            }

            if (cont == 3)
            {
                botaoNovo.transform.SetParent(localBtn3, false);
            }

            if (cont == 4)
            {
                botaoNovo.transform.SetParent(localBtn4, false);
            }

            if (cont == 5)
            {
                botaoNovo.transform.SetParent(localBtn5, false);
            }

            if (cont == 6)
            {
                botaoNovo.transform.SetParent(localBtn6, false);
            }

            if (cont == 7)
            {
                botaoNovo.transform.SetParent(localBtn7, false);
            }

            if (cont == 8)
            {
                botaoNovo.transform.SetParent(localBtn8, false);
            }

            if (cont == 9)
            {
                botaoNovo.transform.SetParent(localBtn9, false);
            }

            if (cont == 10)
            {
                botaoNovo.transform.SetParent(localBtn10, false);
            }

            if (cont == 11)
            {
                botaoNovo.transform.SetParent(localBtn11, false);
            }

            if (cont == 12)
            {
                botaoNovo.transform.SetParent(localBtn12, false);
            }

            if (cont == 13)
            {
                botaoNovo.transform.SetParent(localBtn13, false);
            }

            if (cont == 14)
            {
                botaoNovo.transform.SetParent(localBtn14, false);
            }

            if (cont == 15)
            {
                botaoNovo.transform.SetParent(localBtn15, false);
            }

            if (cont == 16)
            {
                botaoNovo.transform.SetParent(localBtn16, false);
            }

            if (cont == 17)
            {
                botaoNovo.transform.SetParent(localBtn17, false);
            }

            if (cont == 18)
            {
                botaoNovo.transform.SetParent(localBtn18, false);
            }

            if (cont == 19)
            {
                botaoNovo.transform.SetParent(localBtn19, false);
            }

            if (cont == 20)
            {
                botaoNovo.transform.SetParent(localBtn20, false);
            }

            if (cont == 21)
            {
                botaoNovo.transform.SetParent(localBtn21, false);
            }

            if (cont == 22)
            {
                botaoNovo.transform.SetParent(localBtn22, false);
            }

            if (cont == 23)
            {
                botaoNovo.transform.SetParent(localBtn23, false);
            }

            if (cont == 24)
            {
                botaoNovo.transform.SetParent(localBtn24, false);
            }

            if (cont == 25)
            {
                botaoNovo.transform.SetParent(localBtn25, false);
            }

            if (cont == 26)
            {
                botaoNovo.transform.SetParent(localBtn26, false);
            }

            if (cont == 27)
            {
                botaoNovo.transform.SetParent(localBtn27, false);
            }

            if (cont == 28)
            {
                botaoNovo.transform.SetParent(localBtn28, false);
            }

            if (cont == 29)
            {
                botaoNovo.transform.SetParent(localBtn29, false);
            }

            if (cont == 30)
            {
                botaoNovo.transform.SetParent(localBtn30, false);
            }

            if (cont == 31)
            {
                botaoNovo.transform.SetParent(localBtn31, false);
            }

            if (cont == 32)
            {
                botaoNovo.transform.SetParent(localBtn32, false);
            }

            if (cont == 33)
            {
                botaoNovo.transform.SetParent(localBtn33, false);
            }

            if (cont == 34)
            {
                botaoNovo.transform.SetParent(localBtn34, false);
            }

            if (cont == 35)
            {
                botaoNovo.transform.SetParent(localBtn35, false);
            }

            if (cont == 36)
            {
                botaoNovo.transform.SetParent(localBtn36, false);
            }

            if (cont == 37)
            {
                botaoNovo.transform.SetParent(localBtn37, false);
            }

            if (cont == 38)
            {
                botaoNovo.transform.SetParent(localBtn38, false);
            }

            if (cont == 39)
            {
                botaoNovo.transform.SetParent(localBtn39, false);
            }

            if (cont == 40)
            {
                botaoNovo.transform.SetParent(localBtn40, false);
            }

            if (cont == 41)
            {
                botaoNovo.transform.SetParent(localBtn41, false);
            }

            if (cont == 42)
            {
                botaoNovo.transform.SetParent(localBtn42, false);
            }

            if (cont == 43)
            {
                botaoNovo.transform.SetParent(localBtn43, false);
            }

            if (cont == 44)
            {
                botaoNovo.transform.SetParent(localBtn44, false);
            }

            if (cont == 45)
            {
                botaoNovo.transform.SetParent(localBtn45, false);
            }
        }
    }
    #endregion
}
