/*
 * Tracks how many of each of four unit types were made and prices them. custo_unidades sets the
 * current and base costs; novoHeoi raises the count for index 0 to 3 and calls the matching
 * atualiza method, which recomputes that unit's cost from its base and count.
 */
using UnityEngine;

public class selecionar : MonoBehaviour
{
    public GameObject painel_heroi;
    public GameObject painel_orc;
    public string nomedoalvo;
    public int coin;
    protected int cont;
    protected int cont2;
    public bool ativapainel = true;


    /// <summary>
    /// Reassigned in every Awake, so it refers to the most recently awakened instance.
    /// </summary>
    public static selecionar instance = null;

    public int quantidade_heroi_btn00 = 0;
    public int quantidade_heroi_btn01 = 0;
    public int quantidade_heroi_btn02 = 0;
    public int quantidade_heroi_btn03 = 0;

    //botoes
    public int custo_unidade_1; //soldado inicial
    public int custo_unidade_2;//lanceiro
    public int custo_unidade_3;//arqueiro
    public int custo_unidade_4;//cavaleiro

    public int custo_unidade_1_base;//soldado inicial
    public int custo_unidade_2_base;//lanceiro
    public int custo_unidade_3_base;//arqueiro
    public int custo_unidade_4_base;//cavaleiro

    public personagem heroix;
    public personagem heroiy;
    public GameObject selectedunit;
    public GameObject selectedunit2;

    /// <summary>
    /// Base copies keep the starting prices, so scaling always starts from them rather than from an
    /// already raised cost.
    /// </summary>
    public void custo_unidades(int a, int b, int c, int d)
    {
        custo_unidade_1 = a;
        custo_unidade_2 = b;
        custo_unidade_3 = c;
        custo_unidade_4 = d;
        custo_unidade_1_base = a;
        custo_unidade_2_base = b;
        custo_unidade_3_base = c;
        custo_unidade_4_base = d;
    }

    public void atualiza_UI()
    {
        // Cost stays at base for up to two units, then grows with count over 2 using integer
        // division, multiplying first: base 10 and count 3 give 30 / 2 = 15, count 4 gives 20.
        if (quantidade_heroi_btn00 > 2)
        {
            custo_unidade_1 = custo_unidade_1_base * quantidade_heroi_btn00 / 2;
        }
        else
        {
            custo_unidade_1 = custo_unidade_1_base;
        }
    }
    public void atualiza_UIlanceiro()
    {
        if (quantidade_heroi_btn01 > 2)
        {
            custo_unidade_2 = custo_unidade_2_base * quantidade_heroi_btn01 / 2;
        }
        else
        {
            custo_unidade_2 = custo_unidade_2_base;
        }
    }
    public void atualiza_UIstirador()
    {
        if (quantidade_heroi_btn02 > 2)
        {
            custo_unidade_3 = custo_unidade_3_base * quantidade_heroi_btn02 / 2;
        }
        else
        {
            custo_unidade_3 = custo_unidade_3_base;
        }
    }
    public void atualiza_UIcavaleiro()
    {
        if (quantidade_heroi_btn03 > 2)
        {
            custo_unidade_4 = custo_unidade_4_base * quantidade_heroi_btn03 / 2;
        }
        else
        {
            custo_unidade_4 = custo_unidade_4_base;
        }
    }
    void Awake()
    {
        instance = this;
    }

  

    

    /// <summary>
    /// Next excludes its upper bound, so these return 0 to 1, 3 to 4 and 7 to 20.
    /// </summary>
    int numero_efeito_de_selecao()
    {
        return new System.Random().Next(0, 2);
    }
    int numero_som_de_entendido_confirmando()
    {
        return new System.Random().Next(3, 5);
    }
    int numero_som_de_entendido_herois()
    {
        return new System.Random().Next(7, 21);
    }
    #region instanciadoraherois

    /// <summary>
    /// Indexes outside 0 to 3 change nothing.
    /// </summary>
    public void novoHeoi(int qual)
    {
        if (qual == 0)
        {
            quantidade_heroi_btn00 = quantidade_heroi_btn00 + 1;
                atualiza_UI();
        }

        if (qual == 1)
        {
            quantidade_heroi_btn01 = quantidade_heroi_btn01+1;
                atualiza_UIlanceiro();
        }

        if (qual == 2)
        {
            quantidade_heroi_btn02 = quantidade_heroi_btn02+1;
                atualiza_UIstirador();
        }

        if (qual == 3)
        {
            quantidade_heroi_btn03 = quantidade_heroi_btn03+1;
                atualiza_UIcavaleiro();
        }

    }
    #endregion


    /// <summary>
    /// Only stores the value; no cost is checked or deducted here.
    /// </summary>
    public void atualizacoin(int c)
    {
        coin = c;
    }
}
