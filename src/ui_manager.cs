/*
 * Persistent holder of the coin text. The first instance stays across scenes as inst and later
 * copies are destroyed; UpdateUI copies scoremanager's coin count into pontosUI.
 */
using UnityEngine;
using UnityEngine.UI;

public class ui_manager : MonoBehaviour
{
    #region moedas do jogador
    public static ui_manager inst;
    public Text pontosUI;
    #endregion

    void Awake()
    {
        if (inst == null)
        {
            inst = this;

            //nao destroi o objeto entre cenas
            DontDestroyOnLoad(gameObject);
        }

        else if (inst != null)
        {
            //se existir outro destrua o
            Destroy(gameObject);
        }
    }
    #region atualizar os pontos apos ganhar ou gastar moeda
    public void UpdateUI()
    {
        pontosUI.text = scoremanager.instance.moedas.ToString();
    }
    #endregion
}
