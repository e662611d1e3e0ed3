using System;
using System.Collections;
using UnityEngine;
using Random = System.Random;

public class Luta1 : MonoBehaviour
{
	//PEGA DADOS DO JOGADOR//

	// Verifica se os inimigos é hedhunters

	private Dados_jogador data; 

	// O valor é reduzido para equilibrar os mapas com o head hunters
	public bool headhunter;
	private int temporario;

	//Personagem humano//
	[SerializeField]
	public personagem Heroi;

	// Personagem orc//
	public personagem alvoatual;

	//robo do orc//
	public IAinimigo_movimento temporariox;

	//robo do orc que para o personagem//
	public IAinimigo_movimento inimigo_volteaandar;

	// Dados de input de movimento do personagem//
	public bool anima_ai = true;
	public bool para_frent = true;
	public SpriteRenderer visivel;
	private Transform orc_position;

	//area de batalha, local de detecção de inimigos//
	public Transform position;

	// area que recebe o objeto do personagem//
	public GameObject pai;

	// retira de brigas caso não esteja na area de batalha ou area de dano na base//
	public bool naoclikavel;
	protected bool controle_naoclicavel = true;


	//Variaveis de luta//

	public int luta;
	public int vall;
	private int cura;
	public int sorte;

	
	//Variaveis de localização//
	//dos heroes que estou perto//
	
	//HEroi estão enfrente de mim//
	public Collider2D box01;
	public Collider2D box02;
	public Collider2D box03;
	public Collider2D box04;

	// Heroi pelas costas//
	public golpe_por_tras golpeado;
	protected bool valor_temp;

	//Ambas são de localização dos inimigos//
	public GameObject targuet1;
	public GameObject targuet2;

	//TEXTO DE DANO E BARRA DE VIDA//
	public Vida vidabarra;

	// Efeito de morte//
	public GameObject personagemmorrendo;
	public GameObject local_morte;
	public float vector = 0.05f;

	// Verifika se o herói morreu//
	bool heroi_morto;

	//CONFIGURA DADOS INICIAIS//
	private void Awake() 	{
		alvoatual = new personagem();
		data = SaveSystem.LoadPlayer();

	}

	//VALORES ESTATISTICOS DE DEFESA E ATAQUE, VERIFICA SE HEROI VIVO//
	void LateUpdate()         {
		if(Heroi.HP <=0)        {
                heroi_morto = true;
				destroi_heroi();
          }
	}

	//atualiza os dados do herói//
	public void atualiza_heroi()	{
		data = SaveSystem.LoadPlayer();

	}


	

	//verifica se é minha missão headhunter é diferente//
	// fases 57 a 62 são headhunter//
	private void Start()	{
		//herda valores de quantidade de inimigos caso seja headhunters//
		temporario = ondeEstou.instance.fase;
		if(temporario >= 57 && temporario <= 62  )
		{
			headhunter = true;
		}
		// Ativa e desativa as áreas de mensagem de como atacar//
		if(box01 != null)         {
              box01.enabled = false;
          }
		if(box02 != null)		{
              box02.enabled = false;
          }
		if(box03 != null)		{
              box03.enabled = false;
          }
		if(box04 != null)		{
              box04.enabled = false;
          }
		StartCoroutine(Espera());
	}

	// Safeture de testes do tempo de ativação das caixas de mensagem//

	private IEnumerator Espera()
	{
          yield return new WaitForSeconds(3);
          if(box01 != null)         {
              box01.enabled = true;
          }
		if(box02 != null)		{
              box02.enabled = true;
          }
		if(box03 != null)		{
              box03.enabled = true;
          }
		if(box04 != null)		{
              box04.enabled = true;
          }
	}

	// O ataque inimigo e libera o mesmo caso não existam mais inimigos//

	public void Fim_da_luta()	{
		if (controle_naoclicavel== false)
		{
			 naoclikavel = false;
		}
		
	}


	private IEnumerator tempo_sair()	{
		yield return new WaitForSeconds(2);
		 if(alvoatual == null)
		 {
		 	Heroi.LUTANDO_COM_ORC = false;
		 }
	}

	// Desativa o inimigo caso saia da área//

	protected void OnTriggerExit2D(Collider2D outro)	
 	{
 		 if(outro.gameObject.CompareTag("peleverde"))
		 {
		 	 if(alvoatual == outro.GetComponent<personagem>())
			{
			 	if(alvoatual == outro.GetComponent<personagem>())
				{
				 	alvoatual = null;
					Heroi.inimigo = false;
					controle_naoclicavel = false;
					StartCoroutine(tempo_sair());
					// desliga animador do herói//
					luta = 0;
					lutas();
				}
			}
		}
 	}

 	//area que ativa o combate//

	protected void OnTriggerStay2D(Collider2D outro)	
 	{
		if(outro.gameObject.CompareTag("peleverde"))
		{

		// Lutas contra soldados que estão alinhados//
		 	if(Heroi.inimigo == false)
			{
			 	if(alvoatual == null)
			 	{
					// Verifica se o herói esta relaxado para não ativar o combate//
					if(Heroi.defesa != 0)
					{
					  
						 temporariox = outro.GetComponent<IAinimigo_movimento>();

						 // Verifica se o inimigo está livre, caso esteja é criado o combate//
						 if(temporariox.HEROI == Heroi)
						 {
							// posição do orc//
							orc_position = outro.GetComponent<Transform>();

							// define que poderei manter os inimigos clicaveis//
							naoclikavel = true;

							// Desativa o lutador//
							Heroi.LUTANDO_COM_ORC = true;


							// Ativa batalha ativa//
						 	alvoatual = outro.GetComponent<personagem>();
							inimigo_volteaandar = outro.GetComponent<IAinimigo_movimento>();
							Heroi.inimigo = true;

							// Pega frente correta do combate//
							targuet1 = alvoatual.posicao_de_orc;
							if(targuet1 != null && targuet2 != null)
							{
								if(targuet1.transform.position.x < targuet2.transform.position.x)
								{
									valor_temp = true;
									golpeado.contato = true;
								}
						 		else
								{
									valor_temp = false;
									golpeado.contato = false;
								}
							}

								
					
						// Atacando de frente//
							if(golpeado.contato == true 
							&& alvoatual == outro.GetComponent<personagem>() 
							&& alvoatual.HP > 0
							&& valor_temp == true
							&& Heroi.inimigo == true)
							{
								Heroi.anim.SetBool("andar", false);
								Heroi.anim.SetBool("idle", true);
								Heroi.anim.SetBool("Luta_de_costas", true);
							}
							else
							if(golpeado.contato == false
							&& alvoatual == outro.GetComponent<personagem>()
							&& alvoatual.HP > 0
							&& valor_temp == false
							&& Heroi.inimigo == true)
							{
								Heroi.anim.SetBool("andar", false);
								Heroi.anim.SetBool("idle", true);
								Heroi.anim.SetBool("luta_interativa_1", true);
							}

						// liberando ataques//
						//PikeMan//
							if( Heroi.name == "Pikeman")
							{
								if(Heroi.inimigo == true)
								{
									Heroi.anim.SetBool("estocada", false);
								}
							}
						// ARQUEBUSIER//
							if( Heroi.name == "Arquebusier" )
							{
										if(Heroi.inimigo == true)
										{
											Heroi.anim.SetBool("disparo", false);
											Heroi.anim.SetBool("recarga", false);
										}
							}
						}
							// Realiza batalha com Herois não clickados//
						else
						if(temporariox.HEROI != Heroi
						&& temporariox.HEROI != null 
						&& Heroi.inimigo == false
						&& Heroi.emmovimento == false)
						{


							// posição do orc//
							orc_position = outro.GetComponent<Transform>();

							// define que poderei manter os inimigos clicaveis//
							naoclikavel = true;

							// Desativa o lutador//
							Heroi.LUTANDO_COM_ORC = true;


							// Ativa batalha ativa//
						 	alvoatual = outro.GetComponent<personagem>();
							inimigo_volteaandar = outro.GetComponent<IAinimigo_movimento>();
							Heroi.inimigo = true;

							// Pega frente correta do combate//
							targuet1 = alvoatual.posicao_de_orc;
							if(targuet1 != null && targuet2 != null)
							{
								if(targuet1.transform.position.x < targuet2.transform.position.x)
								{
									valor_temp = true;
									golpeado.contato = true;
								}
						 		else
								{
									valor_temp = false;
									golpeado.contato = false;
								}
							}

								
					
						// Atacando de frente//
							if(golpeado.contato == true && alvoatual == outro.GetComponent<personagem>() && alvoatual.HP > 0 && valor_temp == true && Heroi.inimigo == true)
							{
								Heroi.anim.SetBool("andar", false);
								Heroi.anim.SetBool("idle", true);
								Heroi.anim.SetBool("Luta_de_costas", true);
								
							}
							else
							if(golpeado.contato == false && alvoatual == outro.GetComponent<personagem>() && alvoatual.HP > 0 && valor_temp == false && Heroi.inimigo == true)
							{
								Heroi.anim.SetBool("andar", false);
								Heroi.anim.SetBool("idle", true);
								Heroi.anim.SetBool("luta_interativa_1", true);
							}

						// liberando ataques//
						//PikeMan//
							if( Heroi.name == "Pikeman")
							{
								if(Heroi.inimigo == true)
								{
									Heroi.anim.SetBool("estocada", false);
								}
							}
						// ARQUEBUSIER//
							if( Heroi.name == "Arquebusier" )
							{
										if(Heroi.inimigo == true)
										{
											Heroi.anim.SetBool("disparo", false);
											Heroi.anim.SetBool("recarga", false);
										}
							}
						}
					}
				}
			}
		}			
	}

	// para cavalo//

	public void pary()
	{
		inimigo_volteaandar.reducao();
	}
		
	// liga e descliga lutas//		
	private void lutas()		{
		if(luta == 0)
		{
			
			anima_ai = true;
			Heroi.anim.SetBool("idle", true);
			Heroi.anim.SetBool("luta_interativa_1", false);
			Heroi.anim.SetBool("Luta_de_costas", false);
			Heroi.anim.SetBool("andar", false);
					
		}	
	}
		
	//SONS DE ESPADA//
	public void corte()     {
		gerente_audio.inst.X_Espada(sons_espada());
    }

	// Ataque de todos os heróis (exceto pikeman e artilheiro)											
	public void compararstatos() 	{
		if(alvoatual != null)
			{
				if( Heroi.HP >= 0 && alvoatual.HP > 0)
					{
						sorte = numeroaleatorioo();
						if((sorte + (Heroi.destreza - alvoatual.defesa) )>= 13)
						{
							animation_dano();
						}
						else
						{
									if( Heroi.name == "Knight")
									{
										gerente_audio.inst.X_impacto(sons_cortes_espada());
									}
								else
									{
										gerente_audio.inst.X_Espada(sons_espada());
									}
						}
					}
				else
					{
						luta = 0;
						lutas();
					}	
			}
	}

	// Verifica a armadura do alvo, demonstra os danos causados aos mesmos//
		public void animation_dano()	{
			if(alvoatual.armadura >= 10)
			{
				if( Heroi.name == "Captain Aldrick")
				{
					danosofrido_inimigo(Heroi.Forca - 4);
					gerente_audio.inst.X_Espada(acerto_espada());
				}
				else
				if(Heroi.name == "Arquebusier" || Heroi.name == "Pikeman")
				{
					//dano aos heróis//
					danosofrido_inimigo(Heroi.Forca - 4);
					gerente_audio.inst.X_Espada(acerto_espada());
				}
				else
				{
					danosofrido_inimigo(Heroi.Forca - 2);
					gerente_audio.inst.X_impacto(ataque_cavaleiro());
				}
				
			}
				else
			if(alvoatual.armadura > 0)
			{
				if( Heroi.name == "Captain Aldrick")
				{
					danosofrido_inimigo(Heroi.Forca - 2);
					gerente_audio.inst.X_Espada(acerto_espada());
				}
				else
				if(Heroi.name == "Arquebusier" || Heroi.name == "Pikeman")
				{
					//dano aos heróis//
					danosofrido_inimigo(Heroi.Forca - 2);
					gerente_audio.inst.X_Espada(acerto_espada());
				}
				else
				{
					//dano aos heróis//
					danosofrido_inimigo(Heroi.Forca - 1);
					gerente_audio.inst.X_impacto(ataque_cavaleiro());
				}

			}
			else
			{
				danosofrido_inimigo(Heroi.Forca);
				if( Heroi.name == "Captain Aldrick")
				{
					gerente_audio.inst.X_Espada(acerto_espada());
				}
				else
				if( Heroi.name == "Arquebusier" || Heroi.name == "Pikeman")
				{
					gerente_audio.inst.X_Espada(acerto_espada());
				}
				else
				{
					gerente_audio.inst.X_impacto(ataque_cavaleiro());
				}
			}
			
			if(alvoatual.armadura - Heroi.penetracaoarmadura > 0)
			{
				alvoatual.armadura =  alvoatual.armadura - Heroi.penetracaoarmadura;
			}
			else
			{
				alvoatual.armadura = 0;
			}
		}

	/// aplica dano de cura se estiver na batalha//
	public void curar_funcao()	{
		if(data.Cura_passiva == true)
		{
			if(Heroi.HP < Heroi.max_hp && Heroi.defesa != 0 && headhunter == false)
			{	
				
				Heroi.HP = Heroi.HP +1;
			}
		}
	}

	// Destroi Heroi Toc//

		public void destroi_heroi()     {
			// So executa se ele existe//
			if(Heroi.defesa != 0)
			{
					// cria objeto de morte//
					GameObject g = Instantiate(personagemmorrendo);
					g.transform.position = new Vector3(local_morte.transform.position.x,
					local_morte.transform.position.y,
					local_morte.transform.position.z + vector);

					// SALVA HEROIS MORRENDO//
					int heroismortos = PlayerPrefs.GetInt("HEROIS_MORTOS");
					heroismortos = heroismortos + 1;
					PlayerPrefs.SetInt("HEROIS_MORTOS",heroismortos);
					Level_manager.inst.atualiza_HEROIS_MORTOS(PlayerPrefs.GetInt("HEROIS_MORTOS"));
			
			}

			GameObject parent = this.transform.parent.gameObject;
			// desliga sistema de sempre estar ao lado do inimigo//
          	this.transform.parent = null;

          	//desativa segurança de nao receber ataques sem slot//
			  Heroi.inimigo = false;

			//Para inimigos//
          	if(inimigo_volteaandar != null)       {
            	inimigo_volteaandar.Emfrente = true;
          	}
		  	

			// Atualiza botões//
			
			if(Heroi.botao == 0)
			{
				selecionar.instance.quantidade_heroi_btn00 = selecionar.instance.quantidade_heroi_btn00 - 1;
				selecionar.instance.atualiza_UI();
			}
			else
			if(Heroi.botao == 1)
			{
				selecionar.instance.quantidade_heroi_btn01 = selecionar.instance.quantidade_heroi_btn01 - 1;
				selecionar.instance.atualiza_UIlanceiro();
			}
			else
			if(Heroi.botao == 2)
			{
				selecionar.instance.quantidade_heroi_btn02 = selecionar.instance.quantidade_heroi_btn02 - 1;
				selecionar.instance.atualiza_UIstirador();
			}
			else
			if(Heroi.botao == 3)
			{
				selecionar.instance.quantidade_heroi_btn03 = selecionar.instance.quantidade_heroi_btn03 - 1;
				selecionar.instance.atualiza_UIcavaleiro();
			}

			Destroy(parent);
			Destroy(this.gameObject);			
		}

	// dano onde estou//
		public void danosofrido_inimigo(int dano)		{
			alvoatual.HP = alvoatual.HP - dano;
			
			alvo_inimigo();
			alvoatual.ferimento_piscar();
			
		}

		// Prepara som do segundo nivel#

		public void alvo_inimigo() {
          if(alvoatual.name == "Orc Elite")         {
               X_orc_son(orc_elite_recebe_dano());
          }
		  else
		  if(alvoatual.name == "Goblin")		  	  {
               X_orc_son(goblin_recebe_dano());
          }
		  else
		  if(alvoatual.name == "Orc")		  	  {
               X_orc_son(orc_recebe_dano());
          }
		  else
		  if(alvoatual.name == "Lasher")		  	  {
               X_orc_son(orc_recebe_dano());
          }
		  else
		  if(alvoatual.name == "Shooter")          {
               X_orc_son(atirador_recebe_dano());
          }
		   else
		  if(alvoatual.name == "Hunter")    {
               X_orc_son(atirador_recebe_dano());
          }
        }


		public void X_Son(int vall)      {
             gerente_audio.inst.SonsFXToca(vall);
        }
		public void X_Herois_son(int vall)      {
             gerente_audio.inst.sons_Ataques_herois_SonsFXToca(vall);
        }
		public void X_orc_son(int vall)      {
             gerente_audio.inst.sons_Ataques_inimigos_SonsFXToca(vall);
        }
		public void X_UI_son(int vall)      {
             gerente_audio.inst.sons_efeitos_UI_SonsFXToca(vall);
        }
		public void X_Importantes_son(int vall)      {
             gerente_audio.inst.Efeitos_inportantesxd_SonsFXToca(vall);
        }
		public void ataque_aldrick()      {
            gerente_audio.inst.sons_Ataques_herois_SonsFXToca(voz_ataque_aldrick());
        }
		        
		private int voz_ataque_aldrick()        {
            Random ax = new Random();
            return ax.Next(4, 6);
        }

		private int numeroaleatorioo()     {
            Random ax = new Random();
            return ax.Next(1, 20);
        }

		private int numeroaleatorioo_menor()     {
			 Random ax = new Random();
            return ax.Next(0, 1);
		}

        private int acerto_espada()        {
            Random ax = new Random();
            return ax.Next(7, 14);
        }

       private int sons_espada()        {
            Random ax = new Random();
            return ax.Next(2, 4);
        }
        private int sons_estocada()        {
            Random ax = new Random();
            return ax.Next(5, 7);
        }

        private int sons_cortes_espada()        {
            Random ax = new Random();
            return ax.Next(1, 2);
        }

        private int sons_cortes_espada_2()        {
            Random ax = new Random();
            return ax.Next(7, 10);
        }

        private int ataque_cavaleiro()        {
            Random ax = new Random();
            return ax.Next(11, 11);
        }
        private int orc_elite_recebe_dano()        {
            Random ax = new Random();
            return ax.Next(3, 6);
        }
        private int orc_recebe_dano()        {
            Random ax = new Random();
            return ax.Next(0, 2);
        }
        private int goblin_recebe_dano()        {
            Random ax = new Random();
            return ax.Next(7, 8);
        }
         private int atirador_recebe_dano()        {
            Random ax = new Random();
            return ax.Next(9, 10);
        }
}
