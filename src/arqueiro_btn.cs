/*
 * Each call to atirar flips the archer between firing and holding fire, tells the detector which
 * mode applies and swaps the button sprite.
 */
using UnityEngine;
using UnityEngine.UI;

public class arqueiro_btn : MonoBehaviour
{
	public Button btn;
	public Sprite img_disparo;
	public Sprite img_naodispare;
	public GameObject detector_arc;
	public GameObject arc_dispara;
	public bool control;
	public void atirar()
	{
		if (control == true)
		{
			detector_arc.GetComponent<detector_arqueiro>().botao_disparar();
			btn.image.sprite = img_disparo;
			control = false;
		}
		else
		{
			// Holding fire also clears the shot animation that may already be running.
			detector_arc.GetComponent<detector_arqueiro>().botao_naodisparar();
			arc_dispara.GetComponent<arqueiro_dispara>().desliga_ataque();
			btn.image.sprite = img_naodispare;
			control = true;
		}


	}
}
