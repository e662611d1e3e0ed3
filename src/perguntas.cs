/*
 * Shows a multiple-choice question, and a correct answer gives the hero one point of Forca.
 * NOVApergunta draws a number x. onde_estou_fase uses x and the scene index from ondeEstou to load
 * a TextAsset, and the parsed lines fill the question text and the four answer texts. The same x
 * decides which button is wired to verdadeira, and the others get Falsa. The first answer of a
 * round locks input through libera; five seconds later nooo unlocks it and loads a new question.
 */
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;
public class perguntas : MonoBehaviour //função de fazer perguntas, serve como um buff
{
    public UnityEngine.UI.Text pergunta ;
    public UnityEngine.UI.Text respostaA;
    public UnityEngine.UI.Text respostaB;
    public UnityEngine.UI.Text respostaC;
    public UnityEngine.UI.Text respostaD;
    public Button A, B, C, D;
    public GameObject efeitos;
    public GameObject efeito_azul;
    public GameObject heroi;
    public personagem H;
    public List<string> firstnames; //perguntas e respotas
    public List<string> surnames;
    int x;
    /// <summary>
    /// System.Random.Next(1, 5) leaves out its upper bound, so this returns 1, 2, 3 or 4.
    /// </summary>
    int numeroaleatorioo()
    {
        System.Random random = new System.Random(); //gera numeros aleatorios 
        return random.Next(1, 5);
    }
    /// <summary>
    /// Cleared by the first answer of a round, so later clicks start no new delay and give no new
    /// buff until nooo sets it again.
    /// </summary>
    public bool libera = true; 
    public IEnumerator nooo()
    {
        // This five-second wait is the gap between an answer and the next question.
        yield return new WaitForSeconds(5f);
        libera = true;
        NOVApergunta();
    }
    int fase;
    void Start()
    {
        NOVApergunta();
    }
    /// <summary>
    /// Maps scene index 2, 3 or 4 to the suffix lvl1, lvl2 or lvl3, and maps x to the prefix p1 to
    /// p5. For example, scene 3 with x = 2 loads "p2_lvl2". For any other scene, nameText keeps
    /// whatever it held before.
    /// </summary>
    public void onde_estou_fase()
    { //muda as perguntas de acordo com a fase, pois as fases sao dificeis e as perguntas tambem 
        fase = ondeEstou.instance.fase;
        ////////////////////////////////////////////////////////////////// inglês nivel B1/B2 primeira fase 
        if (fase == 2)
        {
            if (x == 1)
            {
                nameText = Resources.Load<TextAsset>("p1_lvl1");
            }
            else if (x == 2)
            {
                nameText = Resources.Load<TextAsset>("p2_lvl1");
            }
            else if (x == 3)
            {   
                nameText = Resources.Load<TextAsset>("p3_lvl1");
            }
            else if (x == 4)
            {
                nameText = Resources.Load<TextAsset>("p4_lvl1");
            }
            else if (x == 5)
            {
                nameText = Resources.Load<TextAsset>("p5_lvl1");
            }
        }
        ////////////////////////////////////////////////////////////////// inglês nivel B1/B2 segunda fase 
        if (fase == 3)
        {
            if (x == 1)
            {
                nameText = Resources.Load<TextAsset>("p1_lvl2");
            }
            else if (x == 2)
            {
                nameText = Resources.Load<TextAsset>("p2_lvl2");
            }
            else if (x == 3)
            {
                nameText = Resources.Load<TextAsset>("p3_lvl2");
            }
            else if (x == 4)
            {
                nameText = Resources.Load<TextAsset>("p4_lvl2");
            }
            else if (x == 5)
            {
                nameText = Resources.Load<TextAsset>("p5_lvl2");
            }
        }
        if(fase == 4)
        {
            if (x == 1)
            {
                nameText = Resources.Load<TextAsset>("p1_lvl3");
            }
            else if (x == 2)
            {
                nameText = Resources.Load<TextAsset>("p2_lvl3");
            }
            else if (x == 3)
            {
                nameText = Resources.Load<TextAsset>("p3_lvl3");
            }
            else if (x == 4)
            {
                nameText = Resources.Load<TextAsset>("p4_lvl3");
            }
            else if (x == 5)
            {
                nameText = Resources.Load<TextAsset>("p5_lvl3");
            }
           
        }
    }
    /// <summary>
    /// Written only by onde_estou_fase and read by NOVApergunta, so onde_estou_fase has to run
    /// first.
    /// </summary>
    private TextAsset nameText;
    ///////////////////////////////////////////////////////////////////////Gerador de PERGUNTAS E RESPOSTAS
    public void NOVApergunta() // de acordo com os TXT, ela capiura inf, da pergunta e as respostas
    {
        // firstnames is rebuilt each round so the fixed indices below refer to the file just
        // loaded. surnames is not reset, so it keeps growing across rounds.
        firstnames = new List<string>();//cria uma lista 
        pergunta.text = " ";
        respostaA.text = " ";
        respostaB.text = " ";
        respostaC.text = " ";
        respostaD.text = " ";
        // x has to be drawn before onde_estou_fase runs, because that method reads x to pick the
        // file.
        x = numeroaleatorioo(); //randomiza um numero de pergunta 
        onde_estou_fase();
        // Splitting on '\n' gives one entry per line. Blank lines come through as empty strings
        // and are skipped in the loop.
        string[] lines = nameText.text.Split("\n"[0]); // separa as linhas do txt 
        // Any lines before the first header count as first names.
        bool add_first = true;
        for (int i = 0; i < lines.Length; i++) //enquanto ouver pergunta este laço conta 
        {
            // The header lines only switch which list the following lines go into; the headers
            // themselves are not stored.
            if (lines[i] == "FirstNames:")
            {
                add_first = true;
                Debug.Log("adding first names");
            }
            else if (lines[i] == "SurNames:")
            {
                add_first = false;
                Debug.Log("adding surnames");
            }
            else if (lines[i] != "")
            {
                if (add_first)
                {
                    firstnames.Add(lines[i]); //add 
                }
                else 
                {
                    surnames.Add(lines[i]);
                }
            }
        }
        // Fixed positions in firstnames: index 1 is the question and indices 3 to 6 are answers A
        // to D, while indices 0 and 2 are not shown. The file needs at least seven non-empty
        // first-name lines, or this throws ArgumentOutOfRangeException.
        pergunta.text = firstnames[1].ToString(); //1°
        respostaA.text = firstnames[3].ToString(); //2°
        respostaB.text = firstnames[4].ToString(); //3°
        respostaC.text = firstnames[5].ToString();//4°
        respostaD.text = firstnames[6].ToString();//5°
        // Clearing the old listeners first stops the previous round's verdadeira and Falsa wiring
        // from firing along with the new one.
        A.onClick.RemoveAllListeners();
        B.onClick.RemoveAllListeners();
        C.onClick.RemoveAllListeners();
        D.onClick.RemoveAllListeners();
        // The correct button depends only on x: x = 1 or 4 makes A correct, and x = 2 or 3 makes D
        // correct. For example, x = 3 loads the p3 file and wires D to verdadeira.
        if (x == 1)
        {
            A.onClick.AddListener(verdadeira);//pega a posção das perguntar até a pergunta verdadeira/ o resto de falsa
            B.onClick.AddListener(Falsa);
            C.onClick.AddListener(Falsa);
            D.onClick.AddListener(Falsa);
        }
        else if (x == 2)
        {
            A.onClick.AddListener(Falsa);
            B.onClick.AddListener(Falsa);
            C.onClick.AddListener(Falsa);
            D.onClick.AddListener(verdadeira);
        }
        else if (x == 3)
        {
            A.onClick.AddListener(Falsa);
            B.onClick.AddListener(Falsa);
            C.onClick.AddListener(Falsa);
            D.onClick.AddListener(verdadeira);
        }
        else if (x == 4)
        {
            A.onClick.AddListener(verdadeira);
            B.onClick.AddListener(Falsa);
            C.onClick.AddListener(Falsa);
            D.onClick.AddListener(Falsa);
        }
        else if (x == 5)
        {
            A.onClick.AddListener(verdadeira);
            B.onClick.AddListener(Falsa);
            C.onClick.AddListener(Falsa);
            D.onClick.AddListener(Falsa);
        }
    }
    /// <summary>
    /// Spawns the blue effect at the position of the object named ponto_efeito. If an object named
    /// Guerreiro_0000 exists, adds 1 to the Forca of its personagem. The five-second lock starts
    /// either way.
    /// </summary>
    public void verdadeira() // se a pergunta estiver correta
    {
        if (libera == true)
        {
            libera = false;
            efeitos = GameObject.Find("ponto_efeito"); //efeito para frente do heroi
            var efe = Instantiate(efeito_azul); // instancia + deslocamento 
            efe.transform.position = new Vector3(efeitos.transform.position.x, efeitos.transform.position.y, efeitos.transform.position.z);
            heroi = GameObject.Find("Guerreiro_0000"); // vai no fixo objeto
            if (heroi !=null)// se não estiver vaio
            {
                H = heroi.GetComponent<personagem>(); //add o personagem
                this.H.Forca = this.H.Forca + 1; // +1
            }
            StartCoroutine(nooo());//corotina
        }
    }
    public void Falsa() // se a pergunta estiver falsa 
    {
        // The sound plays on every click, locked or not. Only the first click of a round starts
        // the delay.
        gerente_audio.inst.SonsFXToca(5); //som ai
        if (libera == true)
        {
            libera = false;
            StartCoroutine(nooo());
        }
    }
}
