/*
 * A button toggles the info panel. Start registers click_ativar_info on btn. Each press hides P1
 * to P5 first, then flips painel based on painelcontrol rather than on painel's own active state.
 */
using UnityEngine;
using UnityEngine.UI;

public class informacoes_painel : MonoBehaviour
{    
    public GameObject painel;
    public GameObject P1;
    public GameObject P2;
    public GameObject P3;
    public GameObject P4;
    public GameObject P5;
    
    bool painelcontrol;
    public Button btn;
    void Start()
    {
        click(); 
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void click()
    {
        // AddListener does not check for duplicates. If click ran a second time, one press would
        // toggle twice and leave the panel as it was.
        btn.onClick.AddListener(click_ativar_info);
    }

    public void click_ativar_info()
    {
        OFF();
        if (painelcontrol == false)
        {
            painel.SetActive(true);
            painelcontrol = true;   
        }else
        {
            painel.SetActive(false);
            painelcontrol = false;
        }
    }
    
    public void OFF()
    {
        P1.SetActive(false);
        P2.SetActive(false);
        P3.SetActive(false);
        P4.SetActive(false);
        P5.SetActive(false);
    }
}
