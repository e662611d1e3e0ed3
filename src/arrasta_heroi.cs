/*
 * Watches a trigger area for hero colliders and, once one stays inside, waits two seconds before
 * checking it again. The check runs only if the hero is not moving, not fighting an orc, and
 * nothing has left the area during the wait. A flag keeps a single wait coroutine running at a
 * time and is cleared when the wait ends, so the next stay callback can start another.
 */
using System.Collections;
using System.Collections.Generic;
using LegacyOfSinRefactor;
using UnityEngine;

public class arrasta_heroi : MonoBehaviour
{
    public selecionar novounit;
    public desliga_colisao_terreno bandeira_livre;
    public GameObject bandeira;
    public personagem person;

    /// <summary>
    /// controle blocks new coroutines while one is waiting; dentro_da_area records whether anything
    /// exited during that wait.
    /// </summary>
    protected bool controle = false, dentro_da_area = false;

    public void OnTriggerStay2D(Collider2D other)
    {
        if (other.gameObject.CompareTag("Herois"))
        {
            if (controle == false)
            {
                controle = true;
                dentro_da_area = true;
                StartCoroutine(aguarde(other));
            }
        }
    }

    public void OnTriggerExit2D(Collider2D collision)
    {
        // Any collider leaving clears the flag, not only the hero being checked.
        dentro_da_area = false;
    }

    IEnumerator aguarde(Collider2D other)
    {
        yield return new WaitForSeconds(2f);

        // Read after the wait, so the state checked is the hero's state two seconds after it
        // entered.
        person = other.GetComponent<personagem>();

        if (person.emmovimento == false && person.LUTANDO_COM_ORC == false && dentro_da_area == true)
        {
            other.gameObject.TryGetComponentInHierarchy(out OutOfBoundsHeroMB script);
        }

        // Clearing this lets the next OnTriggerStay2D start a fresh two-second check.
        if (controle == true)
        {
            controle = false;
        }
    }
}
