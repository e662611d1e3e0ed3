/*
 * Holds one hero tagged Herois with nonzero defesa that touches this trigger while its own
 * character stands still, and each frame sets the detector's controlador to whether such a hero is
 * held; the hero is released when it leaves.
 */
using UnityEngine;

public class detector_herois : MonoBehaviour
{
	public personagem heroi;
	public detector dec;
	public personagem obj;
	
	private void Update()
	{
		if(obj != null)
        {
			dec.controlador = true;
        }
        else
        {
			dec.controlador = false;
		}
	}
	protected void OnTriggerStay2D(Collider2D collision)
	{
		if(collision.gameObject.CompareTag("Herois") && heroi.emmovimento == false && obj == null && collision.GetComponent<personagem>().defesa != 0 )
        {
			obj = collision.GetComponent<personagem>();
		}
		
	}
	protected void OnTriggerExit2D(Collider2D collision)
	{
		if (collision.gameObject.CompareTag("Herois") && obj == collision.GetComponent<personagem>())
		{
			obj = null;
		}
	}

}
