/*
 * On Start, waits a moment and then creates one copy of the hero prefab at the position of the
 * este object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class nasce_o_heroi : MonoBehaviour
{
    public GameObject heroi;
    public GameObject este;
    public IEnumerator tempo()
    {
        // A coroutine resumes after this wait no earlier than the next frame. The spawn therefore
        // happens after the frame in which Start ran.
        yield return new WaitForSeconds(0.001f);
        // No parent is given; only the position is copied from este, so the hero does not move
        // with the spawner.
        GameObject hero = Instantiate(heroi);
        hero.transform.position = new Vector3(
            este.transform.position.x
            , este.transform.position.y
            , este.transform.position.z);
    }
    private void Start()
    {
        StartCoroutine(tempo());
    }
}
