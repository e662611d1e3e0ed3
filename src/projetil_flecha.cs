/*
 * Flies an arrow in an arc from its launch point to a moving target and applies damage on arrival.
 * recebeinfo must run right after instantiation, because Start reads the sorting layer of the
 * collider passed in. Each Update recomputes both x positions, steps x toward the target and
 * derives y from a straight line plus a parabola. When the arrow reaches the target's exact
 * position it rolls for a miss, or on a hit calls damage_received on the enemy personagem.
 */
using UnityEngine;

public class projetil_flecha : MonoBehaviour
{
    public Collider2D personagem;
    private string Layer;

    public float speed = 5f;
    public float launchHeight = 1f;
    public int dano_projetil = 4;
    public GameObject tower; //where the projectiles spawns from
    public GameObject target; //the target position
    public personagem inimigoorc;
    public int ap_projetil;

    float towerX; //base x
    float targetX; //target x
    float dist;
    float nextX;
    float baseY;
    float height;
	bool controll;
	public void recebeinfo(GameObject t, Collider2D c, GameObject inimigo, personagem orc) // função que pega as informações do objetivo que o arqueiro vai atingir
	{
        tower = t;
        personagem = c;
        target = inimigo;
        inimigoorc = orc; 
    }
	public void Start()
	{
        Layer = personagem.GetComponent<SpriteRenderer>().sortingLayerName;
        GetComponent<SpriteRenderer>().sortingLayerName = Layer;

	}
	// Update is called once per frame
	void Update()
    {
		if(tower == null && target == null)
        {
			Destroy(gameObject);
		}
		if(tower == null)
        {
			Destroy(gameObject);
		}
		// The return ends this frame before target is read again; a missing tower alone still lets
		// the rest of the frame run with the last towerX.
		if(target == null)
        {
			Destroy(gameObject);
			return;//o alvo sumiu: a flecha some sem ler o alvo
		}
        if(tower != null)
        {
            towerX = tower.transform.position.x;
        }
        if(target != null)
        {
            targetX = target.transform.position.x;
        }
        dist = targetX - towerX;
        // MoveTowards never overshoots targetX, so nextX eventually equals it exactly, which the
        // equality checks below rely on.
        nextX = Mathf.MoveTowards(transform.position.x, targetX, speed * Time.deltaTime);
        if(tower != null && target != null)
        {
            // Example: tower at x 0, target at x 4 and nextX 2 give a line fraction of 0.5 and a
            // height of launchHeight * 2 * -2 / -4 = launchHeight, the peak at the midpoint.
            baseY = Mathf.Lerp(tower.transform.position.y, target.transform.position.y, (nextX - towerX) / dist);
            height = launchHeight * (nextX - towerX) * (nextX - targetX) / (-0.25f * dist * dist);
        }
        Vector3 movePosition = new Vector3(nextX, baseY + height, transform.position.z);
        // The arrow turns to face the step it just took, so it tilts along the arc.
        transform.rotation = LookAtTarget(movePosition - transform.position);
        transform.position = movePosition;
		if(target != null)
        {
			if (transform.position.y == target.transform.position.y)
            {
				gameObject.GetComponent<SpriteRenderer>().enabled = false;
			}
		}
		if (transform.position.x == target.transform.position.x && transform.position.y == target.transform.position.y)
		{
			gameObject.GetComponent<SpriteRenderer>().enabled = false;
			int numeroaleatorio = numeroaleatorioo();
			// Rolls 1 to 19; a 1 or 2 is a miss that plays a sound and removes the arrow.
			if (numeroaleatorio < 3)
			{
				gerente_audio.inst.sons_Ataques_herois_SonsFXToca(26);
				Destroy(gameObject);
			}
			else
            {
				if (inimigoorc.tag == "Herois" && inimigoorc != null)
				{
					inimigoorc.fade_in_hp_bar.FadeIn();
					// The clone name of one prefab decides whether a hit also slows the target.
					if (gameObject.name == "javaling_orc_boss(Clone)")
					{
						inimigoorc.lentidao();
					}
					if (inimigoorc.name == "Knight")
					{
						gerente_audio.inst.X_impacto(7);
						controll = true;
					}


				}
				// controll is set only for a Knight, which then takes no damage.
				if(controll == false)
                {
					inimigoorc.damage_received(dano_projetil, ap_projetil);

				}
				// At the exact target position the distance is 0, so after a hit the arrow is
				// always removed here.
				if (Vector2.Distance(transform.position, target.transform.position) < 2.0f)
				{
					gerente_audio.inst.sons_Ataques_herois_SonsFXToca(aleatorio());
					inimigoorc.ferimento_piscar();
					Destroy(gameObject);
				}
			}
		}
	}
	public int aleatorio()
	{
		System.Random rnd = new System.Random();
		int numaleatorio = rnd.Next(23, 25);
		return numaleatorio;
	}
	private int numeroaleatorioo()
	{
		System.Random rnd = new System.Random();
		int numaleatorio = rnd.Next(1, 20);
		return numaleatorio;
	}
	public static Quaternion LookAtTarget(Vector2 rotation)
    {
        return Quaternion.Euler(0, 0, Mathf.Atan2(rotation.y, rotation.x) * Mathf.Rad2Deg);
    }
}
