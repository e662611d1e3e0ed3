/*
 * On Start, shows the string saved under the pontoss PlayerPrefs key. SalvarFloat saves the input
 * field's current text under the same key.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Save : MonoBehaviour

{
    public Text txt;
    public InputField caixaTXT;

    private float testeF;
    private int testeI;
    private string testeS;

    void Start()
    {
        txt.text = PlayerPrefs.GetString("pontoss");
    }

    public void SalvarFloat()
    {
        testeS = caixaTXT.text;

        PlayerPrefs.SetString("pontoss", testeS);
    }

}
