/*
 * Spike trap. Each time the colliding object differs from the last one remembered, it slows that
 * object if it is a peleverde enemy or a hero whose controll flag is true, and the spike loses 1
 * HP.
 */
using UnityEngine;

public class espeto : MonoBehaviour
{

    public personagem espeto_obj;
    private GameObject orc;
    public void Start()
    {

    }

    public void OnTriggerStay2D(Collider2D other)
    {

        // Only a change of object counts: stays from A, A, B, A apply three hits, to A, B and A
        // again.
        if (orc != other.gameObject)
        {
            orc = other.gameObject;

            if (other.gameObject.CompareTag("peleverde") )
            {
                if (other.gameObject.GetComponent<IAinimigo_movimento>().controll)
                {
                    other.gameObject.GetComponent<IAinimigo_movimento>().lentidao();
                    espeto_obj.HP -= 1;
                }
                
            }
            if (other.gameObject.CompareTag("Herois"))
            {
                if (other.gameObject.GetComponent<personagem>().controll)
                {
                    other.gameObject.GetComponent<personagem>().lentidao();
                    espeto_obj.HP -= 1;
                }

            }



        }

    }




}
