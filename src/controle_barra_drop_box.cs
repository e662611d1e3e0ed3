/*
 * Puts this object's Canvas on the HUD sorting layer at start.
 */
using UnityEngine;

public class controle_barra_drop_box : MonoBehaviour
{
     void Start()
    {
        GetComponent<Canvas>().sortingLayerName = "HUD";
    }



}
