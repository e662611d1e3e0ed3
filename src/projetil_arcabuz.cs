/*
 * Moves a shot to the right and damages the first qualifying target it touches. Start plays a
 * launch sound, and Update moves the shot 30 units per second and removes it after two seconds.
 * OnTriggerStay2D rolls a miss chance on each stay event before hurting an enemy (peleverde) or a
 * hero (Herois). Damage is projetil minus 20 for armadura 20 or more, minus 10 for other positive
 * armadura, or the full value otherwise. desparo keeps one shot from landing twice.
 */
using UnityEngine;

public class projetil_arcabuz : MonoBehaviour
{
	private int numeroaleatorioo_menor()
	{
		System.Random rnd = new System.Random();
		// Next's upper bound is exclusive, so the launch sound index is 3 or 4.
		int numaleatorio = rnd.Next(3, 5);
		return numaleatorio;
	}
	private void Start()
	{
		gerente_audio.inst.x_impaquito_vairolar(numeroaleatorioo_menor());
	}

	private void Update()
	{
		gameObject.transform.Translate(new Vector2(30 * Time.deltaTime, 0));
		timetoExplode -= Time.deltaTime;
		if (timetoExplode <= 0)
		{
			Destroy(gameObject);
		}
	}
	private int numeroaleatorio()
	{
		System.Random rnd = new System.Random();
		int numaleatorio = rnd.Next(1, 20);
		return numaleatorio;
	}
	public int projetil;
	public bool desparo;
	private float timetoExplode = 2.0f;

	public void OnTriggerStay2D(Collider2D other)
	{
		// Rolls 1 to 19 and only values above 3 can hit; after a miss the shot stays and rolls
		// again on the next stay event while it still overlaps.
		if (numeroaleatorio() > 3) // chance de errar
		{
			if (other.gameObject.CompareTag("peleverde") && desparo == false)
			{
				desparo = true;
				// Example: projetil 50 removes 30 HP at armadura 25, 40 HP at armadura 5 and 50 HP
				// with no armor.
				if (other.GetComponent<personagem>().armadura >= 20)
				{
					if (other.GetComponent<personagem>().name == "Orc Elite")
					{
						other.GetComponent<personagem>().HP = other.GetComponent<personagem>().HP - (projetil - 20);
						gerente_audio.inst.sons_Ataques_inimigos_SonsFXToca(1);
					}
					else if (other.GetComponent<personagem>().name == "Lasher")
					{
						other.GetComponent<personagem>().HP = other.GetComponent<personagem>().HP - (projetil - 20);
						if (numeroaleatorioo_menor() == 5)
						{
							gerente_audio.inst.sons_Ataques_inimigos_SonsFXToca(5);
						}
					}
					else
					{
						// The hurt sound plays only if this hit leaves the target with HP above
						// zero.
						if ((other.GetComponent<personagem>().HP - (projetil - 20)) > 0)
						{
							gerente_audio.inst.sons_Ataques_inimigos_SonsFXToca(6);
						}
						other.GetComponent<personagem>().HP = other.GetComponent<personagem>().HP - (projetil - 20);
					}
				}
				else if (other.GetComponent<personagem>().armadura > 0)
				{
					if ((other.GetComponent<personagem>().HP - (projetil - 10)) > 0)
					{
						gerente_audio.inst.sons_Ataques_inimigos_SonsFXToca(5);
					}
					other.GetComponent<personagem>().HP = other.GetComponent<personagem>().HP - (projetil - 10);

				}
				else
				{
					if ((other.GetComponent<personagem>().HP - projetil) > 0)
					{
						gerente_audio.inst.sons_Ataques_inimigos_SonsFXToca(5);
					}
					other.GetComponent<personagem>().HP = other.GetComponent<personagem>().HP - projetil;

				}
				// desparo was set before the damage and the shot is destroyed, so one projectile
				// damages one enemy.
				Destroy(gameObject);
			}
			else if (other.gameObject.CompareTag("Herois") && desparo == false)
			{
				// Heroes can be hit too; their sound is picked by name before any damage is
				// applied.
				if(other.GetComponent<personagem>().name == "Captain Aldrick")
                {
					gerente_audio.inst.sons_Ataques_herois_SonsFXToca(11);
				}
				if (other.GetComponent<personagem>().name == "Pikeman" || other.GetComponent<personagem>().name == "Arquebusier" || other.GetComponent<personagem>().name == "Musketeer" || other.GetComponent<personagem>().name == "Archer" || other.GetComponent<personagem>().name == "Landsknechts")
				{
					if (other.GetComponent<personagem>().name == "Arquebusier")
					{
						gerente_audio.inst.sons_Ataques_herois_SonsFXToca(13);
					}
					else
					{
						gerente_audio.inst.sons_Ataques_herois_SonsFXToca(1);
					}
				}
				// A Knight gets an impact sound and sets desparo, which skips the damage block
				// below, so it loses no HP.
				if(other.GetComponent<personagem>().name == "Knight")
                {
					gerente_audio.inst.X_impacto(6);
					desparo = true;
				}
				if (desparo == false)
				{
					if (other.GetComponent<personagem>().armadura >= 20)
                    {
						other.GetComponent<personagem>().HP = other.GetComponent<personagem>().HP - (projetil - 20);
					}
					else if (other.GetComponent<personagem>().armadura > 0)
					{
						other.GetComponent<personagem>().HP = other.GetComponent<personagem>().HP - (projetil - 10);
					}
					else
					{
						other.GetComponent<personagem>().HP = other.GetComponent<personagem>().HP - projetil;
					}
				}
				// Every hero path ends with the shot marked as spent and removed.
				desparo = true;
				Destroy(gameObject);

			}
		}
	}
	int chance_de_erro()
	{
		System.Random rnd = new System.Random();
		int number = rnd.Next(0, 20);
		return number;
	}
}
