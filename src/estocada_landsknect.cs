/*
 * Starts the landsknecht melee animation while a living "peleverde" target stays in the trigger
 * and the hero is idle. Update stops the animation once the remembered target reference becomes
 * null.
 */
using UnityEngine;

public class estocada_landsknect : MonoBehaviour
{
    public personagem heroi;
    public personagem alvoatual;

    bool controlador;
    protected void OnTriggerStay2D(Collider2D collision)
    {
        // This is overwritten on every stay callback. A collider without a personagem sets it to
        // null, which lets Update end the attack.
        alvoatual = collision.GetComponent<personagem>();
        if (collision.gameObject.CompareTag("peleverde") && (!heroi.emmovimento && !heroi.LUTANDO_COM_ORC && !heroi.inimigo && alvoatual != null && alvoatual.HP > 0))
        {
            heroi.anim.SetBool("luta_interativa_1", true);
            controlador = true;
        }
    }

    private void Update()
    {
        // The reset waits for the hero to be idle as well. While he is moving, fighting an orc or
        // flagged as an enemy, the animation flag is left as it is.
        if(controlador && alvoatual == null && !heroi.emmovimento && !heroi.LUTANDO_COM_ORC && !heroi.inimigo)
        {
            heroi.anim.SetBool("luta_interativa_1", false);
            controlador = false;
            alvoatual = null;
        }
    }
}
