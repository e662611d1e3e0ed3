/*
 * Animates the wave progress bar. 0.02 s after Start it takes Level_manager.inst.win as both the
 * full and the current value. Each spawn decrements the current value, and Update eases the image
 * fill toward current/full.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class barra_onda : MonoBehaviour
{
    [SerializeField]
    protected Image vida;
    [SerializeField]
    private float updateSpeedSeconds = 5f;
    public static barra_onda instance;
    public float HP_Full;
    public float hP_atual;
    public float valor_entre_zero_e_um = 1f;

    bool controle;
    public void hP_atual_atualiza()
    {
        hP_atual--;

    }

    public void Start()
    {
        instance = this;
        vida = GetComponent<Image>();
        StartCoroutine(tempo());
    }

    public IEnumerator tempo()
    {
        yield return new WaitForSeconds(.02f);
        HP_Full = Level_manager.inst.win;
        hP_atual = Level_manager.inst.win;
        
    }

    private IEnumerator reduçao_barra()
    {


        float prechangePct = vida.fillAmount;

        float elapsed = 0f;

        // For example, HP_Full 20 and hP_atual 15 give 0.75, reached over updateSpeedSeconds from
        // the fill shown at the start.
        valor_entre_zero_e_um = hP_atual / HP_Full;
        while (elapsed < updateSpeedSeconds)
        {
            elapsed += Time.deltaTime;
            vida.fillAmount = Mathf.Lerp(prechangePct, valor_entre_zero_e_um, elapsed / updateSpeedSeconds);
            yield return null;
        }
        vida.fillAmount = valor_entre_zero_e_um;
        controle = false;

    }

    public void Update()
    {
        // Once any decrement has happened the two values stay different, so a new pass starts as
        // soon as one ends and picks up decrements made in the meantime.
        if (HP_Full != hP_atual && controle != true)
        {
            controle = true;
            StartCoroutine(reduçao_barra());
        }

    }

}
