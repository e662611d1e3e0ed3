using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class personagem : MonoBehaviour
{
    public GameObject pai; //pai do personagem, opcional
    public bool vivo = true; //se o personagem esta vivo para os heroiis e bosses 
    public bool emmovimento; //se ele esta em movimento, atribuiçao funciona no goblin
    public bool pode_andar = true; // se pode andar
    public bool controll = true;//controla
    public Sprite artwork; //recebe as imagens de heroi, existe um recebe imangem de fundo, nao tem outro
    public Vida quadro; //recebe o quadro
    public bool beingheld;
    public bool foibufado; //se o heroi foi buff ele recebe a habilidade fisica
    public bool foibufado02; //se o heroi foi buff ele recebe a habilidade de força
    public bool foibufado03; //se o heroi foi buff ele recebe a habilidade de armadura
    public int quantos_bufss;
    //barra de vida
    public fade_HP fade_in_hp_bar; // para sumir a barra de vida


    //funcoes do personagem...
    public string name; //nome
    public string funcao; // tipo de personagem aliado
    public string Tipo_de_arma; //sim arma, menos no lasher que ele bate com a unha
    public int HP;// vida atual dele
    public int max_hp; //se ele ver um monstro prestes a morrer ele pocionar
    public int Forca; // atributo
    public int defesa; // atributo
    public int destreza; // atributo
    public int armadura; // atributo
    public int penetracaoarmadura;// atributo
    public float speedheroi; //cada heroi tem uma velocidade, não é deles, ela so pode descobrir quem ta batendo neles
    public int valo_cabeca_de_orc; // logica do pokemon que roda o motor
    public bool inimigo; // se ele e inimigo
    public bool visivel; // se ele é visivel a camera
    public bool LUTANDO_COM_ORC;//se esta lutando com o orc
    public int botao; //uso indireto do menu principal de compra de heroi

    // Componentes adjacentes...
    public Animator anim; //qualquer um sempre passa pro animator
    public SpriteRenderer sprite; // se o sprite
    public Rigidbody2D rg2d; // por enquanto o inimigo não tem mais ele reinja nos baseados em tiros
    public GameObject referencia_sinal_sobre_cabeca;//nó na cabeça dele, como se fosse um coraçao quando da instantiate

    //matar o orc adormecido

    float temp;
    public GameObject posicao_de_orc; //instantiate do orc, mano da logica da valor_cabeca_de_orc e da posicao onde ele cai

    private Color color; //cor do personagem
    bool controlar;
    //////METODO BASICO PARA RECEBER DANO SEJA EM BOSS OU EM QUALQUER INIMIGO///////
    public void damage_received(int dano, int penetraarmadura)
    {
        if (armadura >= 20)
        {
            if (this.name == "Orc Elite")
            {
                HP = HP-( dano - dano*50/100); //50%
                this.armadura -= penetraarmadura; 
                gerente_audio.inst.sons_Ataques_inimigos_SonsFXToca(1);
            }
            else if (name == "Goblin")
            {
                this.HP = this.HP - (dano -dano * 50 / 100);
                this.armadura -= penetraarmadura;
            }
            else if (name == "Orc")
            {
                this.HP = this.HP - (dano - dano * 50 / 100);
                this.armadura -= penetraarmadura;
            }
            else if (name == "Lasher")
            {
                this.HP = this.HP - (dano - dano * 50 / 100);
                this.armadura -= penetraarmadura;
                if (numeroaleatorioo_menor() == 5)
                {
                    gerente_audio.inst.sons_Ataques_inimigos_SonsFXToca(5);
                }
                
            }
            else if (name == "Shooter")
            {
                this.HP = this.HP - (dano - dano*50/100);
                this.armadura -= penetraarmadura;
            }
            else
            {
                this.HP = this.HP - (dano - dano * 50 / 100);
                this.armadura -= penetraarmadura;
            }
        }
        else if (armadura > 0)
        {
            if (this.name == "Orc Elite")
            {
                this.HP = this.HP - (dano - dano * 30 / 100);
                this.armadura -= penetraarmadura;
            }
            else if (name == "Goblin")
            {
                this.HP = this.HP - (dano - dano * 30 / 100);
                this.armadura -= penetraarmadura;
            }
            else if (name == "Orc")
            {
                this.HP = this.HP - (dano - dano * 30 / 100);
                this.armadura -= penetraarmadura;
            }
            else if (name == "Lasher")
            {
                this.HP = this.HP - (dano - dano * 30 / 100);
                this.armadura -= penetraarmadura;
            }
            else if (name == "Shooter")
            {
                this.HP = this.HP - (dano - dano * 30 / 100);
                this.armadura -= penetraarmadura;
            }
            else
            {
                HP -= dano - dano * 30 / 100;
                this.armadura -= penetraarmadura;
            }
        }
        else if(armadura <= 0)
        {
            this.HP -= dano;
            this.armadura -= penetraarmadura;
        }
    }

    int numeroaleatorioo_menor()
    {
        System.Random random = new System.Random();
        return random.Next(4, 5);
    }
    void OnMouseDown()
    {
        if (Input.GetMouseButtonDown(0))
        {
            var mousePos = Input.mousePosition;
            mousePos = Camera.main.ScreenToWorldPoint(mousePos); //mouse converte para world position
            beingheld = true;
        }
    }

    public void movimentandose()
    {
        this.emmovimento = true;
    }

    public void pare()
    {
        this.emmovimento = false;
    }

    public void nao_mova() // tempo que o inimigo leva para se mover novamente
    {
        this.pode_andar = false;
        StartCoroutine(pode_mover());
    }

    IEnumerator pode_mover()
    {
        yield return new WaitForSeconds(1f);
        this.pode_andar = true;
    }

    public void lentidao() // buff do canone, nao é usado por enquanto mais vai ficar la para o sprite flechas for projetil vir a ser utilizado
    {
        if (controll == true)
        {
            controll = false;
            temp = speedheroi; //tempo para lentidao
            this.speedheroi -= this.speedheroi / 2;
            StartCoroutine(LENTO());
        }
    }

    IEnumerator LENTO()
    {
        yield return new WaitForSeconds(2f); //tempo da lentidao
        this.speedheroi = temp; //volta a velocidade
        controll = true;
    }


    public void ferimento_piscar() // efeito de dano causado no monstro
    {
        StartCoroutine(Dano_inimigo());
    }

    IEnumerator Dano_inimigo() // se levar dano ele pisca vermelho, para dar a ilusão de que o monstro levou dano
    {
        if (foibufado == false && controlar == false) //condição se não foi buffado e se não esta controlado
        {
            controlar = true;
            color = sprite.color;
            sprite.color = Color.red; //cor
            yield return new WaitForSeconds(0.1f); // tempo no vermelho
            controlar = false; // dependendo do codigo ele pode controlar a cor do sprite
            sprite.color = color; //mesma coisa ali 
        }
    }
}
