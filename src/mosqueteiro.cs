/*
 * Forwards DISPARO and DESLIGA_ataque to the linked disparo_pistola, so they can be called on the
 * object holding this component.
 */
using UnityEngine;

public class mosqueteiro : MonoBehaviour
{
    public disparo_pistola disparopis;
    public void DISPARO()
    {
        disparopis.disparo();
    }

    public void DESLIGA_ataque()
    {
        disparopis.desliga_ataque();
    }
    

}
