/*
 * After a 0.1-second delay, hides the main canvas, sets time scale to 0 to pause the game and
 * plays the New_unity animation.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class selecao_personagem : MonoBehaviour
{
    
    GameObject Canvass;
    
    void Start()
    {
        Canvass = GameObject.Find("Canvas (1)");
        StartCoroutine(tempo());
    }

    IEnumerator tempo()
    {
        yield return new WaitForSeconds(0.1f);
        Canvass.SetActive(false);
        Time.timeScale = 0;
        gameObject.GetComponent<Animator>().Play("New_unity");
    }
}
