/*
 * Short-lived projectile: it expires after one second, and on its first stay with a peleverde it
 * deals 8 damage, slows that enemy, plays a sword sound and is destroyed.
 */
using System;
using UnityEngine;

public class projetil : MonoBehaviour
{

    /// <summary>
    /// Lifetime in seconds, counted down in Update.
    /// </summary>
    float timetoExplode = 1;
    void Update()
    {
        timetoExplode -= Time.deltaTime;
      
        if (timetoExplode <= 0)
        {

            Destroy(gameObject);
        }
    }
    private int numeroaleatorioo_menor()
    {
        System.Random rnd = new System.Random();
        // Next excludes its upper bound, so this always returns 11.
        int dice_roll = rnd.Next(11, 12);
        return dice_roll;
    }
    public void OnTriggerStay2D(Collider2D other)
    {

        if (other.gameObject.CompareTag("peleverde"))
        {

            other.GetComponent<personagem>().damage_received(8, 0);
            other.GetComponent<IAinimigo_movimento>().lentidao();
            gerente_audio.inst.X_Espada(numeroaleatorioo_menor());

           if(numeroaleatorioo_menor()==5)
            {
               gerente_audio.inst.sons_Ataques_inimigos_SonsFXToca(6);
            }
               
            
           // Destroyed after the first enemy hit, so one projectile damages once.
           Destroy(gameObject);


        }


    }


}
