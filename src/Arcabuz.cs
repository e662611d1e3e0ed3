/*
 * Fire-and-reload cycle for a gun-armed hero. disparo spawns bala at local and sets recarregar,
 * which stops detector from firing. recarregar_anim then starts the "recarga" animation if the
 * hero is still and not inimigo; RECARREGOU ends it, and recarga clears the flag so firing can
 * resume.
 */
using Unity.VisualScripting;
using UnityEngine;

public class Arcabuz : MonoBehaviour
{
    #region variavel para deixar pra spawar a bala do drapo ficar mais profissa e bonito
    public GameObject local;

    public GameObject bala;
    #endregion 

    #region variavel dos personagem, recarregamento e sistemas de animações para não ocorrer de disparar sem balas ou ficar disparando sem o animantor de isInmove
    public personagem Heroi;
    public bool recarregar;
    #endregion 

    #region função para spawnar a bala por volta do funil do arcabuz a esquerda do spawn e sumir
    public void disparo()
    {
        GameObject balla = Instantiate(bala);
        balla.transform.position = new Vector3(local.transform.position.x, local.transform.position.y, local.transform.position.z);

        recarregar = true;
    }
    #endregion

    #region função para desligar o disparo da arma , recarga e tocar a recarga
    public void desliga_ataque()
    {
        // Clears the "disparo" bool that detector sets, so the shot animation does not repeat.
        Heroi.anim.SetBool("disparo", false);
    }

    public void recarregar_anim()
    {
        if (recarregar == true && Heroi.emmovimento == false && Heroi.inimigo == false )
        {
            Heroi.anim.SetBool("recarga", true);
        }
    }

    public void RECARREGOU()
    {
        Heroi.anim.SetBool("recarga", false);
    }

    public void recarga()
    {
        recarregar = false;
    }
    #endregion
}
