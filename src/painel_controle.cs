/*
 * Opens and closes a hero's panel by clicks on this object's collider. A double click registers
 * this panel in the selecionar singleton and hides the previously registered one. It then sets
 * beingheld, and the next Update toggles the panel. A single click closes the panel if it is open.
 * desativa lets other code close it.
 */
using UnityEngine;

public class painel_controle : MonoBehaviour
{

    public GameObject painel;
    public bool painel_ativo;
    private bool beingheld;
    public personagem x;
    public selecionar y;
    private float lastclicktime;
    /// <summary>
    /// The maximum gap in seconds between two clicks for them to count as a double click.
    /// </summary>
    private const float double_click_time = .2f;
    private void Update()
    {
        // The toggle is applied here, one frame after the click that set beingheld. visivell then
        // clears the flag, so it runs once.
        if (beingheld)
        {
            Vector3 mousepos = Input.mousePosition;
            mousepos = Camera.main.ScreenToWorldPoint(mousepos);

            visivell();
        }

    }

    private void OnMouseDown()
    {
        if (Input.GetMouseButtonDown(0))
        {
            // The gap is measured from the previous click of either kind. lastclicktime starts at
            // 0, so a click in the first 0.2 seconds of play already counts as a double.
            float ultimo_click = Time.time - lastclicktime;
            lastclicktime = Time.time;
            // Clicks at 3.00 and 3.15 give a gap of 0.15 and count as a double. Clicks at 3.00 and
            // 3.30 give 0.30, a single click. On an open panel, the first click of a double closes
            // it and the second reopens it.
            if (ultimo_click <= double_click_time)
            {
                // Only one hero panel stays open through the singleton. A different panel
                // registered earlier is hidden before this one takes its place.
                if (selecionar.instance.painel_heroi != painel && selecionar.instance.painel_heroi != null)
                {
                    selecionar.instance.painel_heroi.SetActive(false);
                }
                selecionar.instance.painel_heroi = painel;

                Vector3 mousepos = Input.mousePosition;
                mousepos = Camera.main.ScreenToWorldPoint(mousepos);
                
                beingheld = true;
               }
            else
            if (painel_ativo)
            {
                painel.SetActive(false);
                painel_ativo = false;
                beingheld = false;
            }

        }

    }
    /// <summary>
    /// Flips the panel between shown and hidden, keeping painel_ativo in step with SetActive.
    /// </summary>
    protected void visivell()
    {
        if (painel_ativo == false)
        {
            painel.SetActive(true);
            painel_ativo = true;
            beingheld = false;
        }
        else
        if (painel_ativo == true)
        {
            painel.SetActive(false);
            painel_ativo = false;
            beingheld = false;
        }
    }


    public void desativa()
    {
        // The null check lets this be called after the panel object is gone.
        if (painel_ativo && painel != null)
        {
            painel.SetActive(false);
            painel_ativo = false;
            beingheld = false;
        }

    }
}
