/*
 * One level button of the level select: game_manager writes its label and unlock state.
 */
using UnityEngine;
using UnityEngine.UI;

public class BotaoLevel : MonoBehaviour
{
    public Text levelTXtBTN;
    public int desbloqueadoBTN;
}
