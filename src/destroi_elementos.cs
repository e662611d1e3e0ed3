/*
 * Destroys any object tagged destroi_quando_sai_do_mapa that enters this object's 2D trigger.
 */
using UnityEngine;

public class destroi_elementos : MonoBehaviour
{
  public void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.CompareTag("destroi_quando_sai_do_mapa"))
        {
            Destroy(other.gameObject);

        }
    }

}
