/*
 * Loads the save at Start; clicking sets its upgrade points to 20 and saves it.
 */
using UnityEngine;

public class ip_upgrade : MonoBehaviour
{
    public void clickbtn()
    {
        data.pontos_upgrade = 20;
        SaveSystem.SaveGame(data);
    }

    Dados_jogador data;
    void Start()
    {
        data = SaveSystem.LoadPlayer();
    }
}
