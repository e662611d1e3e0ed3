/*
 * Moves the sprite of any object tagged peleverde, Herois or outross that enters this 2D trigger
 * onto the sorting layer named in Layer.
 */
using UnityEngine;

public class ordenar_layers : MonoBehaviour
{
    public string Layer;
    public void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.CompareTag("peleverde") || other.gameObject.CompareTag("Herois") || other.CompareTag("outross"))
        {
            other.GetComponent<SpriteRenderer>().sortingLayerName = Layer;
        }
    }
}
