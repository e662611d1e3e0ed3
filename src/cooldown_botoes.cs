/*
 * Shows a button cooldown. reducao_barra drains the image fill from its current amount to 0 over
 * the given seconds, then restores the starting fill and hides the image. reset hides it at once,
 * which also ends a running drain.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class cooldown_botoes : MonoBehaviour
{
    [SerializeField]
    protected Image barra;
    [SerializeField ]
    private float cooldown;
    private float temporario;

    void Start()
    {
        barra.enabled = false;
    }

    public IEnumerator reducao_barra(float Cooldown)
    {
        barra.enabled = true;

        float prechangePct = barra.fillAmount;
        temporario = barra.fillAmount;
        cooldown = Cooldown;
        float elapsed = 0f;
        while (elapsed < cooldown&&barra.enabled==true)
        {
            elapsed += Time.deltaTime;
            // For example, a 4 s cooldown starting full shows 0.75 after 1 s.
            barra.fillAmount = Mathf.Lerp(prechangePct, 0, elapsed / cooldown);
            yield return null;
        }
        barra.fillAmount = temporario;
        barra.enabled = false;
    }

    public void reset()
    {

        // A running drain sees the disabled bar on its next step, stops, and puts back the fill it
        // started from.
        barra.enabled = false;
        barra.fillAmount = 1;


    }
}
