/*
 * Plays the rage narration once. While a Herois-tagged object whose GameObject name is "Captain
 * Aldrick" stays in the trigger, its personagem is stored; on the first frame that character's
 * inimigo flag is true, history.play_narration_Rage is called.
 */
using UnityEngine;

public class Fury : MonoBehaviour
{
    public personagem aldrick_personagem;
    public Historia history;
    bool controlador;

    private void Update()
    {
        if (aldrick_personagem != null && controlador ==false)
        {
            if (aldrick_personagem.inimigo)
            {
                controlador = true;
                history.play_narration_Rage();
            }
        }
    }

    public void OnTriggerStay2D(Collider2D other)
    {
        if (other.gameObject.CompareTag("Herois"))
        {
            if (other.GetComponent<personagem>().name == "Captain Aldrick")
            {
                aldrick_personagem = other.GetComponentInChildren<personagem>();
            }
        }
    }
}
