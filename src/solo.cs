/*
 * Each ClickMe call flips ocupado, so two calls restore it.
 */
using UnityEngine;

public class solo : MonoBehaviour
{
    public bool ocupado;
    public void ClickMe()
    {
        ocupado = !ocupado;
    }
}
