/*
 * The first left click shows the tutorial object. controlador then stays true, so later clicks do
 * nothing here.
 */
using Unity.VisualScripting;
using UnityEngine;

public class tutorial_Mouse : MonoBehaviour
{
    public GameObject tutorial;
    bool controlador;
    public void Update() // se clicar no mouse o tutorial aparece
    {
        if(controlador == false)
        {
            if (Input.GetMouseButtonDown(0))
            {
                controlador = true;
                tutorial.SetActive(true);
            }
        }

    }
}
