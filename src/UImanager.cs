/*
 * Keeps one persistent UImanager that, after each qualifying scene load, finds the HUD canvas, the
 * lose, win, pause, new-unit and loading panels and their buttons by name, and wires those buttons
 * to its handlers. StartUI then hides every panel except the HUD. For certain fase values it also
 * freezes time to show the new-unit panel. During play, other code calls GameOverUI, WingameUI and
 * UpdateUI. The button handlers set Time.timeScale back to 1 before they reload, advance or leave
 * a scene. The coin count read from PlayerPrefs at load and the count recorded by UpdateUI give
 * the coins taken back when Level_manager.inst.win is not 0.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityAtoms;
using UnityAtoms.BaseAtoms;
using UnityEngine.Events;
public class UImanager : MonoBehaviour
{
    /// <summary>
    /// Set by the first Awake. Every later instance destroys itself, so only the object kept across
    /// scenes does any work in pegadados.
    /// </summary>
    public static UImanager inst; //Singleton

    /// <summary>
    /// These serialized references are replaced by name lookups in pegadados on each qualifying
    /// scene load.
    /// </summary>
    [SerializeField]
    private GameObject losepainel;
    [SerializeField]
    private GameObject winpainel;
    [SerializeField]
    private GameObject Canvass;
    [SerializeField]
    private GameObject pausepainel;
    [SerializeField]
    private GameObject new_unit_painel;
    [SerializeField]
    private GameObject loading;
    /// <summary>
    /// Found by the name tutorial7 and may be null. Its Animator stays disabled until the new-unit
    /// panel is dismissed.
    /// </summary>
    public GameObject tutorial;

    private Button pausebtn;
    private Button pausebtn_return;
    private Button pause_ao_menu;
    private Button Retry_btn;
    private Button menubtn;
    [SerializeField]
    private Button btn_novamente;
    [SerializeField]
    private Button btn_level;
    [SerializeField]
    private Button btn_new_unity;
    private Button btn_novamente_vitoria;
    private Button btn_avanca;

    private Image imagem_novaunidade;

    [SerializeField]
    public Sprite[] imagens_new_unidades;

    /// <summary>
    /// Tracks the HUD visibility that menu toggles. new_unit_event_pause also sets it to true.
    /// </summary>
    public bool canva = true;

    /// <summary>
    /// Coin total saved in PlayerPrefs when this scene's UI was wired. It is compared with
    /// moedasNumDepois to compute resultado.
    /// </summary>
    public int moedasNumAntes;
    /// <summary>
    /// Latest scoremanager coin count, refreshed only by UpdateUI.
    /// </summary>
    public int moedasNumDepois;
    /// <summary>
    /// Coins gained since load, e.g. 130 - 100 = 30. The value is passed to perdemoedas and then
    /// reset to 0.
    /// </summary>
    public int resultado;

    public Text pontosUI;


    /// <summary>
    /// A duplicate still subscribes to sceneLoaded and calls pegadados, but pegadados does nothing
    /// for it because inst is not this. OnDestroy removes its subscription.
    /// </summary>
    private void Awake()
    {
        if(inst == null)
        {
            inst = this;
            DontDestroyOnLoad(gameObject); //Para ela persistir entre as cenas!
        }
        else if (inst != null)
        {
            Destroy(gameObject);
        }
        // Rewiring on every load is needed because the panels and buttons belong to each scene,
        // while this object survives the load.
        SceneManager.sceneLoaded += Carregar;
        pegadados();
        
        
    }
    private void OnDestroy()
    {
        SceneManager.sceneLoaded -= Carregar;
    }
    /// <summary>
    /// Relies on pegadados having already found the panels of the current scene.
    /// </summary>
    public void StartUI()
    {

        LigaDesligaPainel();
    }

   


    /// <summary>
    /// Copies the scoremanager coin total into the HUD text and into moedasNumDepois.
    /// jogarnovamente and Levesls later compare that value against moedasNumAntes.
    /// </summary>
    public void UpdateUI()
    {
            pontosUI.    text = scoremanager.instance.moedas.ToString();
            moedasNumDepois = scoremanager.instance.moedas;

    }

    public void Carregar(Scene cena, LoadSceneMode modo)
    {
        pegadados();
    }
    public void pegadados()
    {
        // Nothing is wired when fase is 0, 1, 47, 48 or 49, or on any instance other than inst.
        if (inst == this && ondeEstou.instance.fase != 0 &&
            ondeEstou.instance.fase != 1 &&
            ondeEstou.instance.fase != 47 &&
            ondeEstou.instance.fase != 48 &&
            ondeEstou.instance.fase != 49)
        {
            gerente_audio.inst.Para_son();

            // GameObject.Find returns only active objects, so every panel must be active when the
            // scene loads; tempo hides them afterwards. A name that is not found makes the chained
            // GetComponent call throw a NullReferenceException.
            pontosUI = GameObject.Find("pontosUI").GetComponent<Text>();


            losepainel = GameObject.Find("Derrota");
            winpainel = GameObject.Find("vitoria");
            Canvass = GameObject.Find("Panel");
            pausepainel = GameObject.Find("Pause");
            new_unit_painel = GameObject.Find("new_unit");
            loading = GameObject.Find("loading");

            pausebtn = GameObject.Find("btn_pAUSE").GetComponent<Button>();
            pausebtn_return = GameObject.Find("pauseretur").GetComponent<Button>();

            pause_ao_menu = GameObject.Find("menu_back").GetComponent<Button>();
            Retry_btn = GameObject.Find("TextRetry").GetComponent<Button>();
            menubtn = GameObject.Find("BTN_PERGUNTAS").GetComponent<Button>();
            btn_novamente = GameObject.Find("retry").GetComponent<Button>();
            btn_level = GameObject.Find("menu_retorne").GetComponent<Button>();
            btn_novamente_vitoria = GameObject.Find("jogarnovamentewin").GetComponent<Button>();
            btn_avanca = GameObject.Find("procimofasewin").GetComponent<Button>();
            btn_new_unity = GameObject.Find("Button_new_unit").GetComponent<Button>();
            tutorial = GameObject.Find("tutorial7");
            // The tutorial is optional. Its animation is held until new_unit_event_pause
            // re-enables it.
            if(tutorial != null)
            {
                tutorial.GetComponent<Animator>().enabled = false;
            }
            
            // Both retry buttons and the victory replay button share jogarnovamente. The
            // pause-menu back button and the level button share Levesls.
            btn_new_unity.onClick.AddListener(new_unit_event_pause);
            pausebtn.onClick.AddListener(pause);
            pausebtn_return.onClick.AddListener(pause_Return);
            pause_ao_menu.onClick.AddListener(Levesls);
            Retry_btn.onClick.AddListener(jogarnovamente);
            menubtn.onClick.AddListener(menu);
            btn_novamente.onClick.AddListener(jogarnovamente);
            btn_level.onClick.AddListener(Levesls);
            btn_novamente_vitoria.onClick.AddListener(jogarnovamente);
            btn_avanca.onClick.AddListener(proximafase);
            // Snapshot taken before play starts, so the coins earned in this attempt can be
            // computed later.
            moedasNumAntes = PlayerPrefs.GetInt("moedasSave");
        }
    }


    /// <summary>
    /// Does nothing unless Level_manager.inst.win is 0. Time is unfrozen first because WingameUI
    /// sets it to 0. Here fase is used as a build index: fase 46 goes through Levesls, fase 50–56
    /// loads scene 48, fase 57–63 loads scene 49, and any other value loads the next index, e.g.
    /// fase 10 loads 11.
    /// </summary>
    void proximafase()
    {
        if (Level_manager.inst.win == 0)
        {
            Time.timeScale = 1;
            if(ondeEstou.instance.fase == 46)
            {
                Levesls();
            }
            else if (ondeEstou.instance.fase >= 50 && ondeEstou.instance.fase <= 56)
            {
                SceneManager.LoadScene(48);
            }
            else if (ondeEstou.instance.fase >= 57 && ondeEstou.instance.fase <= 63)
            {
                SceneManager.LoadScene(49);
            }
            else
            SceneManager.LoadScene(ondeEstou.instance.fase + 1);
        }

    }

      




    public void LigaDesligaPainel()
    {
        StartCoroutine(tempo());
    }

    /// <summary>
    /// The zero-second wait makes the body run after a yield instead of inside the StartUI call. It
    /// then hands losepainel to Level_manager.inst.heroiprincipal, hides the lose, win, pause and
    /// loading panels, shows the HUD, and checks whether this fase shows the new-unit panel.
    /// </summary>
    public IEnumerator tempo()
    {

        yield return new WaitForSeconds(0f);
        Level_manager.inst.heroiprincipal = losepainel;
        losepainel.SetActive(false);
        winpainel.SetActive(false);
        pausepainel.SetActive(false);
        loading.SetActive(false);
        Canvass.SetActive(true);
        new_unit_event();
        
    }
    /// <summary>
    /// Swaps the HUD for the lose panel and freezes time. The player leaves through the retry or
    /// level buttons, which restore timeScale.
    /// </summary>
    public void GameOverUI()
    {
        Canvass.SetActive(false);
        losepainel.SetActive(true);
        losepainel.GetComponent<Animator>().Play("vitoria");
        Time.timeScale = 0;
    }
    /// <summary>
    /// Same swap as GameOverUI, but for the win panel. Its buttons lead to jogarnovamente or
    /// proximafase.
    /// </summary>
    public void WingameUI()
    {
        Canvass.SetActive(false);
        if (winpainel != null)
        {
            winpainel.SetActive(true);
        }
        winpainel.GetComponent<Animator>().Play("vitoria");
        Time.timeScale = 0;
    }
    /// <summary>
    /// Every matching branch does the same thing: hide the HUD, show the new-unit panel, play
    /// New_unity and set timeScale to 0. Any fase not listed, e.g. 8 or 15, leaves the HUD as tempo
    /// set it.
    /// </summary>
    public void new_unit_event()
        {
        if (ondeEstou.instance.fase == 3)
            {
                Canvass.SetActive(false);
                new_unit_painel.SetActive(true);
                new_unit_painel.GetComponent<Animator>().Play("New_unity");
                Time.timeScale = 0;
            }
        else if (ondeEstou.instance.fase == 4)
        {
            Canvass.SetActive(false);
            new_unit_painel.SetActive(true);
            new_unit_painel.GetComponent<Animator>().Play("New_unity");
            Time.timeScale = 0;
        }
        else if (ondeEstou.instance.fase == 5)
        {
            Canvass.SetActive(false);
            new_unit_painel.SetActive(true);
            new_unit_painel.GetComponent<Animator>().Play("New_unity");
            Time.timeScale = 0;
        }
        else if (ondeEstou.instance.fase == 6)
        {
            Canvass.SetActive(false);
            new_unit_painel.SetActive(true);
            new_unit_painel.GetComponent<Animator>().Play("New_unity");
            Time.timeScale = 0;
        }
        else if (ondeEstou.instance.fase == 7)
        {
            Canvass.SetActive(false);
            new_unit_painel.SetActive(true);
            new_unit_painel.GetComponent<Animator>().Play("New_unity");
            Time.timeScale = 0;
        }
        else if (ondeEstou.instance.fase == 10)
        {
            Canvass.SetActive(false);
            new_unit_painel.SetActive(true);
            new_unit_painel.GetComponent<Animator>().Play("New_unity");
            Time.timeScale = 0;
        }
        else if (ondeEstou.instance.fase == 11)
        {
            Canvass.SetActive(false);
            new_unit_painel.SetActive(true);
            new_unit_painel.GetComponent<Animator>().Play("New_unity");
            Time.timeScale = 0;
        }
        else if (ondeEstou.instance.fase == 12)
        {
            Canvass.SetActive(false);
            new_unit_painel.SetActive(true);
            new_unit_painel.GetComponent<Animator>().Play("New_unity");
            Time.timeScale = 0;
        }
        else if (ondeEstou.instance.fase == 13)
        {
            Canvass.SetActive(false);
            new_unit_painel.SetActive(true);
            new_unit_painel.GetComponent<Animator>().Play("New_unity");
            Time.timeScale = 0;
        }
        else if (ondeEstou.instance.fase == 14)
        {
            Canvass.SetActive(false);
            new_unit_painel.SetActive(true);
            new_unit_painel.GetComponent<Animator>().Play("New_unity");
            Time.timeScale = 0;
        }
            else if (ondeEstou.instance.fase == 16)
        {
            Canvass.SetActive(false);
            new_unit_painel.SetActive(true);
            new_unit_painel.GetComponent<Animator>().Play("New_unity");
            Time.timeScale = 0;
        }
        else if (ondeEstou.instance.fase == 17)
        {
            Canvass.SetActive(false);
            new_unit_painel.SetActive(true);
            new_unit_painel.GetComponent<Animator>().Play("New_unity");
            Time.timeScale = 0;
        }
        else if (ondeEstou.instance.fase == 19)
        {
            Canvass.SetActive(false);
            new_unit_painel.SetActive(true);
            new_unit_painel.GetComponent<Animator>().Play("New_unity");
            Time.timeScale = 0;
        }
        else if (ondeEstou.instance.fase == 21)
        {
            Canvass.SetActive(false);
            new_unit_painel.SetActive(true);
            new_unit_painel.GetComponent<Animator>().Play("New_unity");
            Time.timeScale = 0;
        }
        else if (ondeEstou.instance.fase == 22)
        {
            Canvass.SetActive(false);
            new_unit_painel.SetActive(true);
            new_unit_painel.GetComponent<Animator>().Play("New_unity");
            Time.timeScale = 0;
        }
        else if (ondeEstou.instance.fase == 23)
        {
            Canvass.SetActive(false);
            new_unit_painel.SetActive(true);
            new_unit_painel.GetComponent<Animator>().Play("New_unity");
            Time.timeScale = 0;
        }
        else if (ondeEstou.instance.fase == 26)
        {
            Canvass.SetActive(false);
            new_unit_painel.SetActive(true);
            new_unit_painel.GetComponent<Animator>().Play("New_unity");
            Time.timeScale = 0;
        }
        else if (ondeEstou.instance.fase == 27)
        {
            Canvass.SetActive(false);
            new_unit_painel.SetActive(true);
            new_unit_painel.GetComponent<Animator>().Play("New_unity");
            Time.timeScale = 0;
        }
        else if (ondeEstou.instance.fase == 28)
        {
            Canvass.SetActive(false);
            new_unit_painel.SetActive(true);
            new_unit_painel.GetComponent<Animator>().Play("New_unity");
            Time.timeScale = 0;
        }
        else if (ondeEstou.instance.fase == 28)
        {
            Canvass.SetActive(false);
            new_unit_painel.SetActive(true);
            new_unit_painel.GetComponent<Animator>().Play("New_unity");
            Time.timeScale = 0;
        }
        else if (ondeEstou.instance.fase == 29)
        {
            Canvass.SetActive(false);
            new_unit_painel.SetActive(true);
            new_unit_painel.GetComponent<Animator>().Play("New_unity");
            Time.timeScale = 0;
        }
        else if (ondeEstou.instance.fase == 30)
        {
            Canvass.SetActive(false);
            new_unit_painel.SetActive(true);
            new_unit_painel.GetComponent<Animator>().Play("New_unity");
            Time.timeScale = 0;
        }
        else if (ondeEstou.instance.fase == 31)
        {
            Canvass.SetActive(false);
            new_unit_painel.SetActive(true);
            new_unit_painel.GetComponent<Animator>().Play("New_unity");
            Time.timeScale = 0;
        }
        else if (ondeEstou.instance.fase == 32)
        {
            Canvass.SetActive(false);
            new_unit_painel.SetActive(true);
            new_unit_painel.GetComponent<Animator>().Play("New_unity");
            Time.timeScale = 0;
        }
        else if (ondeEstou.instance.fase == 33)
        {
            Canvass.SetActive(false);
            new_unit_painel.SetActive(true);
            new_unit_painel.GetComponent<Animator>().Play("New_unity");
            Time.timeScale = 0;
        }
        else if (ondeEstou.instance.fase == 35)
        {
            Canvass.SetActive(false);
            new_unit_painel.SetActive(true);
            new_unit_painel.GetComponent<Animator>().Play("New_unity");
            Time.timeScale = 0;
        }
        else if (ondeEstou.instance.fase == 37)
        {
            Canvass.SetActive(false);
            new_unit_painel.SetActive(true);
            new_unit_painel.GetComponent<Animator>().Play("New_unity");
            Time.timeScale = 0;
        }
        else if (ondeEstou.instance.fase == 39)
        {
            Canvass.SetActive(false);
            new_unit_painel.SetActive(true);
            new_unit_painel.GetComponent<Animator>().Play("New_unity");
            Time.timeScale = 0;
        }
        else if(ondeEstou.instance.fase == 42)
        {
            Canvass.SetActive(false);
            new_unit_painel.SetActive(true);
            new_unit_painel.GetComponent<Animator>().Play("New_unity");
            Time.timeScale = 0;
        }
    }

    /// <summary>
    /// Closes the new-unit panel by destroying it, so it can only return after a scene load finds a
    /// fresh one. Time then resumes and the tutorial animation starts.
    /// </summary>
    void new_unit_event_pause()
    {
        if (!Canvass.activeSelf)
        {
            Canvass.SetActive(true);
            canva = true;
        }
            Time.timeScale = 1;
        if (tutorial != null)
        {
            tutorial.GetComponent<Animator>().enabled = true;
        }
        Destroy(new_unit_painel);
        Canvass.SetActive(true);
        
    }

    /// <summary>
    /// Hides the HUD, opens the pause panel with its animation, and freezes time until pause_Return
    /// or a scene-changing button runs.
    /// </summary>
    void pause()
    {
        Canvass.SetActive(false);
        pausepainel.SetActive(true);
        pausepainel.GetComponent<Animator>().Play("vitoria");
        Time.timeScale = 0;
    }
    /// <summary>
    /// timeScale returns to 1 before the coroutine starts because WaitForSeconds counts scaled time
    /// and would never finish at 0.
    /// </summary>
    void pause_Return()
    {
        if (!Canvass.activeSelf)
        {
            Canvass.SetActive(true);
        }
        pausepainel.GetComponent<Animator>().Play("vitoriavolta");
        Time.timeScale = 1;
        StartCoroutine(EsperaPause());
    }
    /// <summary>
    /// The 0.8-second wait gives the vitoriavolta animation time to play before the panel is
    /// hidden.
    /// </summary>
    IEnumerator EsperaPause()
    {
        Canvass.SetActive(true);
        yield return new WaitForSeconds(0.8f);
        pausepainel.SetActive(false);
    }
    /// <summary>
    /// Toggles the HUD each press, keeping canva in step with what is shown.
    /// </summary>
    void menu()
    {
        if (!canva)
        {
            Canvass.SetActive(true);
            canva = true;
        }
        else
        {
            Canvass.SetActive(false);
            canva = false;
        }

    }

    /// <summary>
    /// Reloads the scene at index fase. LoadScene takes effect at the end of the frame, so the
    /// lines after it still run. When win is not 0, the coins earned since load are taken back,
    /// e.g. 130 after and 100 before gives perdemoedas(30); otherwise nothing is deducted.
    /// </summary>
    void jogarnovamente ()
    {
        gerente_audio.inst.Para_son();
        Time.timeScale = 1;
        if (Level_manager.inst.win != 0)
        {
            
            SceneManager.LoadScene(ondeEstou.instance.fase);
            
            resultado = moedasNumDepois - moedasNumAntes;
            scoremanager.instance.perdemoedas(resultado);
            resultado = 0;
        }
        else
        {
           
            SceneManager.LoadScene(ondeEstou.instance.fase);
            resultado = 0;
        }
    }
    
    /// <summary>
    /// Applies the same coin rollback rule as jogarnovamente, then, whatever the value of win,
    /// loads scene 48 for fase 50–56, scene 49 for fase 57–63, and scene 1 for every other fase.
    /// </summary>
    void Levesls()
    {
        gerente_audio.inst.Para_son();
        Time.timeScale = 1;

        if (Level_manager.inst.win != 0)
        {
            resultado = moedasNumDepois - moedasNumAntes;
            scoremanager.instance.perdemoedas(resultado);
            resultado = 0;
            if (ondeEstou.instance.fase >= 50 && ondeEstou.instance.fase <= 56)
            {
                SceneManager.LoadScene(48);
            }
            else if (ondeEstou.instance.fase >= 57 && ondeEstou.instance.fase <= 63)
            {
                SceneManager.LoadScene(49);
            }
            else
            SceneManager.LoadScene(1);
        }
        else
        {
            resultado = 0;
            if (ondeEstou.instance.fase >= 50 && ondeEstou.instance.fase <= 56)
            {
                SceneManager.LoadScene(48);
            }
            else if (ondeEstou.instance.fase >= 57 && ondeEstou.instance.fase <= 63)
            {
                SceneManager.LoadScene(49);
            }
            else
            SceneManager.LoadScene(1);
        }
    }
}
