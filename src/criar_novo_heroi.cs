using System;
using UnityEngine;
using UnityEngine.UI;

public class criar_novo_heroi : MonoBehaviour
{
	public GameObject[] Personagem;
	public GameObject pos;
	public int dinheiro;
	public int custo_unidade_1;
	public int custo_unidade_2;
	public int custo_unidade_3;
	public int custo_unidade_4;
	public selecionar novounit;
	public GameObject heroi;
	public GameObject caixa_mouse;
	public GameObject lanceiro_mouse;
	public GameObject atirador_mouse;
	public GameObject kinght_mouse;
	public GameObject mosqueteiro_mouse;
	public GameObject Arqueiro_mouse;
	public GameObject Landskinect_mouse;
	public GameObject chuva_de_flechas_mouse;
	public GameObject Espetos_mouse;
	public GameObject cura_mouse;
	public GameObject Cavalaria_mouse;
	public Sprite image_bloquio;
	protected GameObject visualPurchaseHeroInstance;
	public RaycastHit it;
	public Luta1 chama_reforcos;
	public static event Action<GameObject> HeroPurchaseStarted;
	public static event Action HeroPurchaseCancelled;
	public bool unlockTest;
	public int cont_caixas;
	public int cont_caixas_total;
	public int cont_pikeman;
	public int cont_pikeman_total;
	public int cont_arquibus;
	public int cont_arquibus_total;
	public int cont_kinght;
	public int cont_kinght_total;
	public Text txtcaixa;
	public Text txtlanceiro;
	public Text txtatirador;
	public Text txtcavaleiro;
	Dados_jogador data;
	bool headhunter;
	int temporario;
	bool clicou00;
	bool clicou01;
	bool clicou02;
	bool clicou03;
	float cont = 0.0f;
	float cont2 = 0.0f;
	float cont3 = 0.0f;
	float cont4 = 0.0f;
	public cooldown_botoes barra_cooldow_0botao;
	public cooldown_botoes barra_cooldow_1botao;
	public cooldown_botoes barra_cooldow_2botao;
	public cooldown_botoes barra_cooldow_3botao;
	public qual_heroi_este_botao zero_botao;
	public qual_heroi_este_botao primeiro_botao;
	public qual_heroi_este_botao segundo_botao;
	public qual_heroi_este_botao terceiro_botao;
	int refund;
	public Image BTN_00;
	public Image BTN_01;
	public Image BTN_02;
	public Image BTN_03;
	int botoes; // vai ajuda a identificar qual botao foi apertado
				// vai conter qual botao foi clicado e gasto aquele custo de moedas
	bool heroiselected00, heroiselected01, heroiselected02, heroiselected03;
	private GameObject _purchasedHeroInstance;
	bool controla_trombeta = true;
	public personagem person;

	int total;

	void Start()
	{
		// coloquei aqui porque parece melhor que em UPDATE
		txtcaixa = GameObject.Find("bb").GetComponent<Text>();
		txtlanceiro = GameObject.Find("ll").GetComponent<Text>();
		txtatirador = GameObject.Find("aa").GetComponent<Text>();
		txtcavaleiro = GameObject.Find("cc").GetComponent<Text>();

		novounit = selecionar.instance;

		data = SaveSystem.LoadPlayer();

		temporario = ondeEstou.instance.fase;
		
		if (temporario >= 57 && temporario <= 63)
		{
			headhunter = true;
		}
	}
  	void Update()
	{
		// cronula os cooldows -------------------------------------------------------------------------------------

		if (botoes == 0 || zero_botao.controlador == false) // controla o COOLDOW
		{
			if (clicou00 == true && zero_botao.botao_clicavel == false && heroiselected00 == true) // declara o botao é cliavel
			{
				cont += Time.deltaTime;

				if (zero_botao.controlador == true)
				{ // eu não coloquei na function porque do jeito que está
					// o coulddow começa mais cedo que deveria e chega a 10s = 9.995 ou 9.999
					StartCoroutine(barra_cooldow_0botao.reducao_barra(zero_botao.cooldow_heroi));
					zero_botao.controlador = false; // isso gera um BUG no tempo porque cediste o 10s, mais 10s pelo update
				}

				if (cont > zero_botao.cooldow_heroi)
				{
					clicou00 = false;
					cont = 0;
					zero_botao.botao_clicavel = true;
					zero_botao.controlador = true;
					heroiselected00 = false; // fim do si
						// aqui eu tirei de dentro do IF, se der problema  "volta os codigos"
					if (visualPurchaseHeroInstance != null)
					{
						DestroyVisualPurchasedHeroInstance();
						NotifyHeroPurchaseCancelled(); // isto vai notificar quem criou o IF a onda fica em pedra!!!!
						barra_cooldow_0botao.reset();
						novounit.quantidade_heroi_btn00--;
						novounit.atualiza_UI();
					}
				}
			}
		}
		if (botoes == 1 || primeiro_botao.controlador == false) // controla o COOLDOW
		{
			if (clicou01 == true && primeiro_botao.botao_clicavel == false && heroiselected01 == true)  // declara o botao é cliavel
			{
				cont2 += Time.deltaTime;

				if (primeiro_botao.controlador == true)
				{
					StartCoroutine(barra_cooldow_1botao.reducao_barra(primeiro_botao.cooldow_heroi));
					primeiro_botao.controlador = false;
				} 

				if (cont2 > primeiro_botao.cooldow_heroi)
				{
					clicou01 = false;
					cont2 = 0;
					primeiro_botao.botao_clicavel = true;
					primeiro_botao.controlador = true;
					heroiselected01 = false;  // fim do si
					// aqui eu tirei de dentro do IF, se der problema  "volta os codigos"
					if (visualPurchaseHeroInstance != null)
					{
						DestroyVisualPurchasedHeroInstance();
						NotifyHeroPurchaseCancelled(); // isto vai notificar quem criou o IF a onda fica em pedra!!!!
						barra_cooldow_1botao.reset();
						novounit.quantidade_heroi_btn01--;
						novounit.atualiza_UIlanceiro();
					}
				}
			}
		}
		if (botoes == 2 || segundo_botao.controlador == false) // controla o COOLDOW
		{
			if (clicou02 == true && segundo_botao.botao_clicavel == false && heroiselected02 == true)  // declara o botao é cliavel
			{
				cont3 += Time.deltaTime;

				if (segundo_botao.controlador == true)
				{
					StartCoroutine(barra_cooldow_2botao.reducao_barra(segundo_botao.cooldow_heroi));
					segundo_botao.controlador = false;
				} 

				if (cont3 > segundo_botao.cooldow_heroi)
				{
					clicou02 = false;
					cont3 = 0;
					segundo_botao.botao_clicavel = true;
					segundo_botao.controlador = true;
					heroiselected02 = false;  // fim do si
                    // aqui eu tirei de dentro do IF, se der problema  "volta os codigos"
                    if (visualPurchaseHeroInstance != null)
					{
						DestroyVisualPurchasedHeroInstance();
						NotifyHeroPurchaseCancelled(); // isto vai notificar quem criou o IF a onda fica em pedra!!!!
						barra_cooldow_2botao.reset();
						novounit.quantidade_heroi_btn02--;
						novounit.atualiza_UIstirador();
					}
				}
			}
		}
		if (botoes == 3 || terceiro_botao.controlador == false)// controla o COOLDOW
		{
			if (clicou03 == true && terceiro_botao.botao_clicavel == false && heroiselected03 == true)  // declara o botao é cliavel
			{
				cont4 += Time.deltaTime;

				if (terceiro_botao.controlador == true)
				{
					StartCoroutine(barra_cooldow_3botao.reducao_barra(terceiro_botao.cooldow_heroi));
					terceiro_botao.controlador = false;
				} 

				if (cont4 > terceiro_botao.cooldow_heroi)
				{
					clicou03 = false;
					cont4 = 0;
					terceiro_botao.botao_clicavel = true;
					terceiro_botao.controlador = true;
					heroiselected03 = false;  // fim do si
                    // aqui eu tirei de dentro do IF, se der problema  "volta os codigos"
                    if (visualPurchaseHeroInstance != null)
					{
						DestroyVisualPurchasedHeroInstance();
						NotifyHeroPurchaseCancelled(); // isto vai notificar quem criou o IF a onda fica em pedra!!!!
						barra_cooldow_3botao.reset();
						novounit.quantidade_heroi_btn03--;
						novounit.atualiza_UIcavaleiro();
					}
				}
			}
		}

		
		dinheiro = scoremanager.instance.quantosdegold();

		// para aparecer na tela quantas moedas o player tem
		txtcaixa.text = selecionar.instance.custo_unidade_1.ToString();
		custo_unidade_1 = selecionar.instance.custo_unidade_1; // custo do HEROI

		txtlanceiro.text = selecionar.instance.custo_unidade_2.ToString();
		custo_unidade_2 = selecionar.instance.custo_unidade_2; // custo do HEROI

		txtatirador.text = selecionar.instance.custo_unidade_3.ToString();
		custo_unidade_3 = selecionar.instance.custo_unidade_3; // custo do HEROI

		txtcavaleiro.text = selecionar.instance.custo_unidade_4.ToString();
		custo_unidade_4 = selecionar.instance.custo_unidade_4; // custo do HEROI

		// cancela a compra do personagem ------------------------------------------------
		if (Input.GetMouseButtonDown(0))
		{
			if (visualPurchaseHeroInstance != null)
			{
				// para nao dexar comprar antes terminar o cooldown
				if (botoes == 0 && zero_botao.controlador == false &&
					zero_botao.botao_clicavel == false)
				{
					heroiselected00 = false;  // fim do si
					DestroyVisualPurchasedHeroInstance();
					NotifyHeroPurchaseCancelled(); // isto vai notificar quem criou o IF a onda fica em pedra!!!!
					scoremanager.instance.coletamoedas(refund);
					barra_cooldow_0botao.reset();

					clicou00 = false;
					cont = 0;
					zero_botao.botao_clicavel = true;
					zero_botao.controlador = true;
					novounit.atualiza_UI();
				}
				if (botoes == 1 && primeiro_botao.controlador == false
					&& primeiro_botao.botao_clicavel == false)
				{
					heroiselected01 = false;  // fim do si
                    DestroyVisualPurchasedHeroInstance();
					NotifyHeroPurchaseCancelled(); // isto vai notificar quem criou o IF a onda fica em pedra!!!!
					scoremanager.instance.coletamoedas(refund);

					barra_cooldow_1botao.reset();

					clicou01 = false;
					cont2 = 0;
					primeiro_botao.botao_clicavel = true;
					primeiro_botao.controlador = true;
					novounit.atualiza_UIlanceiro();
				}
				if (botoes == 2 && segundo_botao.controlador == false
					&& segundo_botao.botao_clicavel == false)
				{
					heroiselected02 = false;  // fim do si
                    DestroyVisualPurchasedHeroInstance();
					NotifyHeroPurchaseCancelled(); // isto vai notificar quem criou o IF a onda fica em pedra!!!!
					scoremanager.instance.coletamoedas(refund);

					barra_cooldow_2botao.reset();

					clicou02 = false;
					cont3 = 0;
					segundo_botao.botao_clicavel = true;
					segundo_botao.controlador = true;
					novounit.atualiza_UIstirador();
				}

				if (botoes == 3 && terceiro_botao.controlador == false
					&& terceiro_botao.botao_clicavel == false)
				{
					heroiselected03 = false;  // fim do si
                    DestroyVisualPurchasedHeroInstance();
					NotifyHeroPurchaseCancelled(); // isto vai notificar quem criou o IF a onda fica em pedra!!!!
					scoremanager.instance.coletamoedas(refund);

					barra_cooldow_3botao.reset();

					clicou03 = false;
					cont4 = 0;
					terceiro_botao.botao_clicavel = true;
					terceiro_botao.controlador = true;
					novounit.atualiza_UIcavaleiro();
				}
				// delete os dados da unidadeque o player pode comprar
				if (_purchasedHeroInstance != null)
				{
					// retorna a DISP quando o player excluir o heroi
					int qual_botao_foi = _purchasedHeroInstance.gameObject.GetComponentInChildren<personagem>().botao;
					// se a unidade que o player destruiu era trombeteiro "sem equipamentos" n faz nada de destruir
					if (_purchasedHeroInstance.gameObject.
						GetComponentInChildren<personagem>().Tipo_de_arma != "nada") // ele nao é um trombeteiro
					{
						// ok se ele n é so precisa destruir
						if (qual_botao_foi == 0)
						{
							selecionar.instance.quantidade_heroi_btn00--;
							selecionar.instance.atualiza_UI();
						}
						else if (qual_botao_foi == 1)
						{
							selecionar.instance.quantidade_heroi_btn01--;
							selecionar.instance.atualiza_UIlanceiro();
						}
						else if (qual_botao_foi == 2)
						{
							selecionar.instance.quantidade_heroi_btn02--;
							selecionar.instance.atualiza_UIstirador();
						}
						else if (qual_botao_foi == 3)
						{
							selecionar.instance.quantidade_heroi_btn03--;
							selecionar.instance.atualiza_UIcavaleiro();
						}
					}
					
					Destroy(_purchasedHeroInstance.gameObject);
				}
			}
		}
	}

	// cancela a compra do personagem
	public void DestroyVisualPurchasedHeroInstance()
	{
		Destroy(visualPurchaseHeroInstance.gameObject);
		visualPurchaseHeroInstance = null;
        gerente_audio.inst.X_UI(6);
    }

	// ordena os botoes dos herois na cena QUATRO
	public void Ordena_botoes(qual_heroi_este_botao a, qual_heroi_este_botao b, qual_heroi_este_botao c, qual_heroi_este_botao d, Dados_jogador dataa)
	{
		if (!headhunter)
		{
			BTN_00.sprite = a.image_heroi.sprite;
			zero_botao = a; // usei para pegar o numero do heroi no SWITCH

			// reduz o custo se o player comprou a habilidade
			if (dataa.Reduzir_custos == true)
			{
				zero_botao.custo_heroi = a.custo_heroi - ((a.custo_heroi * 25) / 100);
			}
			if (dataa.cooldown_reduction == true)
			{
				zero_botao.cooldow_heroi = a.cooldow_heroi - ((a.cooldow_heroi * 25f) / 100);
			}

			BTN_01.sprite = b.image_heroi.sprite;
			primeiro_botao = b; // usei para pegar o numero do heroi no SWITCH

			// reduz o custo se o player comprou a habilidade
			if (dataa.Reduzir_custos == true)
			{
				primeiro_botao.custo_heroi = b.custo_heroi - ((b.custo_heroi * 25) / 100);
			}
			if (dataa.cooldown_reduction == true)
			{
				primeiro_botao.cooldow_heroi = b.cooldow_heroi - ((b.cooldow_heroi * 25f) / 100);
			}

			// se comprar o segundo slot de heroi
			if (dataa.Slote_de_soldados01 == true)
			{
				BTN_02.sprite = c.image_heroi.sprite;
				segundo_botao = c; // usei para pegar o numero do heroi no SWITCH

				// reduz o custo se o player comprou a habilidade
				if (dataa.Reduzir_custos == true)
				{
					segundo_botao.custo_heroi = c.custo_heroi - ((c.custo_heroi * 25) / 100);
				}
				if (dataa.cooldown_reduction == true)
				{
					segundo_botao.cooldow_heroi = c.cooldow_heroi - ((c.cooldow_heroi * 25f) / 100);
				}
			}
			else
			{
				BTN_02.sprite = image_bloquio;
			}

			// se o player comprar terceiro slot de heroi
			if (dataa.Slote_de_soldados02 == true)
			{
				BTN_03.sprite = d.image_heroi.sprite;
				terceiro_botao = d; // usei para pegar o numero do heroi no SWITCH

				// reduz o custo se o player comprou a habilidade
				if (dataa.Reduzir_custos == true)
				{
					terceiro_botao.custo_heroi = d.custo_heroi - ((d.custo_heroi * 25) / 100);
				}
				if (dataa.cooldown_reduction == true)
				{
					terceiro_botao.cooldow_heroi = d.cooldow_heroi - ((d.cooldow_heroi * 25f) / 100);
				}
			}
			else
			{
				BTN_03.sprite = image_bloquio;
			}

			// passar os valores que realmente serão usados
			custo_unidade_1 = zero_botao.custo_heroi;
			custo_unidade_2 = primeiro_botao.custo_heroi;
			custo_unidade_3 = segundo_botao.custo_heroi;
			custo_unidade_4 = terceiro_botao.custo_heroi;

			data = dataa;

			// comunica com script que so serve para mandar dados para UI paracolocar o custo dos personagens
			selecionar.instance.custo_unidades(zero_botao.custo_heroi, primeiro_botao.custo_heroi, segundo_botao.custo_heroi, terceiro_botao.custo_heroi);
		}
		else
		{
			BTN_00.sprite = a.image_heroi.sprite;
			zero_botao = a; // usei para pegar o numero do heroi no SWITCH
			BTN_01.sprite = b.image_heroi.sprite;
			primeiro_botao = b; // usei para pegar o numero do heroi no SWITCH
			BTN_02.sprite = c.image_heroi.sprite;
			segundo_botao = c; // usei para pegar o numero do heroi no SWITCH
			BTN_03.sprite = d.image_heroi.sprite;
			terceiro_botao = d; // usei para pegar o numero do heroi no SWITCH

			// passar os valores que realmente serão usados
			custo_unidade_1 = zero_botao.custo_heroi;
			custo_unidade_2 = primeiro_botao.custo_heroi;
			custo_unidade_3 = segundo_botao.custo_heroi;
			custo_unidade_4 = terceiro_botao.custo_heroi;

			data = dataa;

			// comunica com script que so serve para mandar dados para UI paracolocar o custo dos personagens
			selecionar.instance.custo_unidades(zero_botao.custo_heroi, primeiro_botao.custo_heroi, segundo_botao.custo_heroi, terceiro_botao.custo_heroi);
		}
	}

	// cuidar do botao 1
	public void botao_qual_heroi_btn00()
	{
		botoes = 0;
		// 100 para que o player nao possa clicar em um heroi que aleatoriamente foi anexado
		if (zero_botao.Qual_Heroi != 100 &&  dinheiro >= custo_unidade_1) // clicou em um heroi em vermelho
		{
			heroiselected00 = true;// vc clicou em um heroi
			refund = custo_unidade_1;

			// decidir qual heroi está no SLOTE
			if (zero_botao.Qual_Heroi == 0)
			{
				Heroi_caixa(custo_unidade_1, clicou00, botoes);
			}
			if (zero_botao.Qual_Heroi == 1)
			{
				Heroi_Lanceiro(custo_unidade_1, clicou00, botoes);
			}
			if (zero_botao.Qual_Heroi == 2)
			{
				Heroi_Arquibucer(custo_unidade_1, clicou00, botoes);
			}
			if (zero_botao.Qual_Heroi == 3)
			{
				Heroi_kinght(custo_unidade_1, clicou00, botoes);
			}
			if (zero_botao.Qual_Heroi == 4)
			{
				Heroi_mosqueteiro(custo_unidade_1, clicou00, botoes);
			}
			if (zero_botao.Qual_Heroi == 5)
			{
				Heroi_Arqueiro(custo_unidade_1, clicou00, botoes);
			}
			// o heroi 6 é para o arqueiro retornar
			if (zero_botao.Qual_Heroi == 7) 
			{
				Heroi_Landsknect(custo_unidade_1, clicou00, botoes);
			}
			if (zero_botao.Qual_Heroi == 8)
			{
				Heroi_chuva_de_flechas(custo_unidade_1, clicou00, botoes);
			}
			if (zero_botao.Qual_Heroi == 9)
			{
				Heroi_cura(custo_unidade_1, clicou00, botoes);
			}
			if (zero_botao.Qual_Heroi == 10)
			{
				Heroi_espeto(custo_unidade_1, clicou00, botoes);
			}
			if (zero_botao.Qual_Heroi == 11)
			{
				Heroi_cavaleiro(custo_unidade_1, clicou00, botoes);
			}

			clicou00 = true; // tem com saber que o player clicou em algo para não deixar clicar de novo
			zero_botao.botao_clicavel = false; // informa que o botao n é mais clicavel
		}
	}

	// cuidar do botao 2
	public void botao_qual_heroi_btn01()
	{
		botoes = 1;
		// 100 para que o player nao possa clicar em um heroi que aleatoriamente foi anexado
		if (primeiro_botao.Qual_Heroi != 100 &&  dinheiro >= custo_unidade_2) // clicou em um heroi em vermelho
		{
			heroiselected01 = true;
			refund = custo_unidade_2;
			// decidir qual heroi está no SLOTE
			if (primeiro_botao.Qual_Heroi == 0)
			{
				Heroi_caixa(custo_unidade_2, clicou01, botoes);
			}
			if (primeiro_botao.Qual_Heroi == 1)
			{
				Heroi_Lanceiro(custo_unidade_2, clicou01, botoes);
			}
			if (primeiro_botao.Qual_Heroi == 2)
			{
				Heroi_Arquibucer(custo_unidade_2, clicou01, botoes);
			}
			if (primeiro_botao.Qual_Heroi == 3)
			{
				Heroi_kinght(custo_unidade_2, clicou01, botoes);
			}
			if (primeiro_botao.Qual_Heroi == 4)
			{
				Heroi_mosqueteiro(custo_unidade_2, clicou01, botoes);
			}
			if (primeiro_botao.Qual_Heroi == 5)
			{
				Heroi_Arqueiro(custo_unidade_2, clicou01, botoes);
			}
			// o heroi 6 é para o arqueiro retornar
			if (primeiro_botao.Qual_Heroi == 7) // Landsknect
			{
				Heroi_Landsknect(custo_unidade_2, clicou01, botoes);
			}
			if (primeiro_botao.Qual_Heroi == 8)
			{
				Heroi_chuva_de_flechas(custo_unidade_2, clicou01, botoes);
			}
			if (primeiro_botao.Qual_Heroi == 9)
			{
				Heroi_cura(custo_unidade_2, clicou01, botoes);
			}
			if (primeiro_botao.Qual_Heroi == 10)
			{
				Heroi_espeto(custo_unidade_2, clicou01, botoes);
			}
			if (primeiro_botao.Qual_Heroi == 11)
			{
				Heroi_cavaleiro(custo_unidade_2, clicou01, botoes);
			}

			clicou01 = true;
			primeiro_botao.botao_clicavel = false;
		}
	}

	// cuidar do botao 3
	public void botao_qual_heroi_btn02() // SE NAO  TIVER HITHUNTER
	{
		botoes = 2;
		// 100 para que o player nao possa clicar em um heroi que aleatoriamente foi anexado
		if (segundo_botao.Qual_Heroi != 100)
		{
			// clicou em um heroi em vermelho
			if (data.Slote_de_soldados01 == true && !headhunter)
			{
				if (dinheiro >= custo_unidade_3)
				{
					heroiselected02 = true;
					refund = custo_unidade_3;
					// decidir qual heroi está no SLOTE
					if (segundo_botao.Qual_Heroi == 0)
					{
						Heroi_caixa(custo_unidade_3, clicou02, botoes);
					}
					if (segundo_botao.Qual_Heroi == 1)
					{
						Heroi_Lanceiro(custo_unidade_3, clicou02, botoes);
					}
					if (segundo_botao.Qual_Heroi == 2)
					{
						Heroi_Arquibucer(custo_unidade_3, clicou02, botoes);
					}
					if (segundo_botao.Qual_Heroi == 3)
					{
						Heroi_kinght(custo_unidade_3, clicou02, botoes);
					}
					if (segundo_botao.Qual_Heroi == 4)
					{
						Heroi_mosqueteiro(custo_unidade_3, clicou02, botoes);
					}
					if (segundo_botao.Qual_Heroi == 5)
					{
						Heroi_Arqueiro(custo_unidade_3, clicou02, botoes);
					}
					// o heroi 6 é para o arqueiro retornar
					if (segundo_botao.Qual_Heroi == 7) // Landsknect
					{
						Heroi_Landsknect(custo_unidade_3, clicou02, botoes);
					}
					if (segundo_botao.Qual_Heroi == 8)
					{
						Heroi_chuva_de_flechas(custo_unidade_3, clicou02, botoes);
					}
					if (segundo_botao.Qual_Heroi == 9)
					{
						Heroi_cura(custo_unidade_3, clicou02, botoes);
					}
					if (segundo_botao.Qual_Heroi == 10)
					{
						Heroi_espeto(custo_unidade_3, clicou02, botoes);
					}
					if (segundo_botao.Qual_Heroi == 11)
					{
						Heroi_cavaleiro(custo_unidade_3, clicou02, botoes);
					}

					clicou02 = true;
					segundo_botao.botao_clicavel = false;
				}
			}
			// se o player não comprou o segundo slote e comprou o headhunter
			// ele ainda pode comprar o terceiro heroi qupoe sai do headhunter
			else if (headhunter && dinheiro >= custo_unidade_3)
			{
				heroiselected02 = true;
				refund = custo_unidade_3;
				// decidir qual heroi está no SLOTE
				if (segundo_botao.Qual_Heroi == 0)
				{
					Heroi_caixa(custo_unidade_3, clicou02, botoes);
				}
				if (segundo_botao.Qual_Heroi == 1)
				{
					Heroi_Lanceiro(custo_unidade_3, clicou02, botoes);
				}
				if (segundo_botao.Qual_Heroi == 2)
				{
					Heroi_Arquibucer(custo_unidade_3, clicou02, botoes);
				}
				if (segundo_botao.Qual_Heroi == 3)
				{
					Heroi_kinght(custo_unidade_3, clicou02, botoes);
				}
				if (segundo_botao.Qual_Heroi == 4)
				{
					Heroi_mosqueteiro(custo_unidade_3, clicou02, botoes);
				}
				if (segundo_botao.Qual_Heroi == 5)
				{
					Heroi_Arqueiro(custo_unidade_3, clicou02, botoes);
				}
				// o heroi 6 é para o arqueiro retornar
				if (segundo_botao.Qual_Heroi == 7) // Landsknect
				{
					Heroi_Landsknect(custo_unidade_3, clicou02, botoes);
				}
				if (segundo_botao.Qual_Heroi == 8)
				{
					Heroi_chuva_de_flechas(custo_unidade_3, clicou02, botoes);
				}
				if (segundo_botao.Qual_Heroi == 9)
				{
					Heroi_cura(custo_unidade_3, clicou02, botoes);
				}
				if (segundo_botao.Qual_Heroi == 10)
				{
					Heroi_espeto(custo_unidade_3, clicou02, botoes);
				}
				if (segundo_botao.Qual_Heroi == 11)
				{
					Heroi_cavaleiro(custo_unidade_3, clicou02, botoes);
				}

				clicou02 = true;
				segundo_botao.botao_clicavel = false;
			}
		}
	}

	// cuidar do botao 4
	public void botao_qual_heroi_btn03() // SE NAO  TIVER HITHUNTER
	{
		botoes = 3;
		// 100 para que o player nao possa clicar em um heroi que aleatoriamente foi anexado
		if (terceiro_botao.Qual_Heroi != 100)
		{
			// clicou em um heroi em vermelho
			if (data.Slote_de_soldados02 == true && !headhunter)
			{
				// clicou em um heroi e ele tem o suficiente de moedas  
				if (dinheiro >= custo_unidade_4)
				{
					heroiselected03 = true;
					refund = custo_unidade_4;
					// decidir qual heroi está no SLOTE
					if (terceiro_botao.Qual_Heroi == 0)
					{
						Heroi_caixa(custo_unidade_4, clicou03, botoes);
					}
					if (terceiro_botao.Qual_Heroi == 1)
					{
						Heroi_Lanceiro(custo_unidade_4, clicou03, botoes);
					}
					if (terceiro_botao.Qual_Heroi == 2)
					{
						Heroi_Arquibucer(custo_unidade_4, clicou03, botoes);
					}
					if (terceiro_botao.Qual_Heroi == 3)
					{
						Heroi_kinght(custo_unidade_4, clicou03, botoes);
					}
					if (terceiro_botao.Qual_Heroi == 4)
					{
						Heroi_mosqueteiro(custo_unidade_4, clicou03, botoes);
					}
					if (terceiro_botao.Qual_Heroi == 5)
					{
						Heroi_Arqueiro(custo_unidade_4, clicou03, botoes);
					}
					// o heroi 6 é para o arqueiro retornar
					if (terceiro_botao.Qual_Heroi == 7) // Landsknect
					{
						Heroi_Landsknect(custo_unidade_4, clicou03, botoes);
					}
					if (terceiro_botao.Qual_Heroi == 8)
					{
						Heroi_chuva_de_flechas(custo_unidade_4, clicou03, botoes);
					}
					if (terceiro_botao.Qual_Heroi == 9)
					{
						Heroi_cura(custo_unidade_4, clicou03, botoes);
					}
					if (terceiro_botao.Qual_Heroi == 10)
					{
						Heroi_espeto(custo_unidade_4, clicou03, botoes);
					}
					if (terceiro_botao.Qual_Heroi == 11)
					{
						Heroi_cavaleiro(custo_unidade_4, clicou03, botoes);
					}

					clicou03 = true;
					terceiro_botao.botao_clicavel = false;
				}

			}
			// se o player não comprou o segundo slote e comprou o headhunter
			// ele ainda pode comprar o terceiro heroi qupoe sai do headhunter
			else if (headhunter && dinheiro >= custo_unidade_4)
			{
				// clicou em um heroi e ele tem o suficiente de moedas  
				heroiselected03 = true;
				refund = custo_unidade_4;
				// decidir qual heroi está no SLOTE
				if (terceiro_botao.Qual_Heroi == 0)
				{
					Heroi_caixa(custo_unidade_4, clicou03, botoes);
				}
				if (terceiro_botao.Qual_Heroi == 1)
				{
					Heroi_Lanceiro(custo_unidade_4, clicou03, botoes);
				}
				if (terceiro_botao.Qual_Heroi == 2)
				{
					Heroi_Arquibucer(custo_unidade_4, clicou03, botoes);
				}
				if (terceiro_botao.Qual_Heroi == 3)
				{
					Heroi_kinght(custo_unidade_4, clicou03, botoes);
				}
				if (terceiro_botao.Qual_Heroi == 4)
				{
					Heroi_mosqueteiro(custo_unidade_4, clicou03, botoes);
				}
				if (terceiro_botao.Qual_Heroi == 5)
				{
					Heroi_Arqueiro(custo_unidade_4, clicou03, botoes);
				}
				// o heroi 6 é para o arqueiro retornar
				if (terceiro_botao.Qual_Heroi == 7) // Landsknect
				{
					Heroi_Landsknect(custo_unidade_4, clicou03, botoes);
				}
				if (terceiro_botao.Qual_Heroi == 8)
				{
					Heroi_chuva_de_flechas(custo_unidade_4, clicou03, botoes);
				}
				if (terceiro_botao.Qual_Heroi == 9)
				{
					Heroi_cura(custo_unidade_4, clicou03, botoes);
				}
				if (terceiro_botao.Qual_Heroi == 10)
				{
					Heroi_espeto(custo_unidade_4, clicou03, botoes);
				}
				if (terceiro_botao.Qual_Heroi == 11)
				{
					Heroi_cavaleiro(custo_unidade_4, clicou03, botoes);
				}

				clicou03 = true;
				terceiro_botao.botao_clicavel = false;
			}
		}
	}

	// valor float para nao diribuir
	float valor_float()
	{
		float numzin = UnityEngine.Random.Range(0.001f, 0.09f);

		return numzin;
	}

	public void Heroi_caixa(int custo, bool clicou, int b)
	{
		if (dinheiro >= custo && clicou == false && !headhunter)
		{
			visualPurchaseHeroInstance = Instantiate(caixa_mouse);

			selecionar.instance.atualizacoin(custo);

			_purchasedHeroInstance = Instantiate(Personagem[0]);
			_purchasedHeroInstance.transform.position = new Vector3(pos.transform.position.x, pos.transform.position.y, pos.transform.position.z + valor_float());
			_purchasedHeroInstance.gameObject.GetComponentInChildren<personagem>().botao = b; // colocando do botao a qual unidade pertence
			
			novounit.novoHeoi(b); // para sortear um novo heroi.

			// so liga isso se for INIMIGO
			NotifyHeroPurchaseStarted(_purchasedHeroInstance);

			
			// ---------------- conquistas contador
			cont_caixas++;
			cont_caixas_total = PlayerPrefs.GetInt("cont_caixas_total");
			cont_caixas_total = cont_caixas_total + 1;
			PlayerPrefs.SetInt("cont_caixas_total", cont_caixas_total);
			conquista_avalia();

			scoremanager.instance.perdemoedas(custo);

            gerente_audio.inst.X_UI(22);
        }
		else if (dinheiro >= custo && clicou == false && headhunter)
		{
			selecionar.instance.atualizacoin(custo);

			_purchasedHeroInstance = Instantiate(Personagem[0]);
			_purchasedHeroInstance.transform.position = new Vector3(pos.transform.position.x, pos.transform.position.y, pos.transform.position.z + valor_float());

			scoremanager.instance.perdemoedas(custo);

            gerente_audio.inst.X_UI(22);
        }
        else
        {
            gerente_audio.inst.X_UI(6);
        }
	}

	public void Heroi_Lanceiro(int custo, bool clicou, int b)
	{
		if (dinheiro >= custo && clicou == false && !headhunter)
		{
			visualPurchaseHeroInstance = Instantiate(lanceiro_mouse);

			selecionar.instance.atualizacoin(custo);

			_purchasedHeroInstance = Instantiate(Personagem[1]);
			_purchasedHeroInstance.transform.position = new Vector3(pos.transform.position.x, pos.transform.position.y, pos.transform.position.z + valor_float());
			_purchasedHeroInstance.gameObject.GetComponentInChildren<personagem>().botao = b; // colocando do botao a qual unidade pertence

			novounit.novoHeoi(b); // para sortear um novo heroi.

			// so liga isso se for INIMIGO
			NotifyHeroPurchaseStarted(_purchasedHeroInstance);

			
			// ---------------- conquistas contador
			cont_pikeman++;
			cont_pikeman_total = PlayerPrefs.GetInt("cont_pikeman_total");
			cont_pikeman_total = cont_pikeman_total + 1;
			PlayerPrefs.SetInt("cont_pikeman_total", cont_pikeman_total);
			conquista_avalia();

			scoremanager.instance.perdemoedas(custo);

			if (controla_trombeta) //  se eu ainda n toquei a trombeta
			{ // novo_personagem() = soma 2 numeros aleatorio
                gerente_audio.inst.x_UI_vairolar(novo_personagem());
				controla_trombeta = false;
			}
			else
			{ // se n, toca só o
				gerente_audio.inst.X_UI(1);
			}
		}
		else if (dinheiro >= custo && clicou == false && headhunter)
		{
			selecionar.instance.atualizacoin(custo);

			_purchasedHeroInstance = Instantiate(Personagem[1]);
			_purchasedHeroInstance.transform.position = new Vector3(pos.transform.position.x, pos.transform.position.y, pos.transform.position.z + valor_float());

			scoremanager.instance.perdemoedas(custo);

            gerente_audio.inst.X_UI(22);
        }
        else
        {
            gerente_audio.inst.X_UI(6);
        }
	}

	public void Heroi_Arquibucer(int custo, bool clicou, int b)
	{
		if (dinheiro >= custo && clicou == false && !headhunter)
		{
			visualPurchaseHeroInstance = Instantiate(atirador_mouse);

			selecionar.instance.atualizacoin(custo);

			_purchasedHeroInstance = Instantiate(Personagem[2]);
			_purchasedHeroInstance.transform.position = new Vector3(pos.transform.position.x, pos.transform.position.y, pos.transform.position.z + valor_float());
			_purchasedHeroInstance.gameObject.GetComponentInChildren<personagem>().botao = b; // colocando do botao a qual unidade pertence

			novounit.novoHeoi(b); // para sortear um novo heroi.

			// so liga isso se for INIMIGO
			NotifyHeroPurchaseStarted(_purchasedHeroInstance);

			
			// ---------------- conquistas contador
			cont_arquibus++;
			cont_arquibus_total = PlayerPrefs.GetInt("cont_arquibus_total");
			cont_arquibus_total = cont_arquibus_total + 1;
			PlayerPrefs.SetInt("cont_arquibus_total", cont_arquibus_total);
			conquista_avalia();

			scoremanager.instance.perdemoedas(custo);

			if (controla_trombeta) //  se eu ainda n toquei a trombeta
			{ // novo_personagem() = soma 2 numeros aleatorio
                gerente_audio.inst.x_UI_vairolar(novo_personagem());
				controla_trombeta = false;
			}
			else
			{ // se n, toca só o
				gerente_audio.inst.X_UI(1);
			}
		}
		else if (dinheiro >= custo && clicou == false && headhunter)
		{
			selecionar.instance.atualizacoin(custo);

			_purchasedHeroInstance = Instantiate(Personagem[2]);
			_purchasedHeroInstance.transform.position = new Vector3(pos.transform.position.x, pos.transform.position.y, pos.transform.position.z + valor_float());

			scoremanager.instance.perdemoedas(custo);

            gerente_audio.inst.X_UI(22);
        }
        else
        {
            gerente_audio.inst.X_UI(6);
        }
	}

	public void Heroi_kinght(int custo, bool clicou, int b)
	{
		if (dinheiro >= custo && clicou == false && !headhunter)
		{
			visualPurchaseHeroInstance = Instantiate(kinght_mouse);

			selecionar.instance.atualizacoin(custo);

			_purchasedHeroInstance = Instantiate(Personagem[3]);
			_purchasedHeroInstance.transform.position = new Vector3(pos.transform.position.x, pos.transform.position.y, pos.transform.position.z + valor_float());
			_purchasedHeroInstance.gameObject.GetComponentInChildren<personagem>().botao = b; // colocando do botao a qual unidade pertence

			novounit.novoHeoi(b); // para sortear um novo heroi.

			// so liga isso se for INIMIGO
			NotifyHeroPurchaseStarted(_purchasedHeroInstance);

			
			// ---------------- conquistas contador
			cont_kinght++;
			cont_kinght_total = PlayerPrefs.GetInt("cont_kinght_total");
			cont_kinght_total = cont_kinght_total + 1;
			PlayerPrefs.SetInt("cont_kinght_total", cont_kinght_total);
			conquista_avalia();

			scoremanager.instance.perdemoedas(custo);

			if (controla_trombeta) //  se eu ainda n toquei a trombeta
			{ // novo_personagem() = soma 2 numeros aleatorio
                gerente_audio.inst.x_UI_vairolar(novo_personagem());
				controla_trombeta = false;
			}
			else
			{ // se n, toca só o
				gerente_audio.inst.X_UI(1);
			}
		}
		else if (dinheiro >= custo && clicou == false && headhunter)
		{
			selecionar.instance.atualizacoin(custo);

			_purchasedHeroInstance = Instantiate(Personagem[3]);
			_purchasedHeroInstance.transform.position = new Vector3(pos.transform.position.x, pos.transform.position.y, pos.transform.position.z + valor_float());

			scoremanager.instance.perdemoedas(custo);

            gerente_audio.inst.X_UI(22);
        }
        else
        {
            gerente_audio.inst.X_UI(6);
        }
	}

	public void Heroi_mosqueteiro(int custo, bool clicou, int b)
	{
		if (dinheiro >= custo && clicou == false && !headhunter)
		{
			visualPurchaseHeroInstance = Instantiate(mosqueteiro_mouse);

			selecionar.instance.atualizacoin(custo);

			_purchasedHeroInstance = Instantiate(Personagem[4]);
			_purchasedHeroInstance.transform.position = new Vector3(pos.transform.position.x, pos.transform.position.y, pos.transform.position.z + valor_float());
			_purchasedHeroInstance.gameObject.GetComponentInChildren<personagem>().botao = b; // colocando do botao a qual unidade pertence

			novounit.novoHeoi(b); // para sortear um novo heroi.

			// so liga isso se for INIMIGO
			NotifyHeroPurchaseStarted(_purchasedHeroInstance);

			
			scoremanager.instance.perdemoedas(custo);

			if (controla_trombeta) //  se eu ainda n toquei a trombeta
			{ // novo_personagem() = soma 2 numeros aleatorio
                gerente_audio.inst.x_UI_vairolar(novo_personagem());
				controla_trombeta = false;
			}
			else
			{ // se n, toca só o
				gerente_audio.inst.X_UI(1);
			}
		}
		else if (dinheiro >= custo && clicou == false && headhunter)
		{
			selecionar.instance.atualizacoin(custo);

			_purchasedHeroInstance = Instantiate(Personagem[4]);
			_purchasedHeroInstance.transform.position = new Vector3(pos.transform.position.x, pos.transform.position.y, pos.transform.position.z + valor_float());

			scoremanager.instance.perdemoedas(custo);

            gerente_audio.inst.X_UI(22);
        }
        else
        {
            gerente_audio.inst.X_UI(6);
        }
	}

	public void Heroi_Arqueiro(int custo, bool clicou, int b)
	{
		if (dinheiro >= custo && clicou == false && !headhunter)
		{
			visualPurchaseHeroInstance = Instantiate(Arqueiro_mouse);

			selecionar.instance.atualizacoin(custo);

			if (data.Arqueiro_com_alcance == false)
			{
				_purchasedHeroInstance = Instantiate(Personagem[5]);
			}
			else
			{
				_purchasedHeroInstance = Instantiate(Personagem[6]);
			}

			_purchasedHeroInstance.transform.position = new Vector3(pos.transform.position.x, pos.transform.position.y, pos.transform.position.z + valor_float());
			_purchasedHeroInstance.gameObject.GetComponentInChildren<personagem>().botao = b; // colocando do botao a qual unidade pertence

			novounit.novoHeoi(b); // para sortear um novo heroi.

			// so liga isso se for INIMIGO
			NotifyHeroPurchaseStarted(_purchasedHeroInstance);

			scoremanager.instance.perdemoedas(custo);

			if (controla_trombeta) //  se eu ainda n toquei a trombeta
			{ // novo_personagem() = soma 2 numeros aleatorio
                gerente_audio.inst.x_UI_vairolar(novo_personagem());
				controla_trombeta = false;
			}
			else
			{ // se n, toca só o
				gerente_audio.inst.X_UI(1);
			}
		}
		else if (dinheiro >= custo && clicou == false && headhunter)
		{
			selecionar.instance.atualizacoin(custo);

			_purchasedHeroInstance = Instantiate(Personagem[5]);
			_purchasedHeroInstance.transform.position = new Vector3(pos.transform.position.x, pos.transform.position.y, pos.transform.position.z + valor_float());

			scoremanager.instance.perdemoedas(custo);

            gerente_audio.inst.X_UI(22);
        }
        else
        {
            gerente_audio.inst.X_UI(6);
        }
	}

	public void Heroi_Landsknect(int custo, bool clicou, int b)
	{
		if (dinheiro >= custo && clicou == false)
		{
			visualPurchaseHeroInstance = Instantiate(Landskinect_mouse);

			selecionar.instance.atualizacoin(custo);

			_purchasedHeroInstance = Instantiate(Personagem[7]);
			_purchasedHeroInstance.transform.position = new Vector3(pos.transform.position.x, pos.transform.position.y, pos.transform.position.z + valor_float());
			_purchasedHeroInstance.gameObject.GetComponentInChildren<personagem>().botao = b; // colocando do botao a qual unidade pertence

			novounit.novoHeoi(b); // para sortear um novo heroi.

			// so liga isso se for INIMIGO
			NotifyHeroPurchaseStarted(_purchasedHeroInstance);

			scoremanager.instance.perdemoedas(custo);

			if (controla_trombeta) //  se eu ainda n toquei a trombeta
			{ // novo_personagem() = soma 2 numeros aleatorio
                gerente_audio.inst.x_UI_vairolar(novo_personagem());
				controla_trombeta = false;
			}
			else
			{ // se n, toca só o
				gerente_audio.inst.X_UI(1);
			}
		}
        else
        {
            gerente_audio.inst.X_UI(6);
        }
	}

	public void Heroi_chuva_de_flechas(int custo, bool clicou, int b)
	{
		if (dinheiro >= custo && clicou == false && !headhunter)
		{
			visualPurchaseHeroInstance = Instantiate(chuva_de_flechas_mouse);

			selecionar.instance.atualizacoin(custo);

			_purchasedHeroInstance = Instantiate(Personagem[8]);
			_purchasedHeroInstance.transform.position = new Vector3(pos.transform.position.x, pos.transform.position.y, pos.transform.position.z + valor_float());
			_purchasedHeroInstance.gameObject.GetComponentInChildren<personagem>().botao = b; // colocando do botao a qual unidade pertence

			novounit.novoHeoi(b); // para sortear um novo heroi.

			// so liga isso se for INIMIGO
			NotifyHeroPurchaseStarted(_purchasedHeroInstance);

			scoremanager.instance.perdemoedas(custo);

            gerente_audio.inst.X_UI(1);
        }
		else if (dinheiro >= custo && clicou == false && headhunter)
		{
			selecionar.instance.atualizacoin(custo);

			_purchasedHeroInstance = Instantiate(Personagem[8]);
			_purchasedHeroInstance.transform.position = new Vector3(pos.transform.position.x, pos.transform.position.y, pos.transform.position.z + valor_float());

			scoremanager.instance.perdemoedas(custo);

            gerente_audio.inst.X_UI(22);
        }
        else
        {
            gerente_audio.inst.X_UI(6);
        }
	}

	public void Heroi_cura(int custo, bool clicou, int b)
	{
		if (dinheiro >= custo && clicou == false && !headhunter)
		{
			visualPurchaseHeroInstance = Instantiate(cura_mouse);

			selecionar.instance.atualizacoin(custo);

			_purchasedHeroInstance = Instantiate(Personagem[9]);
			_purchasedHeroInstance.transform.position = new Vector3(pos.transform.position.x, pos.transform.position.y, pos.transform.position.z + valor_float());
			_purchasedHeroInstance.gameObject.GetComponentInChildren<personagem>().botao = b; // colocando do botao a qual unidade pertence

			novounit.novoHeoi(b); // para sortear um novo heroi.

			// so liga isso se for INIMIGO
			NotifyHeroPurchaseStarted(_purchasedHeroInstance);

			scoremanager.instance.perdemoedas(custo);

            gerente_audio.inst.X_UI(1);
        }
		else if (dinheiro >= custo && clicou == false && headhunter)
		{
			selecionar.instance.atualizacoin(custo);

			_purchasedHeroInstance = Instantiate(Personagem[9]);
			_purchasedHeroInstance.transform.position = new Vector3(pos.transform.position.x, pos.transform.position.y, pos.transform.position.z + valor_float());

			scoremanager.instance.perdemoedas(custo);

            gerente_audio.inst.X_UI(22);
        }
        else
        {
            gerente_audio.inst.X_UI(6);
        }
	}

	public void Heroi_espeto(int custo, bool clicou, int b)
	{
		if (dinheiro >= custo && clicou == false && !headhunter)
		{
			visualPurchaseHeroInstance = Instantiate(Espetos_mouse);

			selecionar.instance.atualizacoin(custo);

			_purchasedHeroInstance = Instantiate(Personagem[10]);
			_purchasedHeroInstance.transform.position = new Vector3(pos.transform.position.x, pos.transform.position.y, pos.transform.position.z + valor_float());
			_purchasedHeroInstance.gameObject.GetComponentInChildren<personagem>().botao = b; // colocando do botao a qual unidade pertence

			novounit.novoHeoi(b); // para sortear um novo heroi.

			// so liga isso se for INIMIGO
			NotifyHeroPurchaseStarted(_purchasedHeroInstance);

			scoremanager.instance.perdemoedas(custo);

            gerente_audio.inst.X_UI(22);
        }
		else if (dinheiro >= custo && clicou == false && headhunter)
		{
			selecionar.instance.atualizacoin(custo);

			_purchasedHeroInstance = Instantiate(Personagem[10]);
			_purchasedHeroInstance.transform.position = new Vector3(pos.transform.position.x, pos.transform.position.y, pos.transform.position.z + valor_float());

			scoremanager.instance.perdemoedas(custo);

            gerente_audio.inst.X_UI(22);
        }
        else
        {
            gerente_audio.inst.X_UI(6);
        }
	}

	public void Heroi_cavaleiro(int custo, bool clicou, int b)
	{
		if (dinheiro >= custo && clicou == false)
		{
			visualPurchaseHeroInstance = Instantiate(Cavalaria_mouse);

			selecionar.instance.atualizacoin(custo);

			_purchasedHeroInstance = Instantiate(Personagem[11]);
			_purchasedHeroInstance.transform.position = new Vector3(pos.transform.position.x, pos.transform.position.y, pos.transform.position.z + valor_float());
			_purchasedHeroInstance.gameObject.GetComponentInChildren<personagem>().botao = b; // colocando do botao a qual unidade pertence

			novounit.novoHeoi(b); // para sortear um novo heroi.

			// so liga isso se for INIMIGO
			NotifyHeroPurchaseStarted(_purchasedHeroInstance);

			scoremanager.instance.perdemoedas(custo);

            gerente_audio.inst.x_UI_vairolar(40);
        }
        else
        {
            gerente_audio.inst.X_UI(6);
        }
	}

	public void Heroi_to_arms()
	{
		int q_her = numeroaleatorioo();

		if (q_her == 1)
		{
			visualPurchaseHeroInstance = Instantiate(lanceiro_mouse);
		}
		else if (q_her == 2)
		{
			visualPurchaseHeroInstance = Instantiate(atirador_mouse);
		}
		else if (q_her == 3)
		{
			visualPurchaseHeroInstance = Instantiate(kinght_mouse);
		}
		else if (q_her == 4)
		{
			visualPurchaseHeroInstance = Instantiate(mosqueteiro_mouse);
		}
		else if (q_her == 5)
		{
			visualPurchaseHeroInstance = Instantiate(Arqueiro_mouse);
		}
		else if (q_her == 7)
		{
			visualPurchaseHeroInstance = Instantiate(Landskinect_mouse);
		}

		_purchasedHeroInstance = Instantiate(Personagem[q_her]);
		_purchasedHeroInstance.transform.position = new Vector3(pos.transform.position.x, pos.transform.position.y, pos.transform.position.z + valor_float());
		person = _purchasedHeroInstance.gameObject.GetComponentInChildren<personagem>();
		person.botao = 100;
		person.HP = 1;

		// so liga isso se for INIMIGO
		NotifyHeroPurchaseStarted(_purchasedHeroInstance);
	}

	// sorteia qual o heroi vira aleatorio
	int numeroaleatorioo()
	{
		System.Random _random = new System.Random();// qual numero aleatorio o player esta querendo

		int number = _random.Next(1, 7);

		if (number == 6)
		{
			number = 5;
		}
		return number; // controla o numero aleatorio

	}

	public int novo_personagem()
	{
		System.Random _random = new System.Random();// para usar no pause o numero do som
		int number = _random.Next(38, 39);

		return number;
	}

	void conquista_avalia()
	{
		total = cont_pikeman + cont_kinght + cont_arquibus;
		if (cont_pikeman == (total / 3) && cont_kinght == (total / 3) && cont_arquibus == (total / 3) && total >= 9)
		{
			if (!SteamManager.Initialized) { return; }

			UnlockSteamAchievement("NEW_ACHIEVEMENT_1_0");
		}

		if (PlayerPrefs.GetInt("cont_pikeman_total") >= 30)
		{
			if (!SteamManager.Initialized) { return; }

			UnlockSteamAchievement("NEW_ACHIEVEMENT_1_1");
		}
		if (PlayerPrefs.GetInt("cont_arquibus_total") >= 20)
		{
			if (!SteamManager.Initialized) { return; }

			UnlockSteamAchievement("NEW_ACHIEVEMENT_1_2");
		}
		if (PlayerPrefs.GetInt("cont_kinght_total") >= 10)
		{
			if (!SteamManager.Initialized) { return; }

			UnlockSteamAchievement("NEW_ACHIEVEMENT_1_3");
		}
		if (PlayerPrefs.GetInt("cont_caixas_total") >= 50)
		{
			if (!SteamManager.Initialized) { return; }

			UnlockSteamAchievement("NEW_ACHIEVEMENT_1_4");
		}

		Level_manager.inst.atualizadados(cont_pikeman, cont_arquibus, cont_kinght, total);

	}

	public void UnlockSteamAchievement(string id)
	{
		teststeamachievement(id);


		if (!unlockTest) // se eu ainda n tenho a conquista n entra
		{
			Steamworks.SteamUserStats.SetAchievement(id);
			Steamworks.SteamUserStats.StoreStats();
		}
	}

	void teststeamachievement(string id)
	{
		Steamworks.SteamUserStats.GetAchievement(id, out unlockTest);
	}

	public void NotifyHeroPurchaseStarted(GameObject hero)
	{
		if (HeroPurchaseStarted != null)
		{
			HeroPurchaseStarted(hero);
		}
	}

	void NotifyHeroPurchaseCancelled()
	{
		if (HeroPurchaseCancelled != null)
		{
			HeroPurchaseCancelled();
		}
	}
}
