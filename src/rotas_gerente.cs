/*
 * Route picker. criar_heroi_em hands this route's spawn to criar_novo_heroi through orc.pos, shows
 * the sinal marker, and hides whichever of the four arrows are assigned, so a route with fewer
 * arrows can leave the rest null.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class rotas_gerente : MonoBehaviour
{
    public GameObject spawn,sinal;
    public GameObject Seta01,Seta02,Seta03,Seta04;
    #region  onde sera posicionado o heroi usado em outros scripts
    public criar_novo_heroi orc;
    public void criar_heroi_em()
    {
        orc.pos = spawn;
        sinal.SetActive(true);

        if(Seta01 != null)
        {
            Seta01.SetActive(false);
        }

        if (Seta02 != null)
        {
            Seta02.SetActive(false);
        }

        if (Seta03 != null)
        {
            Seta03.SetActive(false);
        }
        if (Seta04 != null)
        {
            Seta04.SetActive(false);
        }
    }
    #endregion
}
