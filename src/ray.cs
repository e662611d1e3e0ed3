/*
 * Each frame, casts a 2D ray from disparate along its negative right axis against whattohit. With
 * no hit, the enemy walks left while Emfrente is true. A contato hit, or a contato_heroi hit once
 * contato has been seen, clears Emfrente when close enough.
 */
using UnityEngine;

public class ray : MonoBehaviour
{


    public Transform disparate;
    public float distance;
    public LayerMask whattohit;


    public LineRenderer linerender;


    public float spoping_distance;
    public Animator anim;
    int contador_waa;

    public IAinimigo_movimento persona;
    int cont;

    void shootRayyy()
    {
        RaycastHit2D hitInfo = Physics2D.Raycast(disparate.position, -disparate.right, distance, whattohit);

        if (hitInfo.collider != null)
        {
            if (hitInfo.collider.tag == "contato")// contato da onda com a area de contato, ou seja nao da pra andar pra tras
            {
                // Compares the distance from this object to the ray origin, not to the hit point,
                // against spoping_distance.
                if (Vector2.Distance(transform.position, disparate.position) <= spoping_distance)
                {

                    persona.Emfrente = false;

                }
                // Counts every frame the ray sees a contato collider, near or not. A contato_heroi
                // hit is acted on only while this count is above zero.
                cont++;
            }
            if (hitInfo.collider.tag == "contato_heroi" && cont > 0)
            {
                if (Vector2.Distance(transform.position, disparate.position) <= spoping_distance)
                {

                    persona.Emfrente = false;

                    // contador_waa is never reset, so the waaa flag is set only once per object.
                    if (contador_waa == 0)
                    {
                        contador_waa++;
                        anim.SetBool("waaa", true);
                    }
                    cont--;
                }

            }


        }
        else
        {
            if (persona.Emfrente == true)
            {


                // Speed is per second. For example, speed 2 with a 0.02 s frame moves 0.04 units
                // left.
                transform.Translate(new Vector2(
                    -persona.speed * Time.deltaTime,0

                    ));
                anim.SetBool("idle", false);
                anim.SetBool("loop", true);
            }

        }
    }

    private void Update()
    {
        shootRayyy();

    }









}
