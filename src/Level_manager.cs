using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Steamworks;
//Script de controle da fase

public class Level_manager : MonoBehaviour
{
    public Veterano vet;
    public GameObject heroiprincipal;//Herói principal.
    public int win;//win é a contagem dos ini migos
    public int vidas;//vida é a vida do heroi principal
     public static Level_manager inst;
     public bool jogocomecou;//verificar se a partida começou
     public bool controll;//para a play mode 

     protected int temporario;

    private bool headhunter = false;//flag do modo hunter

     private int temporario_;

     public int temp;
     //var para atualizar a quantidade de inimigos.
        public Dados_jogador data;
        public int cont_pikeman;
        public int cont_arquibus;
        public int cont_kinght;
        public int total;
        
        public bool unlockTest = false; //conquista ja desbloqueada

     private void Awake() 
     {

            temporario_ = ondeEstou.instance.fase;
            if(temporario_>=57 && temporario_<=63)
            {
                headhunter=true;
            }

        if (inst == null)
        {
            inst = this;
            DontDestroyOnLoad(gameObject);
        }
        else if (inst != null)
        {
            Destroy(gameObject);
        }
        
        SceneManager.sceneLoaded += Carregar;//chama sempre que uma scena é carregada
    }

    private void OnDestroy()
    {
        SceneManager.sceneLoaded -= Carregar;//copias destruidas nao respondem mais
    }

     // Start is called before the first frame update
     void Start()
    {
        vet = gameObject.GetComponent<Veterano>(); 
        scoremanager.instance.GameStartScoreM();
        startGame();
    }

    // Update is called once per frame
    void Update()
    {
        //A cada frame, chamar a UImanger para atualizar as UIS
        UImanager.inst.UpdateUI(); 
        
        //Win é o número de inimigos vivos
        //Vidas é a vida do herói principal
        //jogo começou é uma flag para saber se gamer over ou win  game já foi solicitado
        //Temporario recebe o indice da fase atual
        //controll serve para quando o tempo em play mode acbar( visto que o jogo continua 
        //na menu screen) não repetir o tela de vitória ou derrota quando win ou vidas recebem
        //novos valores.
        if(controll == false)
        {
            if(vidas ==0){StartCoroutine(noo());}
              if(win == 0 && (vidas != 0 || headhunter))//derrota no mesmo frame nao salva; no hunter vidas 0 e a vitoria
            {
                temp = ondeEstou.instance.fase;
                data = SaveSystem.LoadPlayer();

                conquista_avalia_level();

                 // SISTEMA DE MELHORIAS
                 if(temporario == 13 ) 
                  {
                    if(data.xp02 == false)//Primeira vez que terminar a fase -> upgrade
                    {
                       data.xp02 = true;
                       data.pontos_upgrade = data.pontos_upgrade + 1;
                     }
                  } else if(temporario == 22 ) 
                  {
                    if(data.xp03 == false)//Primeira vez que terminar a fase -> upgrade
                    {
                       data.xp03 = true;
                       data.pontos_upgrade = data.pontos_upgrade + 1;
                     }
                  } else if(temporario == 25 ) 
                  {
                    if(data.xp04 == false)//Primeira vez que terminar a fase -> upgrade
                    {
                       data.xp04 = true;
                       data.pontos_upgrade = data.pontos_upgrade + 1;
                     }
                  } else if(temporario == 28 ) 
                  {
                    if(data.xp05 == false)//Primeira vez que terminar a fase -> upgrade
                    {
                       data.xp05 = true;
                       data.pontos_upgrade = data.pontos_upgrade + 1;
                     }
                  }else if(temporario == 31 ) 
                  {
                    if(data.xp06 == false)//Primeira vez que terminar a fase -> upgrade
                    {
                       data.xp06 = true;
                       data.pontos_upgrade = data.pontos_upgrade + 1;
                     }
                  }
                  else if(temporario == 32 )
                  {
                      if(data.galeria == false) {data.galeria = true;}
                  }
                  else if(temporario == 34)
                  {
                        if(data.xp07 == false) 
                        {
                            data.xp07 = true;
                            data.pontos_upgrade = data.pontos_upgrade + 1;//+
                        }
                  }
                  else if(temporario == 36)
                  {
                  if(data.survival == false) {data.survival = true;}   
                  }
                  else if(temporario == 38)
                  {
                        if(data.xp08 == false) 
                        {
                            data.xp08 = true;
                            upgrade_conquista();
                            data.pontos_upgrade = data.pontos_upgrade + 1;//+
                        }
                  }
                  else if(temporario == 41)
                  {
                    if(data.head_hunter == false) {data.head_hunter = true;}//hunter-mode
                  }//46 -  The End - conquista diario
                  else if (temporario == 46 ) 
                  {
                      if(data.diario_e_fim_do_jogo == false) 
                        {
                            data.diario_e_fim_do_jogo = true;
                            /************FIM DE JOGO**/conquista_avalia_zerou();
                            Nenhum_morto();
                        }
                  }
                  else if(temporario == 50)
                  {
                      if(data.survival_ponte_pequena == false) {data.survival_ponte_pequena = true;}//surv-mode
                  }
                  else if(temporario == 51)
                  {
                      if(data.survival_Cidade == false) {data.survival_Cidade = true;}//surv-mode
                  }
                  else if(temporario == 52)
                  {
                      if(data.survival_Castelo == false) {data.survival_Castelo = true;}//surv-mode
                  }
                  else if(temporario == 53)
                  {
                      if(data.survival_Estrada == false) {data.survival_Estrada = true;}//surv-mode
                  }
                  else if(temporario == 54)
                  {
                      if(data.survival_Montanha == false) {data.survival_Montanha = true;}//surv-mode
                  }
                  else if(temporario == 55)
                  {
                      if(data.survival_floresta == false) {data.survival_floresta = true;}//surv-mode
                  }
                  else if(temporario == 56)
                  {
                     if(data.survival_Pontegrande == false) 
                     {
                         data.survival_Pontegrande = true;
                         sobrevivente();//CONQ-PLAT
                     }

                  }
                  else if(temporario == 57)
                  {
                      if(data.hunter_ponte_pequena == false) {data.hunter_ponte_pequena = true;}//hunter-mode
                  }
                  else if(temporario == 58)
                  {
                      if(data.hunter_Cidade == false) {data.hunter_Cidade = true;}//hunter-mode
                  }
                  else if(temporario == 59)
                  {
                      if(data.hunter_Castelo == false) {data.hunter_Castelo = true;}//hunter-mode
                  }
                  else if(temporario == 60)
                  {
                      if(data.hunter_Estrada == false) {data.hunter_Estrada = true;}//hunter-mode
                  }
                  else if(temporario == 61)
                  {
                      if(data.hunter_Montanha == false) {data.hunter_Montanha = true;}//hunter-mode
                  }
                  else if(temporario == 62)
                  {
                      if(data.hunter_floresta == false) {data.hunter_floresta = true;}//hunter-mode
                  }
                  else if(temporario == 63)
                  {
                     if(data.hunter_Pontegrande == false) {data.hunter_Pontegrande = true; 
                     head_hunter();}//CONQ-PLAT
                  }
                  data.next_level(this);//CHamar o save ao terminar a fase
                  SaveSystem.SaveGame(data);//Chamada de save aprimorada
                  PlayerPrefs.SetInt("level"+data.level, 1);//Level Maximo que desbloqueou 
                  vet.salvar_veteranos();//Chamada para save de veteranos.

                  StartCoroutine(noo());
            }
        }
        
    }
    public IEnumerator noo()
    {
        controll = true;//para play mode, travar não por 1000 vezes
        yield return new WaitForSeconds(.2f);
        gerente_audio.inst.atualiza();
        if(vidas>0)
        {
          wingame(); 
        }else if(headhunter == true && vidas <= 0)
          {
            wingame(); 
          }
        if(vidas <= 0 && headhunter == false)
        {
             if(temporario == 2)
             {
               Debug.Log("teststeamachievement");
               como_fez_isso();
             }
            gameover(); 
        }
        
        //fim da corrotina
    }

    //Chamado sempre que carregar uma scena
    public void Carregar(Scene cena, LoadSceneMode modo)
    {
        if(ondeEstou.instance.fase != 0 && ondeEstou.instance.fase != 1 &&
        ondeEstou.instance.fase != 47 && ondeEstou.instance.fase != 48
        && ondeEstou.instance.fase != 49)
        {
            startGame();//se não estive scena do menu 
        }
      
    }

    //Atualiza os objetos presentes na cena pela instancia do level mangaer
    public void atualiza(int c)
    {
        win = c;
    }
    //Quando um inimigo for morto é usado para contabilizar
    public void That_is_one()
    {
        win--;  
        if(win == -1)
        {
         win=0;   
        }
    }
    public void reduz_vidas()
    {
        if(vidas >= 1)
        {
            vidas--;   
        }
        if(vidas < 0)
        {
            vidas = 0;
        }
        if(vidas >0)
        {
           gerente_audio.inst.x_UI_vairolar(30);     
        }
    }

    //Se o player morrer chama a game over UI
    private void gameover()
    {
        gerente_audio.inst.Son_Derrota();
        UImanager.inst.GameOverUI();
        jogocomecou = false; 
    }
    //Se o player vencer chama a win UI
    private void wingame()
    {
        gerente_audio.inst.Son_Vitoria();
        UImanager.inst.WingameUI();
        jogocomecou = false;  
    }
    
    public IEnumerator tempo_vitoria()//fim de jogo
    {
        yield return new WaitForSeconds(.5f);
    }

    //Start game, quando o level é iniciado
    //Define o win e vidas por scena levando em conta o indice, incluindo novas fases no if and else
    private void startGame()
    {
          controll = false;//para play mode
          jogocomecou = true;
         UImanager.inst.StartUI();
        temporario = ondeEstou.instance.fase;
        headhunter = temporario>=57 && temporario<=63;//flag da fase iniciada
        if(temporario == 2)
        {
            vidas = 3;
            win = 4;
        }
        if(temporario == 3)
        {
            vidas = 3;
            win = 20;
        }
        if(temporario == 4)
        {
            vidas = 3;
            win = 20;
        }
        if(temporario == 5)
        {
            vidas = 3;
            win = 20;
        }
        if(temporario == 6)
        {
             vidas = 3;
             win = 20;
        }
         if(temporario == 7)
        {
             vidas = 3;
             win = 30;
        }
        if(temporario == 8)
        {
             vidas = 3;
             win = 30;
        }
        if(temporario == 9)
        {
             vidas = 3;
             win = 30;
        }
        if(temporario == 10)
        {
             vidas = 3;
             win = 50;
        }
         if(temporario == 11)
        {
             vidas = 3;
             win = 50;
        }
         if(temporario == 12)
        {
             vidas = 3;
             win = 50;
        }
         if(temporario == 13)
        {
             vidas = 3;
             win = 50;
        }
         if(temporario == 14)
        {
             vidas = 3;
             win = 50;
        }
         if(temporario == 15)
        {
             vidas = 3;
             win = 100;
        }
         if(temporario == 16)
        {
             vidas = 3;
             win = 30;
        }
         if(temporario == 17)
        {
             vidas = 3;
             win = 30;
        }
        if(temporario == 18)
        {
             vidas = 3;
             win = 30;
        }
        if(temporario == 19)
        {
             vidas = 3;
             win = 30;
        }
        if(temporario == 20)
        {
             vidas = 3;
             win = 30;
        }
        if(temporario == 21)
        {
             vidas = 3;
             win = 30;
        }
       if(temporario == 22)
        {
             vidas = 3;
             win = 30;
        }
       if(temporario == 23)
        {
             vidas = 3;
             win = 30;
        }
        if(temporario == 24)
        {
             vidas = 3;
             win = 50;
        }
        if(temporario == 25)
        {
             vidas = 3;
             win = 50;
        }
        if(temporario == 26)
        {
             vidas = 3;
             win = 50;
        }
        if(temporario == 27)
        {
             vidas = 3;
             win = 30;
        }
        if(temporario == 28)
        {
             vidas = 3;
             win = 30;
        }
        if(temporario == 29)
        {
             vidas = 3;
             win = 60;
        }
        if(temporario == 30)
        {
             vidas = 3;
             win = 30;
        }
        if(temporario == 31)
        {
             vidas = 3;
             win = 60;
        }
       if(temporario == 32)
        {
             vidas = 3;
             win = 80;
        }
       if(temporario == 33)
        {
             vidas = 3;
             win = 70;
        }
       if(temporario == 34)
        {
             vidas = 3;
             win = 100;
        }
       if(temporario == 35)
        {
             vidas = 3;
             win = 100;
        }
       if(temporario == 36)
        {
             vidas = 3;
             win = 100;
        }
       if(temporario == 37)
        {
             vidas = 3;
             win = 100;
        }
       if(temporario == 38)
        {
             vidas = 3;
             win = 120;
        }
       if(temporario == 39)
        {
             vidas = 3;
             win = 145;
        }
        if(temporario == 40)
        {
             vidas = 3;
             win = 100;
        }
       if(temporario == 41)
        {
             vidas = 3;
             win = 160;
        }
       if(temporario == 42)
        {
             vidas = 3;
             win = 80;
        }
       if(temporario == 43)
        {
             vidas = 3;
             win = 31;
        }
       if(temporario == 44)
        {
             vidas = 3;
             win = 111;
        }
      if(temporario == 45)
        {
             vidas = 3;
             win = 200;
        }
       if(temporario == 46)
        {
             vidas = 3;
             win = 435;
        }
        if(temporario == 50)
        {
             vidas = 3;
             win = 130;
        }
        if(temporario == 51)
        {
             vidas = 3;
             win = 180;
        }
        if(temporario == 52)
        {
             vidas = 3;
             win = 145;
        }
        if(temporario == 53)
        {
             vidas = 3;
             win = 145;
        }
        if(temporario == 54)
        {
             vidas = 3;
             win = 145;
        }
        if(temporario == 55)
        {
             vidas = 3;
             win = 40;
        }
        if(temporario == 56)
        {
             vidas = 3;
             win = 120;
        }
        if(temporario == 57)
        {
             vidas = 2;
             win = 2;
        }
        if(temporario == 58)
        {
             vidas = 3;
             win = 3;
        }
        if(temporario == 59)
        {
             vidas = 3;
             win = 3;
        }
        if(temporario == 60)
        {
             vidas = 3;
             win = 3;
        }
        if(temporario == 61)
        {
             vidas = 3;
             win = 3;
        }
        if(temporario == 62)
        {
             vidas = 3;
             win = 3;
        }
        if(temporario == 63)
        {
             vidas = 3;
             win = 3;
        }
    }


    // Save de estatistica dos inimigos por fase
    public void atualizadados(int cont_pikemanx, int cont_arquibusx,int cont_kinghtx,int totalx)
    {
            cont_pikeman = cont_pikemanx;
            cont_arquibus = cont_arquibusx;
            cont_kinght = cont_kinghtx;
            total = totalx;
    }

///                       STEAM.

    // chamado ao perder a fase 2
    public void como_fez_isso()
    {
        if (!SteamManager.Initialized)
        {
            return;
        }

        UnlockSteamAchievement("NEW_ACHIEVEMENT_2_11");// PER. Como voce fez isso? 
    }

    //Quando zerar o jogo chamar aqui.
    public void conquista_avalia_zerou()
    {
        if (!SteamManager.Initialized)
        {
            return;
        }

        UnlockSteamAchievement("NEW_ACHIEVEMENT_2_1");
    }


    //Ao terminar a ultima fase de survival
    public void sobrevivente()
    {
        if (!SteamManager.Initialized)
        {
            return;
        }

        UnlockSteamAchievement("NEW_ACHIEVEMENT_2_2");
    }

    //Ao terminar a ultima fase de hunter
    public void head_hunter()
    {
        if (!SteamManager.Initialized)
        {
            return;
        }

        UnlockSteamAchievement("NEW_ACHIEVEMENT_2_3");//PER.  Quanto vale a vida de um humano?
    }

    //Recebe o valor de herois mortos
    public void atualiza_HEROIS_MORTOS(int x)
    {
      if(x>=100)
      {
        if (!SteamManager.Initialized)
        {
            return;
        }

         UnlockSteamAchievement("NEW_ACHIEVEMENT_2_4");
      }
    }

    //Recebe quantos inimigos matou
    public void atualiza_matou_inimigos(int x)
    {
      if(x>=1000 && x < 10000)
      {
        if (!SteamManager.Initialized)
        {
            return;
        }

        UnlockSteamAchievement("NEW_ACHIEVEMENT_2_5");// PER. Criaturas das Trevas
      }

      if(x >= 10000)
      {
        if (!SteamManager.Initialized)
        {
            return;
        }

        UnlockSteamAchievement("NEW_ACHIEVEMENT_2_6");

      }
    }
    //quando uma melhoria for ganha testar aqui
    public void upgrade_conquista()
    {
        if (!SteamManager.Initialized)
        {
            return;
        }

        UnlockSteamAchievement("NEW_ACHIEVEMENT_2_7");//PER. SABEDORIA DO ANCIÃO
    }

     public void conquista_avalia_level()
    {
        if(data.Experiente)
        {
        if (!SteamManager.Initialized)
        {
            return;
        }

        UnlockSteamAchievement("NEW_ACHIEVEMENT_2_8");//PER. Herói desejado- TerminouTodasAsFases
        }

    }

    public void Mata_chefe()
    {
            if(!SteamManager.Initialized){ return;  }
            UnlockSteamAchievement("NEW_ACHIEVEMENT_2_9");
    }


    //Zerar jogo com nenhum herói morto
    public void Nenhum_morto()
    {
        if(PlayerPrefs.GetInt("HEROIS_MORTOS") == 0)//Caso nenhum heroi tiver sido morto durante a jogatina 
        {
            
        if(!SteamManager.Initialized){ return;  }
        UnlockSteamAchievement("NEW_ACHIEVEMENT_2_10"); //PER. Doce Ilusao
        }
    }

///Steam
    public void UnlockSteamAchievement(string id)
    { 
                                   teststeamachievement(id);
     if(unlockTest == false)//Se for o caso de nao desbloqueado desbloquear.
      { 
    	Steamworks.SteamUserStats.SetAchievement(id);//id eh a conquista
    	Steamworks.SteamUserStats.StoreStats();
      }
    }

    private void teststeamachievement(string id)//Testa se ja esta desbloqueado
    {
        Steamworks.SteamUserStats.GetAchievement(id, out unlockTest);
    }

}
