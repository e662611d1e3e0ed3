using UnityEngine;

public class orc_cacador : MonoBehaviour //Nova classe definida somente para o orc atirador, visto que outros inimigos não se aplicam o script
{
    public GameObject local;
    public GameObject bala;
    public int controlador_disparo_feito;
    public personagem este;
    public GameObject inimigo;
    public GameObject detector; //referencia do detector para capturar o heroi dentro da área !
    public personagem Heroi;
    private personagem inimigoper;
    public Collider2D coli;
    private detector_orc_cacador detec; //capturo o detector para apenas atirar caso o mesmo detecte o inimigo !


    private void Start()
    {
        detec = detector.GetComponentInChildren<detector_orc_cacador>(); //capturando o detector !
    }

    public void addinimigo(GameObject ini)
    {
        inimigo = ini;
    }

    public int aleatorio()
    {
        System.Random numeroalea = new System.Random();
        return numeroalea.Next(14, 16);
    }

    public void Aestocada()
    {
        gerente_audio.inst.sons_Ataques_inimigos_SonsFXToca(aleatorio());

        //so poderea instanciar bala se o orc javelino estiver com o inimigo dentro das condições !
        if (detec.heroi != null)
        {
            inimigoper = detec.heroi;
            inimigo = inimigoper.referencia_sinal_sobre_cabeca;

            GameObject bala_instanciada = Instantiate(bala);
            bala_instanciada.transform.position = new Vector3(local.transform.position.x,
                local.transform.position.y, local.transform.position.z);
            bala_instanciada.GetComponent<projetil_flecha>().recebeinfo(local,
                coli, inimigo, inimigoper); // as info da posição do local dos orcs e o inimigo
        }
    }

    public void desliga_ataque()
    {
        este.anim.SetBool("disparo", false);
    }

    public void nao_se_mova()
    {
        controlador_disparo_feito = 1;
    }

    public void ataque_mas_ande()
    {
    }
}
