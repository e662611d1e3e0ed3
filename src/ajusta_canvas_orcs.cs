using UnityEngine;

public class ajusta_canvas_orcs : MonoBehaviour //Esse aqui é para resolver o problema do Health_player_danificado na 48.2 !
{
    public Canvas canv;

    void Start()
    {
        canv.sortingLayerName = "HUD";
    }
}
