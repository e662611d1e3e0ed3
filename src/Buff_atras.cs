/*
 * Gives a 1 Forca buff to this hero and the unit behind it when both are Pikemen standing still in
 * battle formation, and takes it back when that unit leaves. OnTriggerEnter2D tracks the first
 * collider tagged "Finish" as aliado and starts temp. After 0.5 s, temp stores that unit's
 * personagem in temporario and starts parououpassoudireto, which waits 1 s more before applying
 * the buff. OnTriggerExit2D undoes the buff only for that same object. Start must run first,
 * because it loads data and looks up aldrick_personagem.
 */
using System.Collections;
using UnityEngine;
using System;

public class Buff_atras : MonoBehaviour
{
    /// <summary>
    /// Null until Start loads it; parououpassoudireto and OnTriggerExit2D both read
    /// formacao_de_batalha from it.
    /// </summary>
    private Dados_jogador data;

    public personagem heroi;
    /// <summary>
    /// Found by object name in Start; if no such object exists, aldrick_personagem stays null and
    /// temp never passes its guard.
    /// </summary>
    GameObject aldrick;
    personagem aldrick_personagem;
    /// <summary>
    /// Non-null only while a buff is applied; OnTriggerExit2D uses this to decide whether there is
    /// anything to undo.
    /// </summary>
    personagem personagens_ao_redor_Herois;
    public personagem temporario;
    public GameObject aliado;
    public GameObject efeitos;
    public GameObject efeito2;
    public GameObject efeito_azul;
    public GameObject efeito_debuf;
    /// <summary>
    /// Set after the first sound and never reset here, so the sounds play at most once for the life
    /// of this component.
    /// </summary>
    bool controll_sonoro;
    
    public void Start(){

        // Search for the GameObject that contains the 'personagem' script
        aldrick = GameObject.Find("Heroi1(Clone)");

        // Check if the found GameObject is not null
        if (aldrick != null)
        {
            aldrick_personagem = aldrick.GetComponentInChildren<personagem>();
        }

        //CARREGAR DADOS BOTAO
        data = SaveSystem.LoadPlayer();

    }
    private int randon(){
        // Next(1,2) has an exclusive upper bound, so this always returns 1.
        System.Random Random = new System.Random();
       return Random.Next(1,2);
    }
    public IEnumerator parououpassoudireto(Collider2D outro)
    {
        
        // Together with temp's 0.5 s, the buff lands about 1.5 s after entry, and only if both
        // units are still stopped by then.
        yield return new WaitForSeconds(1f);
        if(data.formacao_de_batalha){
            if(heroi != null && aliado != null && temporario != null){
            if (!heroi.emmovimento && !temporario.emmovimento && aliado != null && temporario.name == "Pikeman" && heroi.name == "Pikeman" )//se o inimigo não estiver em movimento
            {
                // The same parent lookup temp used for temporario, done again so the exit path has
                // the buffed unit.
                personagens_ao_redor_Herois = outro.gameObject.GetComponentInParent<personagem>();
                personagens_ao_redor_Herois.Forca += 1;
                personagens_ao_redor_Herois.foibufado = true;
                // quantos_bufss counts stacked buffs, so a unit already buffed elsewhere goes from
                // 1 to 2 here, and back to 1 on exit.
                personagens_ao_redor_Herois.quantos_bufss += 1;
                heroi.Forca += 1;//bufando atras com mesmo personagem
                heroi.foibufado = true;
                heroi.quantos_bufss += 1;
                // efeitos is pointed at the neighbour's head marker, and the debuff effect on exit
                // is placed at this same spot.
                efeitos = personagens_ao_redor_Herois.referencia_sinal_sobre_cabeca;
                GameObject prefab8 = Instantiate(efeito_azul);
                GameObject prefab9 = Instantiate(efeito_azul);
                prefab8.transform.position = new Vector3(efeitos.transform.position.x, efeitos.transform.position.y, efeitos.transform.position.z);
                prefab9.transform.position = new Vector3(efeito2.transform.position.x, efeito2.transform.position.y, efeito2.transform.position.z);

                if(!controll_sonoro){
                    gerente_audio.inst.X_UI(36);
                        // Relies on temp having found aldrick_personagem; the voice effect plays
                        // only while that hero has HP above 0.
                        if(aldrick_personagem.HP > 0){
                            gerente_audio.inst.Efeitos_inportantesxd_SonsFXToca((randon()));
                        }
                    controll_sonoro = true;
                    
                }
                
            }
        }
    }
    }
    
    public IEnumerator temp(Collider2D outro)
    {
        
        yield return new WaitForSeconds(0.5f);
        // The two ifs nest without braces, so the whole check below runs only when all three
        // references are set.
        if(heroi != null && aliado != null && aldrick_personagem != null)
        if (!heroi.emmovimento && aliado != null && aldrick_personagem.HP > 0 && outro.gameObject.CompareTag("Finish"  ))//se o inimigo não estiver em movimento
        {
            temporario = outro.gameObject.GetComponentInParent<personagem>();
            StartCoroutine(parououpassoudireto(outro));
        }
    }
    /// <summary>
    /// StartCoroutine runs temp only up to its first yield, so aliado is already assigned by the
    /// time temp checks it.
    /// </summary>
    protected void OnTriggerEnter2D(Collider2D outro)//quando encontra o player
    {
        if (aliado == null && outro.gameObject.CompareTag("Finish"  ))//procura apenas os aliados
        {
            StartCoroutine(temp(outro));
            aliado = outro.gameObject;
        }
    }
    protected void OnTriggerExit2D(Collider2D outro)//sai do campo de encontro do player
    {
        if (aliado == outro.gameObject)                    //da release para receber os efeitos dos aliados 
        {
            // Example: Forca 5 goes to 6 on buff and back to 5 here. With no buff applied, only
            // aliado is released.
            if(data.formacao_de_batalha && personagens_ao_redor_Herois != null){
                personagens_ao_redor_Herois.Forca -= 1;
                personagens_ao_redor_Herois.foibufado = false;
                personagens_ao_redor_Herois.quantos_bufss -= 1;
                personagens_ao_redor_Herois = null;
                temporario = null;

                heroi.Forca -= 1;
                heroi.foibufado = false;
                heroi.quantos_bufss -= 1;
                GameObject prefab10 = Instantiate(efeito_debuf);
                GameObject prefab11 = Instantiate(efeito_debuf);
                prefab10.transform.position = new Vector3(efeitos.transform.position.x, efeitos.transform.position.y, efeitos.transform.position.z);
                prefab11.transform.position = new Vector3(efeito2.transform.position.x, efeito2.transform.position.y, efeito2.transform.position.z);
            }
            // Cleared even when no buff was given, so the next tagged collider can be tracked.
            aliado = null;
                
            
        }
    }

}
