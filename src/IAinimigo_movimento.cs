/*
 * Drives one enemy. Each frame shootRay casts a ray ahead and, depending on este.name, either
 * walks the enemy along its local left or holds it idle. OnTriggerStay2D captures the first
 * touching hero into HEROI, starts that hero's fight and picks a front or back attack animation.
 * The attack rolls feed animation_dano_aoheroi, which lowers the hero's HP through danosofrido and
 * then lowers its armor. Movement runs only while HEROI is null and pode_andar is set;
 * OnTriggerExit2D or pos_disparo release the hero, and LateUpdate calls destroi once HP reaches
 * zero.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LegacyOfSinRefactor;
using UnityEngine;
using UnityEngine.UI;

public class IAinimigo_movimento : MonoBehaviour
{
    //CAPTURA OS PERSONAGENS AO COLIDIR

    public personagem HEROI; //tem que ser público, pois o arquivo reseta_variaveis o acessa!!!

    /// <summary>
    /// Holds the personagem on a collider leaving the trigger, so OnTriggerExit2D can compare it
    /// with HEROI.
    /// </summary>
    private personagem HEROItemp, outro_peleverde;

    /// <summary>
    /// This enemy's stats; its name picks every branch below: "Lasher", "Orc Elite", "Orc",
    /// "Goblin", "Shooter" or "Hunter".
    /// </summary>
    public personagem este; //tem que ser público, pois o arquivo reseta_variaveis o acessa!!!  

    public personagem heroi_nao_ir;

    public Transform estepersoangem; //capitura a posição do orc na fase 

    public Animator anim; //CAPTURA AS ANIMAÇÔES DO INIMIGO

    public SpriteRenderer visivel; //CAPTURA O COMPONENTE PARA MANIPULAR OS PERSONAGENS ESTÁTICOS E DINÂMICOS

    /// <summary>
    /// Units per second along local negative x; lentidao halves it for one second.
    /// </summary>
    public float speed; //VELOCIDADE DO INIMIGO
    /// <summary>
    /// Set one second after a capture by nooo; while true, OnTriggerStay2D does nothing.
    /// </summary>
    public bool Em_luta;
    /// <summary>
    /// Walking flag read by shootRay; setting it false halts the walk.
    /// </summary>
    public bool Emfrente = true;
    /// <summary>
    /// pode_andar is cleared by PARE and set by ANDE; while it is false, shootRay neither moves the
    /// enemy nor touches the animator.
    /// </summary>
    private bool libera = true, pode_andar = true;

    private bool chave;
    private int ficou_parado; //guardar se o heroi ficou parado caso não ocorra contato

    public Transform disparate; //capturar a posição de origem do raio
    public float distance; //controla o alcance do raio do raycast
    public LayerMask whattohit; //controlador para reconhecer apenas a tag que será passada
    public LayerMask camada_heroi; //mascara para capturar apenas as camadas desejadas

    public LineRenderer linerender;
    /// <summary>
    /// Compared with the distance from this transform to disparate to decide when a stopped enemy
    /// switches to idle.
    /// </summary>
    public float spoping_distance;
    public GameObject pai; //voltar a identificar as moedas no level 29;
    private GameObject local_moedas;
    /// <summary>
    /// True on phases 57 through 63 inclusive; kills made then do not raise the saved count.
    /// </summary>
    private bool headhunter;
    private int temporario;

    private bool golpe_nas_costas;
    /// <summary>
    /// Its controlador flag keeps a Shooter idle; este_orc_atirador.controlador_disparo_feito equal
    /// to 0 or 2 lets a Shooter walk.
    /// </summary>
    public detector_orc orc_atirador;
    public orc_atirador este_orc_atirador;
    /// <summary>
    /// Latched when a Lasher or Orc Elite stops at a contato hit; it keeps them still until
    /// volte_andar clears it.
    /// </summary>
    public bool controlador_idle;
    /// <summary>
    /// Guard so lentidao cannot stack while a slowdown is running.
    /// </summary>
    public bool controll = true;

    private int sorte;
    private int vall;
    /// <summary>
    /// Set by a successful multi-hit roll and reset in the Orc Elite damage branch.
    /// </summary>
    private bool golpe_secundario;
    /// <summary>
    /// Counts plays of the low-HP cue in danosofrido, so the cue plays at most once per enemy.
    /// </summary>
    private int cont;
    /// <summary>
    /// True when targuet1 lies to the right of targuet2 on x; it selects the back-attack animation.
    /// </summary>
    public bool valor_temp;
    public golpe_pelas_costas golpeado;
    public GameObject COR;

    /// <summary>
    /// targuet1 is taken from the captured hero's posicao_de_orc and compared on x with targuet2.
    /// </summary>
    public GameObject targuet1, targuet2;
    /// <summary>
    /// Working copy of the "NUMERO_MORTOS" PlayerPrefs value.
    /// </summary>
    public int NUMERO_MORTOS;
    public GameObject efeito_azul; //efeito ao coletar a olho orc
    public GameObject personagemmorrendo; //efeito de personagem morrendo
    public GameObject local_morte;
    /// <summary>
    /// Speed saved before lentidao halves it, restored by LENTO.
    /// </summary>
    private float tempoo;


    // Start is called before the first frame update
    private void Start()
    {
        // Starts frozen; time() releases non-Shooter enemies after one second.
        este.emmovimento = false;
        StartCoroutine(time());

        local_moedas = GameObject.Find("dinheiro_local");
        temporario = ondeEstou.instance.fase;
        if (temporario >= 57 && temporario <= 63)
        {
            headhunter = true;

        }
    }


    // Update is called once per frame
    private void Update()
    {
        shootRay();
    }

    //aqui eu corrigo o atraso causado peloas animações! Elas somem e depois voltam com uma vida menor.
    private void LateUpdate()
    {
        // Destroy takes effect at the end of the frame, so the object is gone before the next
        // LateUpdate and destroi runs once per death.
        if (este.HP <= 0)
        {
            destroi();
        }
    }


    /// <summary>
    /// Clears the latch so a halted Lasher or Orc Elite walks again on the next frame the ray is
    /// clear.
    /// </summary>
    public void volte_andar()
    {
        controlador_idle = false;
    }

    private void shootRay()
    {
        // Casts along -disparate.right, the same local left that Translate moves toward; only
        // layers in whattohit register.
        var hit = Physics2D.Raycast(disparate.position, -disparate.right, distance, whattohit); //RECURSO EXTRE DAQUI A LINHA !


        // Lasher and Orc Elite stop at a contato hit and use controlador_idle to stay stopped
        // afterward.
        if (este.name == "Lasher" || este.name == "Orc Elite")
        {
            if (pode_andar)
            {
                if (hit.collider != null)
                {
                    // Only a contato hit with no captured hero halts them; a hit with any other
                    // tag leaves every flag unchanged for this frame.
                    if (HEROI == null && hit.collider.tag == "contato") //bloqueia o inimigo caso ele capture o heroi
                    {
                        Emfrente = false;
                        este.emmovimento = false;

                        // When within spoping_distance, they switch to idle and latch
                        // controlador_idle, which the clear-ray branch below respects.
                        if (Vector2.Distance(transform.position, disparate.position) <=
                            spoping_distance) //RECURSO EXTRA !
                        {
                            controlador_idle = true;

                            Emfrente = false;
                            este.emmovimento = false;
                            anim.SetBool("idle", true);
                            anim.SetBool("loop", false);
                            anim.SetBool("Alutar", false);
                            anim.SetBool("Alutar_de_costas", false);
                            return;
                        }
                    }
                }
                else
                {
                    if (hit.collider == null && HEROI == null &&
                        libera)
                    {
                        este.emmovimento = true;
                        Emfrente = true;
                    }

                    // Even with a clear ray, a latched controlador_idle keeps them in place until
                    // volte_andar runs.
                    if (Emfrente && HEROI == null && !controlador_idle)
                    {
                        Emfrente = true;
                        este.emmovimento = true;

                        // For example, with speed 2 at 60 frames per second the enemy moves about
                        // 0.033 units each frame.
                        transform.Translate(new Vector2(-speed * Time.deltaTime, 0));

                        anim.SetBool("idle", false);
                        anim.SetBool("loop", true);
                        anim.SetBool("Alutar", false);
                        anim.SetBool("Alutar_de_costas", false);
                        return;
                    }
                    else
                    {
                        // Reached with Emfrente true only when a hero is captured or
                        // controlador_idle is latched; the flags are kept but nothing moves.
                        if (Emfrente == true)
                        {
                            este.emmovimento = true;
                            Emfrente = true;
                            return;
                        }
                    }
                }
            }
        }
        else
        {
            if (pode_andar)
            {
                if (hit.collider != null)
                {
                    if (HEROI == null)
                    {
                        // For these four names a contato hit does not stop them.
                        if ((hit.collider.tag == "contato" && este.name == "Orc") ||
                            (hit.collider.tag == "contato" && este.name == "Goblin") ||
                            (hit.collider.tag == "contato" && este.name == "Shooter") ||
                            (hit.collider.tag == "contato" && este.name == "Hunter"))
                        {
                            // Orc, Goblin and Hunter walk straight on here and return, so only a
                            // Shooter goes past this block.
                            if (este.name != "Shooter")
                            {
                                Emfrente = true;
                                este.emmovimento = true;

                                transform.Translate(new Vector2(-speed * Time.deltaTime, 0));

                                anim.SetBool("idle", false);
                                anim.SetBool("loop", true);
                                anim.SetBool("Alutar", false);
                                anim.SetBool("Alutar_de_costas", false);
                                return;
                            }

                            if ((este.name != "Hunter" && este.name != "Shooter"))
                            {
                                Emfrente = true;
                                este.emmovimento = true;

                                transform.Translate(new Vector2(-speed * Time.deltaTime, 0));

                                anim.SetBool("idle", false);
                                anim.SetBool("loop", true);
                                anim.SetBool("Alutar", false);
                                anim.SetBool("Alutar_de_costas", false);
                                return;
                            }
                            else if (HEROI == null && (este_orc_atirador.controlador_disparo_feito == 0 ||
                                                       este_orc_atirador.controlador_disparo_feito == 2))
                            {
                                Emfrente = true;
                                este.emmovimento = true;

                                transform.Translate(new Vector2(-speed * Time.deltaTime, 0));

                                anim.SetBool("idle", false);
                                anim.SetBool("loop", true);
                                anim.SetBool("Alutar", false);
                                anim.SetBool("Alutar_de_costas", false);
                                return;
                            }
                        }

                        else if (hit.collider.tag == "contato")
                        {
                            Emfrente = false;
                            este.emmovimento = false;

                            if (Vector2.Distance(transform.position, disparate.position) <=
                                spoping_distance) //RECURSO EXTRA !
                            {
                                Emfrente = false;
                                este.emmovimento = false;
                                anim.SetBool("idle", true);
                                anim.SetBool("loop", false);
                                anim.SetBool("Alutar", false);
                                anim.SetBool("Alutar_de_costas", false);
                                return;
                            }
                        }
                    }
                }
                else
                {
                    // A Shooter is not restarted automatically here; it moves only through the
                    // controlador_disparo_feito checks below.
                    if (hit.collider == null && HEROI == null && libera &&
                        este.name != "Shooter")
                    {
                        este.emmovimento = true;
                        Emfrente = true;
                    }

                    if (Emfrente && HEROI == null)
                    {
                        //corrigir aproximação de heroi ao atirador
                        if (este.name != "Shooter")
                        {
                            Emfrente = true;
                            este.emmovimento = true;

                            transform.Translate(new Vector2(-speed * Time.deltaTime, 0));

                            anim.SetBool("idle", false);
                            anim.SetBool("loop", true);
                            anim.SetBool("Alutar", false);
                            anim.SetBool("Alutar_de_costas", false);
                            return;
                        }
                        else if (orc_atirador != null && orc_atirador.controlador)
                        {
                            Emfrente = false;
                            este.emmovimento = false;

                            anim.SetBool("idle", true);
                            anim.SetBool("loop", false);
                            return;
                        }
                        else
                        {
                            if (Emfrente && HEROI == null && (este_orc_atirador.controlador_disparo_feito == 2 ||
                                                              este_orc_atirador.controlador_disparo_feito == 0))
                            {
                                Emfrente = true;
                                este.emmovimento = true;

                                transform.Translate(new Vector2(-speed * Time.deltaTime, 0));

                                anim.SetBool("idle", false);
                                anim.SetBool("loop", true);
                                anim.SetBool("Alutar", false);
                                anim.SetBool("Alutar_de_costas", false);
                                return;
                            }
                        }
                    }
                    else if (Emfrente == true && este.name != "Shooter")
                    {
                        este.emmovimento = true;
                        Emfrente = true;
                    }
                }
            }
        }
    }


    /// <summary>
    /// Opening pause: every enemy is still for one second, then all except a Shooter start walking.
    /// </summary>
    IEnumerator time()
    {
        este.emmovimento = false;
        Emfrente = false;
        yield return new WaitForSeconds(1);
        if (este.name != "Shooter")
        {
            este.emmovimento = true;
            Emfrente = true;
        }
    }

    /// <summary>
    /// Started once per capture. The one-second delay lets OnTriggerStay2D keep updating the facing
    /// before Em_luta blocks it. A Shooter enters combat only against selecionar.instance.heroiy or
    /// a hero named "caixa".
    /// </summary>
    public IEnumerator nooo()
    {
        yield return new WaitForSeconds(1f);
        if (este.name != "Shooter")
        {
            Em_luta = true;
        }
        else
        {
            if (HEROI != null)
            {
                if ((selecionar.instance.heroiy == HEROI && este.name == "Shooter") ||
                    (HEROI.name == "caixa" && este.name == "Shooter"))
                {
                    Em_luta = true;
                }
            }
        }
    }

    /// <summary>
    /// Hit roll: vall = destreza - defesa and sorte is 1 to 19; it hits when the sum is at least
    /// 13. With destreza 7 and defesa 4, vall is 3, so rolls 10 to 19 hit (10 of 19). On a miss it
    /// plays a sword sound when penetracaoarmadura is 1 and a club sound otherwise.
    /// </summary>
    public void compararstatos_orc()
    {
        if (HEROI != null)
        {
            vall = este.destreza - HEROI.defesa;
            sorte = numeroaleatorioo();

            if (sorte + vall >= 13)
            {
                animation_dano_aoheroi();
            }
            else
            {
                if (este.penetracaoarmadura == 1)
                {
                    gerente_audio.inst.X_Espada(sons_espada_errou());
                }
                else
                {
                    gerente_audio.inst.X_impacto(sons_porrete());
                }
            }
        }
    }

    /// <summary>
    /// Lowers destreza by 2 for 0.2 seconds. Overlapping calls each undo their own change, so 10
    /// falls to 6 after two calls and ends back at 10.
    /// </summary>
    public void reducao()
    {
        if (este != null)
            StartCoroutine(normal());
    }

    IEnumerator normal()
    {
        este.destreza = este.destreza - 2;
        yield return new WaitForSeconds(.2f);
        este.destreza = este.destreza + 2;
    }

    /// <summary>
    /// Same roll with a 3-point penalty: with destreza 7 and defesa 4, vall is 0 and only 13 to 19
    /// hit (7 of 19). A Shooter facing a hero with defesa 0 skips the roll entirely.
    /// </summary>
    public void compararstatos_orc_golpes_multiplos()
    {
        // o caso do hunter que teve q ser adaptado APENAS para a 36.2...
        if (este.name == "Shooter" && HEROI != null && HEROI.defesa == 0)
        {
        }
        else
        {
            if (HEROI != null)
            {
                vall = este.destreza - 3 - HEROI.defesa; //-3 percentual de atraso para ataques que será aplicado
                sorte = numeroaleatorioo();

                if (sorte + vall >= 13)
                {
                    golpe_secundario = true;
                    animation_dano_aoheroi();
                }
                else
                {
                    if (este.penetracaoarmadura == 1)
                    {
                        gerente_audio.inst.X_Espada(sons_espada_errou());
                    }
                    else
                    {
                        gerente_audio.inst.X_impacto(sons_porrete());
                    }
                }
            }
        }
    }


    /// <summary>
    /// Damage depends on the hero's armor tier; afterwards the armor is reduced by
    /// este.penetracaoarmadura.
    /// </summary>
    public void animation_dano_aoheroi()
    {
        // With armor 10 or more the hit deals Forca - 4; for example, Forca 9 deals 5.
        if (HEROI.armadura >= 10)
        {
            if (este.name == "Orc Elite")
            {
                if (golpe_secundario)
                {
                    danosofrido(este.Forca - 4);
                    golpe_secundario = false;
                }
                else
                {
                    danosofrido(este.Forca - 4);
                }

                gerente_audio.inst.X_impacto(sons_acerto_golpe_porrete());
            }
            else if (este.name == "Goblin")
            {
                danosofrido(este.Forca - 4);
                gerente_audio.inst.X_Espada(ataque_goblins());
            }
            else if (este.name == "Orc")
            {
                danosofrido(este.Forca - 4);
                gerente_audio.inst.X_impacto(sons_acerto_golpe_porrete());
            }
            else if (este.name == "Lasher")
            {
                danosofrido(este.Forca - 4);
                gerente_audio.inst.X_impacto(sons_acerto_golpe_porrete());
            }
            else if (este.name == "Shooter")
            {
                danosofrido(este.Forca - 4);
                gerente_audio.inst.X_impacto(sons_acerto_golpe_porrete());
            }
        }
        else if (HEROI.armadura > 0)
        {
            if (este.name == "Orc Elite")
            {
                if (golpe_secundario)
                {
                    danosofrido(este.Forca - 2);
                    golpe_secundario = false;
                }
                else
                {
                    danosofrido(este.Forca - 2);
                }

                gerente_audio.inst.X_impacto(sons_acerto_golpe_porrete());
            }
            else if (este.name == "Goblin")
            {
                danosofrido(este.Forca - 2);
                gerente_audio.inst.X_Espada(ataque_goblins());
            }
            else if (este.name == "Orc")
            {
                danosofrido(este.Forca - 2);
                gerente_audio.inst.X_impacto(sons_acerto_golpe_porrete());
            }
            else if (este.name == "Lasher")
            {
                danosofrido(este.Forca - 2);
                gerente_audio.inst.X_impacto(sons_acerto_golpe_porrete());
            }
            else if (este.name == "Shooter")
            {
                danosofrido(este.Forca - 2);
                gerente_audio.inst.X_impacto(sons_acerto_golpe_porrete());
            }
        }
        else
        {
            if (este.name == "Orc Elite")
            {
                if (golpe_secundario)
                {
                    danosofrido(este.Forca);
                    golpe_secundario = false;
                }
                else
                {
                    danosofrido(este.Forca);
                }

                gerente_audio.inst.X_impacto(sons_acerto_golpe_porrete());
            }
            else if (este.name == "Goblin")
            {
                danosofrido(este.Forca);
                gerente_audio.inst.X_Espada(ataque_goblins());
            }
            else if (este.name == "Orc")
            {
                danosofrido(este.Forca);
                gerente_audio.inst.X_impacto(sons_acerto_golpe_porrete());
            }
            else if (este.name == "Lasher")
            {
                danosofrido(este.Forca);
                gerente_audio.inst.X_impacto(sons_acerto_golpe_porrete());
            }
            else if (este.name == "Shooter")
            {
                danosofrido(este.Forca);
                gerente_audio.inst.X_impacto(sons_acerto_golpe_porrete());
            }
            else if (este.name == "Hunter")
            {
                danosofrido(este.Forca);
                gerente_audio.inst.X_impacto(sons_acerto_golpe_porrete());
            }
        }

        // Runs for every name, even one that dealt no damage above. The result floors at 0: armor
        // 3 with penetration 2 leaves 1, and armor 1 with penetration 2 leaves 0.
        if (HEROI.armadura - este.penetracaoarmadura > 0)
        {
            HEROI.armadura = HEROI.armadura - este.penetracaoarmadura;
        }
        else
        {
            HEROI.armadura = 0;
        }
    }

    /// <summary>
    /// Plays a hurt sound picked by hero name. The hero checked by name first always gets its own
    /// voice; any other hero with defesa 0 gets no sound. The damage is then applied.
    /// </summary>
    public void danosofrido(int dano)
    {
        if (HEROI.name == "Aldrick Grosmont")
        {
            Danos0frido_aldrick(); // - troca de voz.
        }
        else if (HEROI.defesa != 0)
        {
            if (HEROI.name == "Arquebusier")
            {
                X_Herois_son(dano_para_herois_2());
            }
            else if (HEROI.name == "Knight")
            {
                X_Herois_son(golpe_cavaleiro());
            }
            else
            {
                X_Herois_son(dano_para_herois());
            }
        }

        HEROI.HP = HEROI.HP - dano;
        // Mensagem de ataque sofrido.
        if (HEROI.HP > 0 && HEROI.HP < 15 && HEROI.name == "Aldrick Grosmont" && cont == 0)
        {
            X_Importantes_son(0);
            cont++;
        }
    }

    /// <summary>
    /// Leaves combat when este is no longer marked inimigo; it does nothing if este is null.
    /// </summary>
    public void coregi_guf()
    {
        if (este != null)
            if (Em_luta && este.inimigo == false)
            {
                Em_luta = false;
            }
    }

    /// <summary>
    /// Releases the captured hero after a shot; Emfrente and emmovimento are left as they are.
    /// </summary>
    public void pos_disparo()
    {
        Em_luta = false;
        este.inimigo = false;
        HEROI = null;
    }

    private void OnTriggerExit2D(Collider2D outro)
    {
        HEROItemp = outro.GetComponent<personagem>();
        // Only the collider whose personagem is the current HEROI releases it; a Shooter keeps its
        // target here.
        if (outro.gameObject.CompareTag("Herois") && HEROI == HEROItemp && HEROI == outro.GetComponent<personagem>() &&
            este.name != "Shooter")
        {
            este.emmovimento = true;
            Em_luta = false; //corrigir o golpeteamento !
            Emfrente = true;
            este.inimigo = false;
            HEROI = null;
        }
    }

    //-----PARE AO LUTAR
    public void PARE()
    {
        // Ignored while a hero is captured, so an engaged enemy cannot be halted this way.
        if (HEROI == null)
        {
            pode_andar = false;
            Emfrente = false;
            este.emmovimento = false;

            anim.SetBool("loop", false);
            anim.SetBool("idle", true);
            anim.SetBool("Alutar", false);
            anim.SetBool("Alutar_de_costas", false);
        }
    }

    public void ANDE()
    {
        // Ignored while a hero is captured.
        if (HEROI == null)
        {
            pode_andar = true;
        }
    }


    private void OnTriggerStay2D(Collider2D outro)
    {
        // Runs each physics step while overlapping; skipped while halted by PARE or while in
        // combat.
        if (pode_andar && Em_luta == false)
        {
            // Captures only the first hero; later stay steps with HEROI set skip this block.
            if (outro.gameObject.CompareTag("Herois") && HEROI == null)
            {
                Emfrente = false;
                este.emmovimento = false;
                este.inimigo = true;
                HEROI = outro.GetComponent<personagem>();
                if (HEROI != null)
                {
                    targuet1 = HEROI.posicao_de_orc;
                }

                // For melee names, the selected heroiy starts its fight only when both targuet
                // references are set.
                if (selecionar.instance.heroiy == HEROI && este.name != "Shooter" && este.name != "Hunter")
                {
                    if (targuet1 != null && targuet2 != null)
                        if (selecionar.instance.selectedunit.TryGetComponentInHierarchy(out FighterHeroMB _tempfighter))
                            _tempfighter.StartFight();
                }
                else if (selecionar.instance.heroiy == HEROI && este.name == "Shooter" && orc_atirador.controlador &&
                         este_orc_atirador.controlador_disparo_feito == 2)
                {
                    if (selecionar.instance.selectedunit.TryGetComponentInHierarchy(out FighterHeroMB _tempfighter))
                        _tempfighter.StartFight();
                }

                if (selecionar.instance.heroix == HEROI && este.name != "Shooter")
                {
                    if (selecionar.instance.heroix.gameObject.TryGetComponentInHierarchy(out FighterHeroMB _tempfighter))
                        _tempfighter.StartFight();
                }

                StartCoroutine(nooo());
            }

            // Facing test: targuet1 right of targuet2 means the hero is behind; the result is also
            // written to golpeado.contato.
            if (targuet1 != null && targuet2 != null)
            {
                if (targuet1.transform.position.x > targuet2.transform.position.x)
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


            //------------------------
            if (golpeado.contato && HEROI == outro.GetComponent<personagem>() && valor_temp == true)
            {
                anim.SetBool("loop", false);
                anim.SetBool("idle", true);
                anim.SetBool("Alutar", false);
                anim.SetBool("Alutar_de_costas", true);

                // A Shooter caught from behind lowers its detector flag, so it stops standing idle
                // to fire.
                if (este.name == "Shooter" && orc_atirador.controlador &&
                    este.inimigo) //caso o herin seja detectado de costas, então o atirador para de atirar !
                {
                    orc_atirador.controlador = false; //resolve problema do disparo sem animação.
                }
            } //else de golpe_costas
            else if (golpeado.contato == false && valor_temp == false)
            {
                anim.SetBool("loop", false);
                anim.SetBool("idle", true);
                anim.SetBool("Alutar", true);

                //corrigir para correr atrás do heroi !
                if (este.name == "Orc Elite" && este.inimigo == false || (este.name == "Lasher" && este.inimigo == false))
                {
                    anim.SetBool("Alutar", false);
                }

                if (este.name == "Shooter")
                {
                    if (orc_atirador.controlador && este.inimigo)
                        orc_atirador.controlador = false;
                    // This may call StartFight again on each stay step that meets the condition.
                    if (selecionar.instance.heroiy == HEROI && este_orc_atirador.controlador_disparo_feito == 2)
                    {
                        if(selecionar.instance.heroiy.gameObject.TryGetComponentInHierarchy(out FighterHeroMB _tempfighter))
                            _tempfighter
                                .StartFight();
                    }
                }
            }

            if (outro.gameObject.CompareTag("peleverde") && este.name != "Orc" && este.name != "Goblin" &&
                este.name != "Shooter" && este.name != "Hunter")
            {
                outro_peleverde = outro.GetComponent<personagem>();

                if (outro_peleverde.name != "Orc" && outro_peleverde.name != "Goblin" &&
                    outro_peleverde.name != "Shooter")
                {
                }
            }
        }
    }


    //COINSIDE COM O PRIMEIRO DO AQUIVO Orc_morre
    public void destroi()
    {
        // Shield and summoned units leave the count unchanged; "Escudo" also plays an impact
        // sound.
        if (este.Tipo_de_arma == "Escudo" || este.Tipo_de_arma == "Invocado")
        {
            NUMERO_MORTOS = PlayerPrefs.GetInt("NUMERO_MORTOS");

            if (este.Tipo_de_arma == "Escudo")
            {
                gerente_audio.inst.X_impacto(23);
            }
        }
        else
        {
            // Outside headhunter phases, the kill is reported and the saved count is raised by
            // one.
            if (!headhunter)
            {
                Level_manager.inst.That_is_one();
                NUMERO_MORTOS = PlayerPrefs.GetInt("NUMERO_MORTOS") + 1;
            }
            else
            {
                NUMERO_MORTOS = PlayerPrefs.GetInt("NUMERO_MORTOS");//no modo hunter nao conta, mas o total salvo fica
            }
        }

        // Spawns the death effect at local_morte's position.
        Instantiate(personagemmorrendo).transform.position = new Vector3(
            local_morte.transform.position.x,
            local_morte.transform.position.y, local_morte.transform.position.z);


        // Saves the count and passes the saved value to Level_manager.
        PlayerPrefs.SetInt("NUMERO_MORTOS",
            NUMERO_MORTOS); //atualiza os inimigos mortos, sendo calculado na tela de score
        Level_manager.inst.atualiza_matou_inimigos(PlayerPrefs.GetInt("NUMERO_MORTOS"));
        var vall = este.valo_cabeca_de_orc;

        // The blue effect spawns at the coin spot only when UImanager.inst.canva is set and
        // efeito_azul is assigned.
        if (UImanager.inst.canva)
        {
            if (efeito_azul != null)
            {
                Instantiate(efeito_azul).transform.position = new Vector3(
                    local_moedas.transform.position.x,
                    local_moedas.transform.position.y, local_moedas.transform.position.z);
            }
        }

        scoremanager.instance.coletamoedas(vall); //mandando o valor para a tela de score
        // When pai is set, it is destroyed together with this object.
        if (pai != null) //exeção para a fase do lvel 29
        {
            Destroy(pai.gameObject);
            Destroy(gameObject);
        }
        else
        {
            Destroy(gameObject);
        }
    }

    /// <summary>
    /// Halves speed for one second; for example, 3 becomes 1.5 and then returns to 3. The controll
    /// guard stops a second call from saving the already halved value.
    /// </summary>
    public void lentidao()
    {
        if (controll == true) //controlador para lentidão !
        {
            controll = false;
            tempoo = speed; //salva a velocidade do orc para ser retornada
            speed = speed - speed / 2;
            StartCoroutine(LENTO());
        }
    }

    IEnumerator LENTO()
    {
        yield return new WaitForSeconds(1);
        speed = tempoo; //reatribue tempo a velocidade do orc
        controll = true;
    }

    /// <summary>
    /// These wrappers forward a sound index to the matching gerente_audio.inst channel.
    /// </summary>
    public void X_Son(int vall)
    {
        gerente_audio.inst.SonsFXToca(vall);
    }

    public void X_Herois_son(int vall)
    {
        gerente_audio.inst.sons_Ataques_herois_SonsFXToca(vall);
    }

    public void X_orc_son(int vall)
    {
        gerente_audio.inst.sons_Ataques_inimigos_SonsFXToca(vall);
    }

    public void X_son_Golpes_Orcs()
    {
        gerente_audio.inst.X_impacto(sons_porrete());
    }

    public void X_UI_son(int vall)
    {
        gerente_audio.inst.sons_efeitos_UI_SonsFXToca(vall);
    }

    public void X_Importantes_son(int vall)
    {
        gerente_audio.inst.Efeitos_inportantesxd_SonsFXToca(vall);
    }


    /// <summary>
    /// Next's upper bound is exclusive, so this returns 1 to 19; it creates a new Random on each
    /// call.
    /// </summary>
    private int numeroaleatorioo()
    {
        System.Random numeroalea = new System.Random();
        return numeroalea.Next(1, 20);
    }

    /// <summary>
    /// Returns 0 or 1.
    /// </summary>
    private int numeroaleatorioo_menor()
    {
        System.Random numeroalea = new System.Random();
        return numeroalea.Next(0, 2);
    }

    /// <summary>
    /// Returns 11 on every call, since the upper bound is exclusive.
    /// </summary>
    private int ataque_goblins()
    {
        System.Random numeroalea = new System.Random();
        return numeroalea.Next(11, 12);
    }

    private int aleatorio_sons_orcs()
    {
        System.Random numeroalea = new System.Random();
        return numeroalea.Next(0, 2);
    }


    //ALDRICK AQUI EM DIAN HA!
    public void Danos0frido_aldrick()
    {
        gerente_audio.inst.sons_Ataques_herois_SonsFXToca(voz_danosofrido_aldrick());
    }

    /// <summary>
    /// Returns 7 to 10.
    /// </summary>
    private int voz_danosofrido_aldrick()
    {
        System.Random numeroalea = new System.Random();
        return numeroalea.Next(7, 11);
    }

    /// <summary>
    /// Returns 0 to 2.
    /// </summary>
    private int dano_para_herois()
    {
        System.Random numeroalea = new System.Random();
        return numeroalea.Next(0, 3);
    }

    //personagens diferentes !
    private int dano_para_herois_2()
    {
        // Returns 12 to 14.
        System.Random numeroalea = new System.Random();
        return numeroalea.Next(12, 15);
    }

    //ERROU--->
    private int sons_espada_errou()
    {
        // Returns 2 or 3.
        System.Random numeroalea = new System.Random();
        return numeroalea.Next(2, 4);
    }

    private int sons_porrete()
    {
        // Returns 1 on every call.
        System.Random numeroalea = new System.Random();
        return numeroalea.Next(1, 2);
    }

    private int sons_acerto_golpe_porrete()
    {
        // Returns 10 to 13.
        System.Random numeroalea = new System.Random();
        return numeroalea.Next(10, 14);
    }

    private int sons_acerto_golpe_porrete_2()
    {
        // Returns 15 on every call.
        System.Random numeroalea = new System.Random();
        return numeroalea.Next(15, 16);
    }

    private int golpe_cavaleiro()
    {
        // Returns 0 on every call.
        System.Random numeroalea = new System.Random();
        return numeroalea.Next(0, 1);
    }
}
