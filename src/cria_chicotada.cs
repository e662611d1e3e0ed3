using UnityEngine;

public class cria_chicotada : MonoBehaviour
{
    public GameObject chicotada;
    public GameObject localchicotada; //capturo a posição do bixo para instanciar ao passar no lugar

    private bool controlador_de_son;

    public void son_chicote()
    {
        gerente_audio.inst.X_impacto(9);
    }

    public void son_chicote_ao_vento()
    {
        gerente_audio.inst.X_impacto(8);
    }

    public void son_Buff()
    {
        if (controlador_de_son == false)
        {
            gerente_audio.inst.sons_efeitos_UI_SonsFXToca(numeroaleato());
            controlador_de_son = true;
        }
    }

    private int numeroaleato()
    {
        System.Random numeroalea = new System.Random();
        return numeroalea.Next(33, 36);
    }

    //chamada pelo animador
    public void Cria_efeito() //instancia a chicotada, que é apenas um efeito visual !
    {
        Instantiate(chicotada).transform.position = new Vector3(localchicotada.transform.position.x,
            localchicotada.transform.position.y, localchicotada.transform.position.z);

        son_Buff();
    }
}
