/*
 * Each right click sets pode_ir on the linked cavalar, starting its charge.
 */
using UnityEngine;

public class spaunar_delay : MonoBehaviour
{

    public cavalar heroi;


    void Update()
    {
        if (Input.GetMouseButtonDown(1))
        {
            heroi.pode_ir = true;
        }

    }

}
