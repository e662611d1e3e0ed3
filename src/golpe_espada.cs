/*
 * A sword-hit object that lives one second. On the first "peleverde" collider it touches, it deals
 * damage by armor tier and destroys itself.
 */
using UnityEngine;

public class golpe_espada : MonoBehaviour
{
    public int penetracaoarmadura = 8;

    float timetoExplode = 1f;
    public int Forca = 20;
    // Update is called once per frame
    void Update()
    {
        // If nothing is hit within one second, the hit disappears without dealing damage.
        timetoExplode -= Time.deltaTime;

        if (timetoExplode <= 0f){
          Destroy(this.gameObject);
        }
    }

    int numeroaleatorioo_menor()
    {
        System.Random rnd = new System.Random();
        return rnd.Next(11, 12);
    }

    public void OnTriggerStay2D(Collider2D other)
    {
        if (other.gameObject.CompareTag("peleverde"))
        {
            // The sword sound only plays when Forca still holds its default of 20.
            if(Forca == 20)
            {
                gerente_audio.inst.X_Espada(13);
            }
            // With default values, armor of 20 or more takes 8 + 3 = 11 HP. Armor from 1 to 19
            // takes 20 - 4 = 16. Zero or negative armor takes the full 20.
            if (other.GetComponent<personagem>().armadura >= 20)
            {
                other.GetComponent<personagem>().HP -= penetracaoarmadura + 3;
            }else if (other.GetComponent<personagem>().armadura > 0)
            {
                other.GetComponent<personagem>().HP -= Forca - 4;//a armadura reduz o golpe
            }
            else
            {
                other.GetComponent<personagem>().HP -= Forca;
            }

            // Destroying itself right after the first tagged contact means each hit object damages
            // one target at most.
            Destroy(this.gameObject);

        }
    }
}
