/*
 * Flies an arrow on a parabolic arc from its tower to its target. Each frame it reads both x
 * positions, steps x toward the target at speed, places y on the straight line between the two
 * plus a parabola peaking at launchHeight midway, and turns to face its step. On reaching the
 * target, or touching a "destroi_quando_sai_do_mapa" trigger, it spawns a residual arrow, a damage
 * object only when the target is "flechada_alvo", and destroys itself. If the tower or target
 * disappears, it is destroyed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class flecha_da_chuva_de_flechas : MonoBehaviour
{
    /// <summary>
    /// causador_de_dano is spawned only for the target named "flechada_alvo"; flecha_residual is
    /// spawned at every landing.
    /// </summary>
    public GameObject causador_de_dano;
    public GameObject flecha_residual;
    public GameObject tower;
    public GameObject target;
    /// <summary>
    /// Horizontal units per second; launchHeight is the arc's peak above the tower-to-target line.
    /// </summary>
    public float speed;
    public float launchHeight;
    private float towerX;
    private float targetX;
    private float dist;
    private float nextX;
    private float baseY;
    private float height;

    /// <summary>
    /// Ends the flight like a landing, but without the hit sound.
    /// </summary>
    public void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.CompareTag("destroi_quando_sai_do_mapa"))
        {
            if (target.name == "flechada_alvo")
            {
                GameObject c = Instantiate(causador_de_dano);
                c.transform.position = new Vector3(target.transform.position.x, target.transform.position.y, target.transform.position.z);
            }

            GameObject g = Instantiate(flecha_residual);
            g.transform.position = new Vector3(target.transform.position.x, target.transform.position.y, target.transform.position.z);
            StartCoroutine(tempo());
            gameObject.GetComponent<SpriteRenderer>().enabled = false;
            Destroy(gameObject);
        }
    }

    /// <summary>
    /// disparar_flechas calls this right after Instantiate, before the first Update reads tower and
    /// target.
    /// </summary>
    public void recebeinfo(GameObject t, GameObject inimigo)
    {
        tower = t;
        target = inimigo;
    }

    public void Start()
    {

    }

    private void Update()
    {
        
            // Destroy takes effect at the end of the frame, so the rest of Update still runs,
            // reusing the previous towerX or targetX.
            if (tower == null)
            {
                Destroy(gameObject);
            }

            if (target == null)
            {
                Destroy(gameObject);
            }

            if (tower != null)
            {
                towerX = tower.transform.position.x;
            }

            if (target != null)
            {
                targetX = target.transform.position.x;
            }



            //This needs to account for the sign
            dist = targetX - towerX;


            // MoveTowards stops exactly at targetX and never passes it.
            nextX = Mathf.MoveTowards(transform.position.x, targetX, speed * Time.deltaTime);

            if (tower != null && target != null)
            {
                baseY = Mathf.Lerp(tower.transform.position.y, target.transform.position.y, (nextX - towerX) / dist);
                // With towerX 0, targetX 10 and launchHeight 2: at nextX 5, (5)(-5) / (-0.25 *
                // 100) = 1, so height is 2; at 0 or 10 height is 0.
                height = launchHeight * (nextX - towerX) * (nextX - targetX) / (-0.25f * dist * dist);
            }

            Vector3 movePosition = new Vector3(nextX, baseY + height, transform.position.z);

            // Facing the step vector makes the arrow tip rise, level off and dip along the arc.
            transform.rotation = LookAtTarget(movePosition - transform.position);
            transform.position = movePosition;
        
        if (target != null)
        {
            

            // Landing needs both coordinates equal; x lands on targetX exactly, where the height
            // term is zero.
            if (transform.position.x == target.transform.position.x && transform.position.y == target.transform.position.y)

            {
                if (target.name == "flechada_alvo")
                {
                    GameObject c = Instantiate(causador_de_dano);
                    c.transform.position = new Vector3(target.transform.position.x, target.transform.position.y, target.transform.position.z);
                }


                GameObject g = Instantiate(flecha_residual);
                g.transform.position = new Vector3(target.transform.position.x, target.transform.position.y, target.transform.position.z);


                // Hit sound 23 or 24, since Next(23, 25) excludes 25.
                gerente_audio.inst.sons_Ataques_herois_SonsFXToca(numeroaleatorioo());
                StartCoroutine(tempo());
                gameObject.GetComponent<SpriteRenderer>().enabled = false;



                Destroy(gameObject);
              
                    


               


            }


               
        }

        
    }
    IEnumerator tempo()
    {

        yield return new WaitForSeconds(3f);
        if (target.name == "flechada_alvo") {
            Destroy(tower);
        }
        

        Destroy(gameObject);

    }


    private int numeroaleatorioo()
    {
        System.Random rnd = new System.Random();
        int dice_roll = rnd.Next(23, 25);
        return dice_roll;
    }

    /// <summary>
    /// Turns a direction into a z rotation; (1, 1) gives 45 degrees, (-1, 0) gives 180.
    /// </summary>
    public static Quaternion LookAtTarget(Vector2 rotation)
    {
        return Quaternion.Euler(0.0f, 0.0f, Mathf.Atan2(rotation.y, rotation.x) * Mathf.Rad2Deg);
    }
}
