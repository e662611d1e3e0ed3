/*
 * Shows or hides a unit's control panel on a double click on the object's collider, and closes the
 * panel last opened from another unit. OnMouseDown detects the double click and sets beingheld.
 * The next Update then calls visivell, which flips the panel and clears beingheld, so each double
 * click toggles the panel once.
 */
using UnityEngine;
using UnityEngine.UI;

public class painel_controle_orc : MonoBehaviour
{
    public GameObject painel;

    public bool painel_ativo;

    private bool beingheld;
    private float lastclicktime;
    const float double_click_time = .2f;

    private void Update()
    {
        if (beingheld == true)
        {
            Vector3 touchPos = Input.mousePosition;
            touchPos = Camera.main.ScreenToWorldPoint(touchPos);
            visivell();
        }
    }



    private void OnMouseDown()
    {
        if (Input.GetMouseButtonDown(0))
        {
            // Gap since the previous click. For example, clicks at 3.00 s and 3.15 s give 0.15,
            // which is within 0.2, so the second counts as a double click. Clicks at 3.00 s and
            // 3.30 s give 0.30, so the second click only closes an open panel.
            float dela = (Time.time - this.lastclicktime);
            this.lastclicktime = Time.time;
            if (dela <= double_click_time)
            {
                // Hides the panel recorded by a double click on another unit before this panel
                // takes its place.
                if (selecionar.instance.painel_orc != painel && selecionar.instance.painel_orc != null)
                {
                    selecionar.instance.painel_orc.SetActive(false);

                }
                selecionar.instance.painel_orc = painel;



                Vector3 touchPos = Input.mousePosition;
                touchPos = Camera.main.ScreenToWorldPoint(touchPos);
                beingheld = true;
                return;

            }
            if (painel_ativo == true)
            {
                painel.SetActive(false);
                painel_ativo = false;
                beingheld = false;
            }
        }

    }



    protected void visivell()
    {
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
    }

}
