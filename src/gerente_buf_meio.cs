/*
 * Combines the upper and lower sensors into a 1 defesa buff for the hero and both neighbours.
 * Update polls acima and abaixo each frame, and when both are true it takes the controlador lock
 * and starts temp. After 0.5 s, temp starts parououpassoudireto, which after 1 s checks that all
 * three units are stopped and share one name before buffing. When either flag drops while the lock
 * is held, Update removes the buff, clears the vacated side and starts bufarnovamente, which
 * releases the lock 0.5 s later.
 */
using System.Collections;
using UnityEngine;
using System;


public class gerente_buf_meio : MonoBehaviour
{
    public personagem heroi;
    public GameObject aldrick;
    public personagem aldrick_personagem;
    public personagem temporario;
    public personagem temporario2;
    public GameObject aliado1;
    public GameObject aliado2;
    public personagem emcima;
    public personagem embaixo;
    public GameObject efeitos;
    public GameObject efeito2;
    public GameObject efeito3;
    public GameObject efeito_azul;
    public GameObject efeito_debuf;
    public int contato = 0;
    public bool controll_sonoro;
    private Dados_jogador data;
    public bool acima;
    public bool abaixo;
    /// <summary>
    /// Limits the random voice effect to one play.
    /// </summary>
    bool grito;
    public gerente_buf_meio obj;
    public gerente_buf_meio obj2;

    /// <summary>
    /// While true, Update starts no new check, so the buff cannot stack. It is released when a
    /// check fails, or 0.5 s after the buff is removed.
    /// </summary>
    private bool controlador = false;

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
        System.Random Random = new System.Random();
       // The upper bound is exclusive, so the result is always 1.
       return Random.Next(1,2);
    }
    public IEnumerator parououpassoudireto()
    {
        yield return new WaitForSeconds(1f);
        if(data.formacao_de_batalha){
            if(heroi != null && aldrick_personagem != null && temporario != null && temporario2 != null){
                if (!heroi.emmovimento && !temporario.emmovimento && !temporario2.emmovimento && aliado1 != null && aliado2 != null)//se o inimigo não estiver em movimento
             {
                // Set before the name test; on a mismatch both are nulled, so Update finds nothing
                // to undo.
                emcima = aliado1.GetComponentInParent<personagem>();
                embaixo = aliado2.GetComponentInParent<personagem>();
                // Example: three Pikemen pass, but two Pikemen with a Knight take the else branch,
                // which clears the lock so the check can rerun.
                if(heroi.name == "Landsknechts" && emcima.name == "Landsknechts" && embaixo.name == "Landsknechts" || heroi.name == "Musketeer" && emcima.name == "Musketeer" && embaixo.name == "Musketeer" || heroi.name == "Pikeman" && emcima.name == "Pikeman" && embaixo.name == "Pikeman" ||heroi.name == "Knight" && emcima.name == "Knight" && embaixo.name == "Knight" ){//se estiver pelo menos dois em campo
                    // Example: defesa 3 becomes 4, and Update's removal brings it back to 3.
                    heroi.defesa += 1;//bufando para o heroi
                    emcima.defesa += 1;//bufando para o aliado de cima
                    embaixo.defesa += 1;//bufando para o aliado de baixo
                    // Kept in fields because Update places the debuff effects at these same
                    // markers.
                    efeito2 = emcima.referencia_sinal_sobre_cabeca;
                    efeito3 = embaixo.referencia_sinal_sobre_cabeca;
                    GameObject prefab5 = Instantiate(efeito_azul);
                    GameObject prefab6 = Instantiate(efeito_azul);
                    GameObject prefab7 = Instantiate(efeito_azul);
                    prefab5.transform.position = new Vector3(efeitos.transform.position.x, efeitos.transform.position.y, efeitos.transform.position.z);
                    prefab6.transform.position = new Vector3(efeito2.transform.position.x, efeito2.transform.position.y, efeito2.transform.position.z);
                    prefab7.transform.position = new Vector3(efeito3.transform.position.x, efeito3.transform.position.y, efeito3.transform.position.z);

                    // controll_sonoro is never reset here, so this sound plays at most once per
                    // component.
                    if(!controll_sonoro){
                        gerente_audio.inst.X_UI(36);
                        if(aldrick_personagem.HP > 0 && !grito){
                            gerente_audio.inst.Efeitos_inportantesxd_SonsFXToca((randon()));
                            grito = true;
                        }
                        controll_sonoro = true;
                        
                    }
            
                }
                else { emcima = null; embaixo = null; controlador = false; }//sem buff: nada a tirar, pode verificar de novo
            }
            else controlador = false;//em movimento ou um aliado saiu: pode verificar de novo
        }
        }
    }
    
    public IEnumerator temp()
    {
        
        yield return new WaitForSeconds(0.5f);
        // If any condition fails after the wait, the else releases controlador so Update may try
        // again.
        if(heroi != null && aldrick_personagem != null)
        if (!heroi.emmovimento && aliado1 != null && aliado2 != null && aldrick_personagem.HP > 0)//se o inimigo não estiver em movimento
        {
            temporario = aliado1.gameObject.GetComponentInParent<personagem>();
            temporario2 = aliado2.gameObject.GetComponentInParent<personagem>();
            StartCoroutine(parououpassoudireto());
        }
        else controlador = false;//um aliado saiu antes: pode verificar de novo
        
        
    }
    public void Update(){
        // data is read every frame, so it must be loaded by Start before Update runs.
        if(data.formacao_de_batalha){
            if(acima == true && abaixo == true && controlador == false)
        {
            if(aliado1 != null && aliado2 != null)
            {
                controlador = true;
                StartCoroutine(temp());
            }
            
        }
        
        // This reduces to: the lock is held and at least one of acima and abaixo is false.
        // Example: acima true, abaixo false, controlador true enters here.
        if(acima == false && abaixo == false && controlador == true || abaixo == false && controlador == true || acima == false && controlador == true)
        {
            // Both set means a buff was actually applied; otherwise this only clears sides.
            if(emcima != null && embaixo!= null){
                emcima.defesa -= 1;
                embaixo.defesa -= 1;
                temporario = null;
                temporario2 = null;

                heroi.defesa -= 1;
                //efeitos
                GameObject prefab6 = Instantiate(efeito_debuf);
                GameObject prefab7 = Instantiate(efeito_debuf);
                GameObject prefab8 = Instantiate(efeito_debuf);
                prefab6.transform.position = new Vector3(efeitos.transform.position.x, efeitos.transform.position.y, efeitos.transform.position.z);
                prefab7.transform.position = new Vector3(efeito2.transform.position.x, efeito2.transform.position.y, efeito2.transform.position.z);
                prefab8.transform.position = new Vector3(efeito3.transform.position.x, efeito3.transform.position.y, efeito3.transform.position.z);
                // The removal cannot repeat while the lock is held, because the dropped side's
                // reference is nulled just below and fails this test next frame.
                StartCoroutine(bufarnovamente());
            }
            // Only the side whose flag dropped is cleared, so the remaining ally stays recorded
            // and a new partner can trigger a fresh check.
            if(!acima){
                aliado1 = null;
                emcima = null;
                
            }
            if(!abaixo){
                aliado2 = null;
                embaixo = null;
            }
            
        }
        }
    }

    /// <summary>
    /// The 0.5 s delay keeps the lock held after a removal, then reopens the check in Update.
    /// </summary>
    public IEnumerator bufarnovamente(){
        yield return new WaitForSeconds(0.5f);
        controlador = false;
         
        
    }

}
