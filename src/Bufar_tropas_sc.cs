/*
 * A short-lived buff zone. Each trigger contact with an object carrying ExplodeOncantact adds that
 * object's personagem to a list and applies the buff at once. Contacts are capped at four. Each
 * character can take at most three stacks, tracked by three flags. Each stack gives +1 Forca, +1
 * destreza and +1 penetracaoarmadura, and costs 1 HP. The zone destroys itself after 0.1 seconds.
 */
using System.Collections.Generic;
using UnityEngine;

public class Bufar_tropas_sc : MonoBehaviour
{
    public List<personagem> enemyHandlerList = new List<personagem>();
    /// <summary>
    /// Lifetime in seconds, counted down in Update. Only contacts reported within this window get
    /// buffed.
    /// </summary>
    float timetoExplode = 0.1f;
    /// <summary>
    /// Counts accepted contacts. Once it reaches 4, further colliders are ignored.
    /// </summary>
    public int desparo = 0;
    public void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.GetComponent<ExplodeOncantact>() != null
            && desparo < 4) 
        {
            desparo++;
            if (enemyHandlerList == null)
            {
                enemyHandlerList = new List<personagem>();
            }
            enemyHandlerList.Add(collision.GetComponent<personagem>());
            Explode();
        }
    }
    public void Explode()
    {
        
            // Loops over a copy of the list. The list holds only the character just added, because
            // it is cleared after every call.
            foreach (var e in new List<personagem>(enemyHandlerList))
            {
                // The flags are checked in order, so one call adds one stack. For example, a
                // character already holding the first two stacks gets the third here. With all
                // three flags set, only the red tint is applied.
                if (!e.foibufado)
                {
                e.foibufado = true;
                e.Forca = e.Forca + 1;
                e.destreza = e.destreza + 1;
                e.HP = e.HP - 1;
                e.penetracaoarmadura = e.penetracaoarmadura + 1;
                }else if (!e.foibufado02)
                    {
                    e.foibufado02  = true;
                    e.Forca = e.Forca + 1;
                    e.destreza = e.destreza + 1;
                    e.HP = e.HP - 1;
                    e.penetracaoarmadura = e.penetracaoarmadura + 1;
                    }else
                       if (!e.foibufado03)
                    {
                    e.foibufado03 = true;
                    e.Forca = e.Forca + 1;
                    e.destreza = e.destreza + 1;
                    e.HP = e.HP - 1;
                    e.penetracaoarmadura = e.penetracaoarmadura + 1;
                    }
                if (e != null)
                {
                    e.sprite.color = Color.red;
                }
            }
            enemyHandlerList.Clear();//cada tropa recebe um buff por grito, nao um a cada nova tropa
        

    }

    // Update is called once per frame
    void Update()
    {
        // This counts down from 0.1 seconds. At 60 fps the zone lasts about six frames.
        timetoExplode -= Time.deltaTime;
        if (timetoExplode <= 0f)
        {
            Destroy(this.gameObject);
        }
    }
}
