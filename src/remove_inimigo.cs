/*
 * Remembers the first enemy tagged peleverde to enter this trigger; when that same object leaves,
 * it clears it and sets the archer detector's controlador to false.
 */
using UnityEngine;

public class remove_inimigo : MonoBehaviour
{
	public detector_arqueiro orc_inimigo;
	GameObject orc;
	void atualiza()
    {
		if (orc != null)
		{
			orc_inimigo.controlador = false;
		}
        else
        {
			orc_inimigo.controlador = true;
		}
	}
    public void OnTriggerExit2D(Collider2D collision)
    {
        if (collision.gameObject == orc)
        {
			orc_inimigo.controlador = false;
			orc = null;
        }
    }
	
	public void OnTriggerEnter2D(Collider2D collision)
	{
		if(collision.gameObject.CompareTag("peleverde") && orc == null)
        {
			orc = collision.gameObject;
		}
	}
}
