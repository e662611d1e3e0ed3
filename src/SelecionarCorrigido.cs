/*
 * Tracks gold and four unit counts, and prices each unit kind from how many have been recruited.
 * custo_unidades sets the current and base costs together. novoHeoi raises a count and then
 * recalculates that kind's cost. The static instance set in Awake gives other scripts one shared
 * object to call.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class SelecionarCorrigido : MonoBehaviour
{
    public bool ativapainel = true;
    public GameObject painel_heroi, painel_orc;

    public string nomedoalvo;
    public int custo_unidade_1 = 50;
    public int custo_unidade_2 = 100;
    public int custo_unidade_3 = 150;
    public int custo_unidade_4 = 200;

    /// <summary>
    /// Base costs are what the scaling multiplies; they are kept apart from the current costs so
    /// repeated recalculation never compounds.
    /// </summary>
    public int custo_unidade_1_base = 50;
    public int custo_unidade_2_base = 100;
    public int custo_unidade_3_base = 150;
    public int custo_unidade_4_base = 200;

    public int coin;
    protected int cont;
    protected int cont2;
    public static SelecionarCorrigido instance;

    public int quantidade_caixa = 0;
    public int quantidade_lanceiro = 0;
    public int quantidade_atirador = 0;
    public int quantidade_cavaleiros = 0;

    public void custo_unidades(int custo1, int custo2, int custo3, int custo4)
    {
        custo_unidade_1 = custo1;
        custo_unidade_2 = custo2;
        custo_unidade_3 = custo3;
        custo_unidade_4 = custo4;

        custo_unidade_1_base = custo1;
        custo_unidade_2_base = custo2;
        custo_unidade_3_base = custo3;
        custo_unidade_4_base = custo4;

    }

    public void atualiza_UI()
    {
        // A count of 2 or fewer charges the base cost. Above that the cost is base times count over
        // 2, multiplied first so an odd count keeps its half: base 50 and count 3 give 150 / 2 =
        // 75.
        if (quantidade_caixa > 2)
        {
            custo_unidade_1 = custo_unidade_1_base * quantidade_caixa / 2;
        }
        else
        {
            custo_unidade_1 = custo_unidade_1_base;
        }
    }

    public void atualiza_UIlanceiro()
    {
        if (quantidade_lanceiro > 2)
        {
            // With base 100 and quantidade_lanceiro 5 this is 500 / 2 = 250 in integer division.
            custo_unidade_2 = custo_unidade_2_base * quantidade_lanceiro / 2;
        }
        else
        {
            custo_unidade_2 = custo_unidade_2_base;
        }
    }

    public void atualiza_UIstirador()
    {
        if (quantidade_atirador > 2)
        {
            custo_unidade_3 = custo_unidade_3_base * quantidade_atirador / 2;
        }
        else
        {
            custo_unidade_3 = custo_unidade_3_base;
        }
    }


    public void atualiza_UIcavaleiro()
    {
        if (quantidade_cavaleiros > 2)
        {
            custo_unidade_4 = custo_unidade_4_base * quantidade_cavaleiros / 2;
        }
        else
        {
            custo_unidade_4 = custo_unidade_4_base;
        }
    }



    void Awake()
    {
        // If several copies exist, instance points to the one whose Awake runs last.
        instance = this;
    }





    int numero_efeito_de_selecao()
    {
        var _random = new System.Random();
        // Next excludes its upper bound, so this yields 0 or 1; the two methods below yield 3 or
        // 4, and 7 to 20.
        int x = _random.Next(0, 2);

        return x;

    }

    int numero_som_de_entendido_confirmando()
    {
        var _random = new System.Random();
        int x = _random.Next(3, 5);

        return x;

    }

    int numero_som_de_entendido_herois()
    {
        var _random = new System.Random();
        int x = _random.Next(7, 21);

        return x;

    }





    public void novoHeoi(GameObject h, int qual, GameObject painel)
    {
        // qual 1, 2 and 3 raise quantidade_lanceiro, quantidade_atirador and
        // quantidade_cavaleiros; any other value changes no count or cost.
        if (qual == 1)
        {
            quantidade_lanceiro += 1;
            atualiza_UIlanceiro();

        }
        if (qual == 2)
        {
            quantidade_atirador += 1;
            atualiza_UIstirador();

        }
        if (qual == 3)
        {
            quantidade_cavaleiros += 1;
            atualiza_UIcavaleiro();

        }

    }

    public void atualizacoin(int c)
    {
        coin = c;
    }



}
