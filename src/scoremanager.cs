/*
 * Keeps the player's coins. They live under the moedasSave PlayerPrefs key, so they carry across
 * levels and runs; every change is saved at once.
 */
using UnityEngine;

public class scoremanager : MonoBehaviour
{
    public static scoremanager instance;
    public int moedas;

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
    }

    public void GameStartScoreM()
    {
        moedas = PlayerPrefs.GetInt("moedasSave");
    }

    public void coletamoedas(int valor)
    {
        moedas = moedas + valor;
        atualiza_data();
    }

    public void perdemoedas(int valor)
    {
        moedas = moedas - valor;
        atualiza_data();
    }

    public int quantosdegold()
    {
        return moedas;
    }

    public void atualiza_data()
    {
        PlayerPrefs.SetInt("moedasSave", moedas);
    }
}
