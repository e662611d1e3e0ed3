/*
 * Offers three public ways to remove an object: destroy it, destroy its parent, or deactivate it.
 */
using UnityEngine;

public class Destroythis : MonoBehaviour
{


    public void destroy_this()
    {
        Destroy(gameObject);
    }

    public void destroy_this_pai()
    {
        Destroy(transform.parent.gameObject);
    }

    public void set_active_false()
    {
        gameObject.SetActive(false);
    }
}
