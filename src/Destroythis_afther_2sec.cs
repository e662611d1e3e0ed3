/*
 * Destroys its own game object 0.2 seconds after Start, through a coroutine that calls the public
 * destroy_this.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Destroythis_afther_2sec : MonoBehaviour
{
    private void Start()
    {

        StartCoroutine(destrua());
    }

    IEnumerator destrua()
    {
        yield return new WaitForSeconds(.2f);
        destroy_this();
    }
    public void destroy_this()
    {
        Destroy(gameObject);
    }
}
