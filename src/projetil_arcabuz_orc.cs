/*
 * Moves an orc gunner's shot to the left at 30 units per second and removes it after three seconds
 * or on a damaging contact. Heroes in the named lists lose a flat 50 HP; any other hero with
 * nonzero defesa only gets an impact sound, and in both cases the HP bar fades in and the shot is
 * destroyed. Enemies tagged peleverde can be hit as well, on a roll below 16: they lose 30 HP with
 * armadura 20 or more and 50 HP otherwise.
 */
using LegacyOfSinRefactor;
using UnityEngine;

public class projetil_arcabuz_orc : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
	{
		// The firing sound plays once, when the shot spawns.
		gerente_audio.inst.X_impacto(3);
    }
	private int numeroaleatorioo_menor()
	{
		System.Random rnd = new System.Random();
		int numaleatorio = rnd.Next(4, 5);
		return numaleatorio;
	}
	private int numeroaleatorioo()
	{
		System.Random rnd = new System.Random();
		// Returns 1 to 19; the enemy branch hits only on values below 16, which is 15 of the 19
		// possible rolls.
		int numaleatorio = rnd.Next(1, 20);
		return numaleatorio;
	}
	
	float timecounter = 3;
	// Update is called once per frame
	void Update()
    {
		// Moves along local negative x, opposite to the shots in projetil_arcabuz and
		// projetil_pistola.
		gameObject.transform.Translate(new Vector2(-30 * Time.deltaTime, 0));
		timecounter -= Time.deltaTime;
		if (timecounter <= 0)
		{
			Destroy(gameObject);
		}
	}
	public void OnTriggerStay2D(Collider2D other)
	{
		if (other.gameObject.CompareTag("Herois"))
		{
			// TakeShot is called before the defesa check, so a hero with defesa 0 still receives
			// it. That hero does not destroy the shot, so the call repeats on each stay event
			// while they overlap.
			if (other.gameObject.TryGetComponentInHierarchy<FighterHeroMB>(out var fhmb)) fhmb.TakeShot();
			if (other.GetComponent<personagem>().defesa != 0)
			{
				if (other.GetComponent<personagem>().name == "Captain Aldrick")
				{
					other.GetComponent<personagem>().HP = other.GetComponent<personagem>().HP - 50;
					gerente_audio.inst.sons_Ataques_herois_SonsFXToca(11);
				}
				else if (other.GetComponent<personagem>().name == "Pikeman" || other.GetComponent<personagem>().name == "Musketeer" || other.GetComponent<personagem>().name == "Archer" || other.GetComponent<personagem>().name == "Landsknechts" || other.GetComponent<personagem>().name == "Arquebusier")
				{
					other.GetComponent<personagem>().HP = other.GetComponent<personagem>().HP - 50;
					if(other.gameObject.name == "Arquebusier")
                    {
						gerente_audio.inst.sons_Ataques_herois_SonsFXToca(13);
					}
					else
                    {
						gerente_audio.inst.sons_Ataques_herois_SonsFXToca(3);
					}
				}
				else
				{
					gerente_audio.inst.X_impacto(6);
				}
				// Runs for every hero branch with nonzero defesa, so the HP bar shows even when no
				// damage was dealt.
				other.GetComponent<personagem>().fade_in_hp_bar.FadeIn();
				Destroy(gameObject);
			}
		}
		else if (other.gameObject.CompareTag("peleverde") ) //matar inimigo
		{
			// A failed roll leaves the shot alive, so it can roll again on the next stay event.
			if (numeroaleatorioo() < 16)
			{
				// Every name branch here subtracts the same 30 HP; they differ only in which sound
				// they may request.
				if (other.GetComponent<personagem>().armadura >= 20)
				{
					if (other.GetComponent<personagem>().name == "Orc Elite")
					{
						other.GetComponent<personagem>().HP = other.GetComponent<personagem>().HP - 30;
						if (numeroaleatorioo_menor() == 5)
						{
							gerente_audio.inst.sons_Ataques_inimigos_SonsFXToca(6);
						}
					}
					else if (other.GetComponent<personagem>().name == "Goblin")
					{
						other.GetComponent<personagem>().HP = other.GetComponent<personagem>().HP - 30;
						if (numeroaleatorioo_menor() == 5)
						{
							gerente_audio.inst.sons_Ataques_inimigos_SonsFXToca(8);
						}
					}
					else if (other.GetComponent<personagem>().name == "Orc")
					{
						other.GetComponent<personagem>().HP = other.GetComponent<personagem>().HP - 30;
						if (numeroaleatorioo_menor() == 5)
						{
							gerente_audio.inst.sons_Ataques_inimigos_SonsFXToca(1);
						}
					}
					else if (other.GetComponent<personagem>().name == "Lasher")
					{
						other.GetComponent<personagem>().HP = other.GetComponent<personagem>().HP - 30;
						if (numeroaleatorioo_menor() == 5)
						{
							gerente_audio.inst.sons_Ataques_inimigos_SonsFXToca(1);
						}
					}
					else if (other.GetComponent<personagem>().name == "Shooter")
					{
						other.GetComponent<personagem>().HP = other.GetComponent<personagem>().HP - 30;
						if (numeroaleatorioo_menor() == 5)
						{
							gerente_audio.inst.sons_Ataques_inimigos_SonsFXToca(11);
						}
					}
					else
                    {
						other.GetComponent<personagem>().HP = other.GetComponent<personagem>().HP - 30;
					}

				}
				else if (other.GetComponent<personagem>().armadura > 0)
				{
					if (other.GetComponent<personagem>().name == "Orc Elite")
					{
						other.GetComponent<personagem>().HP = other.GetComponent<personagem>().HP - 50;
						if (numeroaleatorioo_menor() == 5)
						{
							gerente_audio.inst.sons_Ataques_inimigos_SonsFXToca(6);
						}
					}
					else if (other.GetComponent<personagem>().name == "Goblin")
					{
						other.GetComponent<personagem>().HP = other.GetComponent<personagem>().HP - 50;
						if (numeroaleatorioo_menor() == 5)
						{
							gerente_audio.inst.sons_Ataques_inimigos_SonsFXToca(8);
						}
					}
					else if (other.GetComponent<personagem>().name == "Orc")
					{
						other.GetComponent<personagem>().HP = other.GetComponent<personagem>().HP - 50;
						if (numeroaleatorioo_menor() == 5)
						{
							gerente_audio.inst.sons_Ataques_inimigos_SonsFXToca(1);
						}
					}
					else if (other.GetComponent<personagem>().name == "Lasher")
					{
						other.GetComponent<personagem>().HP = other.GetComponent<personagem>().HP - 50;
						if (numeroaleatorioo_menor() == 5)
						{
							gerente_audio.inst.sons_Ataques_inimigos_SonsFXToca(1);
						}
					}
					else if (other.GetComponent<personagem>().name == "Shooter")
					{
						other.GetComponent<personagem>().HP = other.GetComponent<personagem>().HP - 50;
						if (numeroaleatorioo_menor() == 5)
						{
							gerente_audio.inst.sons_Ataques_inimigos_SonsFXToca(11);
						}
					}
					else
					{
						other.GetComponent<personagem>().HP = other.GetComponent<personagem>().HP - 50;
					}

				}
				else
				{
					other.GetComponent<personagem>().HP = other.GetComponent<personagem>().HP - 50;
				}
				Destroy(gameObject);
			}
			
		}
	}

}
