/*
 * Trigger that destroys any object tagged peleverde that enters it, and does nothing else.
 */
using UnityEngine;

public class Fim_da_linha_hunter : MonoBehaviour
{
    protected void OnTriggerEnter2D(Collider2D outro)
    {
        if (outro.gameObject.CompareTag("peleverde"))
        {
            Destroy(outro.gameObject);
        }
    }
}
