/*
 * Gives a hero veteran ranks and upgrade bonuses from saved player data and from the experience
 * kept by a Veterano component. Start finds the Veterano, the hero's personagem and the save data,
 * then applies both ranks and upgrades; atualiza reloads the save and applies them again.
 * Per-instance flags make sure each rank and each upgrade is added only once. Headhunter stages
 * (fase 57 to 63) skip ranks and upgrades. The experiencia_ methods let other code add experience
 * through the Veterano and then check the rank thresholds again.
 */
using UnityEngine;                       

public class Personagens_veteranos : MonoBehaviour
{
	// Controle//
	private bool controlador01 = true;
	/// <summary>
	/// controlador01, 02 and 03 start true and are set to false when rank 1, 2 or 3 is granted.
	/// This stops a rank's +1 destreza and +1 defesa from being added twice when veterano runs
	/// again.
	/// </summary>
	private bool controlador02 = true;
	private bool controlador03 = true;
	// Upgrades ja somados ao personagem, para atualiza nao somar de novo//
	private bool agrecividade_somada, forca_somada, defesa_somada, vitalidade_somada;


	// PErsonagem modificado//
	public personagem person;

	// CHEVRON DO HEROI VETERANO//
	public GameObject cheveron01;
	/// <summary>
	/// These chevrons are only switched on here, never off. Reaching a higher rank also turns on
	/// the lower chevrons.
	/// </summary>
	public GameObject cheveron02;
	public GameObject cheveron03;

	/// <summary>
	/// Switched on by every rank grant. Nothing in this class switches it off.
	/// </summary>
	public GameObject upar;

	// Dados calculo de experiencia//
	public Veterano gerente_veteranos;

	// Dados do jogador//
	public Dados_jogador data;

	// SE FOR HEADHUNTER, ANULA ATUALIZAÇÃO DOS PERSONAGENS//
	private bool headhunter;
	/// <summary>
	/// Holds the current fase, used once in Start for the headhunter range check.
	/// </summary>
	private int temporario;

	// verifica qual personagem sou//
	public void Start()	{	
		
		// Needs a scene object named exactly "level_manager(Clone)". If GameObject.Find returns
		// null, the GetComponent call throws and Start stops before any rank or upgrade is
		// applied.
		gerente_veteranos = GameObject.Find("level_manager(Clone)").GetComponent<Veterano>();
		person = this.gameObject.GetComponent<personagem>();

		// Pega XP//
		data = SaveSystem.LoadPlayer();

		temporario = ondeEstou.instance.fase;
		// Inclusive range: stages 57 through 63 count as headhunter. The flag is set only here and
		// never cleared.
		if(temporario >= 57 && temporario <= 63  )
		{
			headhunter = true;
		}

		// veterano must run after data and gerente_veteranos are set, because it reads
		// data.Veteranos and the XP fields on the Veterano.
		veterano();

		upgrade_agrecividade();
	}
	
	// Atualiza Personagem//

	public void atualiza()	{	
		// Reloading the save can turn on bonuses that were off before. Bonuses already added stay,
		// because their flags are still set.
		data = SaveSystem.LoadPlayer();
		veterano();
		upgrade_agrecividade();
	}

	///////////Heróis valores de xp(experiencia)////////////
	///////////Captain Aldrick///////////
	public void experiencia_Aldrick()	{
		// The Veterano updates the XP first, so the veterano call that follows sees the new value.
		// The same order is used by every experiencia_ method below.
		gerente_veteranos.experiencia_Aldrick();
		veterano();

	}

	///////////Atirador///////////
	public void experiencia_Atirador()	{
		gerente_veteranos.experiencia_Atirador();
		veterano();

	}

	///////////Arqueiro///////////
	public void experiencia_Arqueiro()	{
		gerente_veteranos.experiencia_Arqueiro();
		veterano();

	}

	///////////Mosqueteiro///////////
	public void experiencia_Mosqueteiro()	{
		gerente_veteranos.experiencia_Mosqueteiro();
		veterano();

	}

	///////////Lanceiro///////////
	public void experiencia_Pikeman()	{
		gerente_veteranos.experiencia_Pikeman();
		veterano();

	}

	///////////Cavaleiro///////////
	public void experiencia_kinght()	{
		gerente_veteranos.experiencia_kinght();
		veterano();

	}
	///////////Landskinect///////////
	public void experiencia_Landskinect()	{
		gerente_veteranos.experiencia_Landskinect();
		veterano();

	}

	/// CONTA A EXPERIENCIA E ATUALIZA CHEVRON DOS HEROIS VETERANOS///
// eXPERIENCIA DO CAPITAO UM//		
		public void veterano()		{
			// Matching is on the exact GameObject name of person. A name not in this list gets no
			// rank. When data.Veteranos is false, nothing here runs, and ranks already granted are
			// not removed.
			if(data.Veteranos == true && headhunter == false && person != null)
			{

				// Captain Aldrick////
				if( person.name == "Captain Aldrick")
				{
					//upa de nivel 100 a 500, 500 a 1000 e acima disso//
					if(gerente_veteranos.aldrick_XP >= 1000 && controlador03 == true)
					{
						// The three bands do not overlap: 101 to 499 is rank 1, 500 to 999 is rank
						// 2, and 1000 or more is rank 3. Each band's check only reads the current
						// XP. Example: the first check at XP 600 grants only rank 2 (+1 each). A
						// later check at 1200 grants rank 3 (+1 more). A first check at 1200
						// grants only rank 3, so the total is +1.
						controlador03 = false;
						person.destreza += 1;
						person.defesa += 1;
						cheveron01.SetActive(true);
						cheveron02.SetActive(true);
						cheveron03.SetActive(true);

						gerente_audio.inst.x_UI_vairolar(37);

						upar.SetActive(true);
					}

					if(gerente_veteranos.aldrick_XP >= 500 && gerente_veteranos.aldrick_XP < 1000 && controlador02 == true)
					{
						controlador02 = false;
						person.destreza += 1;
						person.defesa += 1;
						cheveron01.SetActive(true);
						cheveron02.SetActive(true);
						gerente_audio.inst.x_UI_vairolar(37);
						upar.SetActive(true);
					}
					// The test is strictly greater than 100, so XP of exactly 100 or less grants
					// nothing.
					if(gerente_veteranos.aldrick_XP > 100 && gerente_veteranos.aldrick_XP < 500 && controlador01 == true)
					{
						controlador01 = false;
						person.destreza += 1;
						person.defesa += 1;
						cheveron01.SetActive(true);
						gerente_audio.inst.x_UI_vairolar(37);
						upar.SetActive(true);
						
					}

					
				}
				//eXPERIENCIA DO LANCEIRO//
				if( person.name == "Pikeman")
				{
					//upa de nivel 100 a 500, 500 a 1000 e acima disso//
					if(gerente_veteranos.Pikeman_XP >= 1000 && controlador03 == true)
					{
						controlador03 = false;
						person.destreza += 1;
						person.defesa += 1;
						cheveron01.SetActive(true);
						cheveron02.SetActive(true);
						cheveron03.SetActive(true);


						gerente_audio.inst.x_UI_vairolar(37);

						upar.SetActive(true);
					}
					// Nested ifs, but they test the same bands as the combined conditions used for
					// the other heroes.
					if(gerente_veteranos.Pikeman_XP >= 500)
					{
						if(gerente_veteranos.Pikeman_XP < 1000 && controlador02 == true)
						{
							controlador02 = false;
							person.destreza += 1;
							person.defesa += 1;
							cheveron01.SetActive(true);
							cheveron02.SetActive(true);
							gerente_audio.inst.x_UI_vairolar(37);
							upar.SetActive(true);
						}
					}
					if(gerente_veteranos.Pikeman_XP > 100)
					{
						if(gerente_veteranos.Pikeman_XP < 500 && controlador01 == true)
						{
							controlador01 = false;
							person.destreza += 1;
							person.defesa += 1;
							cheveron01.SetActive(true);
							gerente_audio.inst.x_UI_vairolar(37);
							upar.SetActive(true);
						}
					}
				}

				//eXPERIENCIA DO ARTILHEIRO//
				if( person.name == "Arquebusier")
				{
					//upa de nivel 100 a 500, 500 a 1000 e acima disso//
					if(gerente_veteranos.atirador_XP >= 1000 && controlador03 == true)
					{
						controlador03 = false;
						person.destreza += 1;
						person.defesa += 1;
						cheveron01.SetActive(true);
						cheveron02.SetActive(true);
						cheveron03.SetActive(true);

						gerente_audio.inst.x_UI_vairolar(37);

						upar.SetActive(true);
					}

					if(gerente_veteranos.atirador_XP >= 500 && gerente_veteranos.atirador_XP < 1000 && controlador02 == true)
					{
						controlador02 = false;
						person.destreza += 1;
						person.defesa += 1;
						cheveron01.SetActive(true);
						cheveron02.SetActive(true);
						gerente_audio.inst.x_UI_vairolar(37);
						upar.SetActive(true);
					}
					if(gerente_veteranos.atirador_XP > 100 && gerente_veteranos.atirador_XP < 500 && controlador01 == true)
					{
						controlador01 = false;
						person.destreza += 1;
						person.defesa += 1;
						cheveron01.SetActive(true);
						gerente_audio.inst.x_UI_vairolar(37);
						upar.SetActive(true);
						
					}
				}		
				//eXPERIENCIA DO CAVALEIRO//

				if( person.name == "Knight")
				{
					//upa de nivel 100 a 500, 500 a 1000 e acima disso//
					if(gerente_veteranos.Kinght_XP >= 1000 && controlador03 == true)
					{
						controlador03 = false;
						person.destreza += 1;
						person.defesa += 1;
						cheveron01.SetActive(true);
						cheveron02.SetActive(true);
						cheveron03.SetActive(true);

						gerente_audio.inst.x_UI_vairolar(37);

						upar.SetActive(true);
					}

					if(gerente_veteranos.Kinght_XP >= 500 && gerente_veteranos.Kinght_XP < 1000 && controlador02 == true)
					{
						controlador02 = false;
						person.destreza += 1;
						person.defesa += 1;
						cheveron01.SetActive(true);
						cheveron02.SetActive(true);
						gerente_audio.inst.x_UI_vairolar(37);
						upar.SetActive(true);
					}
					if(gerente_veteranos.Kinght_XP > 100 && gerente_veteranos.Kinght_XP < 500 && controlador01 == true)
					{
						controlador01 = false;
						person.destreza += 1;
						person.defesa += 1;
						cheveron01.SetActive(true);
						gerente_audio.inst.x_UI_vairolar(37);
						upar.SetActive(true);
						
					}
				}
				
				// eXPERIENCIAA DO MOSQUETEIRO//
				if( person.name == "Musketeer")
				{
					//upa de nivel 100 a 500, 500 a 1000 e acima disso//
					if(gerente_veteranos.Mosqueteiro_XP >= 1000 && controlador03 == true)
					{
						controlador03 = false;
						person.destreza += 1;
						person.defesa += 1;
						cheveron01.SetActive(true);
						cheveron02.SetActive(true);
						cheveron03.SetActive(true);

						gerente_audio.inst.x_UI_vairolar(37);

						upar.SetActive(true);
					}

					if(gerente_veteranos.Mosqueteiro_XP >= 500 && gerente_veteranos.Mosqueteiro_XP < 1000 && controlador02 == true)
					{
						controlador02 = false;
						person.destreza += 1;
						person.defesa += 1;
						cheveron01.SetActive(true);
						cheveron02.SetActive(true);
						gerente_audio.inst.x_UI_vairolar(37);
						upar.SetActive(true);
					}
					if(gerente_veteranos.Mosqueteiro_XP > 100 && gerente_veteranos.Mosqueteiro_XP < 500 && controlador01 == true)
					{
						controlador01 = false;
						person.destreza += 1;
						person.defesa += 1;
						cheveron01.SetActive(true);
						gerente_audio.inst.x_UI_vairolar(37);
						upar.SetActive(true);
						
					}
				}

				//eXPERIÊNCIA DO ARQUEIRO//
				if( person.name == "Archer")
				{
					//upa de nivel 100 a 500, 500 a 1000 e acima disso//
					if(gerente_veteranos.arqueiro_XP >= 1000 && controlador03 == true)
					{
						controlador03 = false;
						person.destreza += 1;
						person.defesa += 1;
						cheveron01.SetActive(true);
						cheveron02.SetActive(true);
						cheveron03.SetActive(true);

						gerente_audio.inst.x_UI_vairolar(37);

						upar.SetActive(true);
					}

					if(gerente_veteranos.arqueiro_XP >= 500 && gerente_veteranos.arqueiro_XP < 1000 && controlador02 == true)
					{
						controlador02 = false;
						person.destreza += 1;
						person.defesa += 1;
						cheveron01.SetActive(true);
						cheveron02.SetActive(true);
						gerente_audio.inst.x_UI_vairolar(37);
						upar.SetActive(true);
					}
					if(gerente_veteranos.arqueiro_XP > 100 && gerente_veteranos.arqueiro_XP < 500 && controlador01 == true)
					{
						controlador01 = false;
						person.destreza += 1;
						person.defesa += 1;
						cheveron01.SetActive(true);
						gerente_audio.inst.x_UI_vairolar(37);
						upar.SetActive(true);
						
					}
				}

				// eXPERIÊNCIA DO LANDSK//
				if( person.name == "Landsknechts")
				{
					//upa de nivel 100 a 500, 500 a 1000 e acima disso//
					if(gerente_veteranos.landsknect_XP >= 1000 && controlador03 == true)
					{
						controlador03 = false;
						person.destreza += 1;
						person.defesa += 1;
						cheveron01.SetActive(true);
						cheveron02.SetActive(true);
						cheveron03.SetActive(true);

						gerente_audio.inst.x_UI_vairolar(37);

						upar.SetActive(true);
					}

					if(gerente_veteranos.landsknect_XP >= 500 && gerente_veteranos.landsknect_XP < 1000 && controlador02 == true)
					{
						controlador02 = false;
						person.destreza += 1;
						person.defesa += 1;
						cheveron01.SetActive(true);
						cheveron02.SetActive(true);
						gerente_audio.inst.x_UI_vairolar(37);
						upar.SetActive(true);
					}
					if(gerente_veteranos.landsknect_XP > 100 && gerente_veteranos.landsknect_XP < 500 && controlador01 == true)
					{
						controlador01 = false;
						person.destreza += 1;
						person.defesa += 1;
						cheveron01.SetActive(true);
						gerente_audio.inst.x_UI_vairolar(37);
						upar.SetActive(true);
						
					}
				}
			}
		}

		///////CONTROLA VALORES DE UPGRADES DOS HEROIS//////
		public void upgrade_agrecividade()     {
			// Runs in Start and atualiza. Each bonus is added at most once per component.
			// Headhunter stages get none.
			if(person != null)
			{
				if(headhunter == false)
				{
				//Agrecividade///
				if(data.Agrecividade == true && !agrecividade_somada)
				{
					// The flag is set before the stat changes, so a later atualiza with
					// Agrecividade still true does not add destreza again.
					agrecividade_somada = true;
					person.destreza ++;
				}

				//Força///
				if(data.forca == true && !forca_somada)
				{
					forca_somada = true;
					person.Forca ++;
				}

				//Defesa///
				if(data.Defesa == true && !defesa_somada)
				{
					defesa_somada = true;
					person.defesa ++;
				}

				//Vitalidade///
				if(data.Vitalidade == true && !vitalidade_somada)
				{
					vitalidade_somada = true;
					// Raises both max_hp and current HP by 10, so a hero at full health stays at
					// full health.
					person.max_hp = person.max_hp + 10;
					person.HP = person.HP + 10;
				}
				}
			}
        }
}
