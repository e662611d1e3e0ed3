using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class set_saida_de_flechas : MonoBehaviour
{




    GameObject local_spauna;
    protected Vector3 position;
    public GameObject pai;

    bool controle02 = false;


    // Start is called before the first frame update
    void Start()
    {
        local_spauna = GameObject.Find("Spawn");

        position = transform.position;
        position.x = local_spauna.gameObject.transform.position.x;
        transform.position = position;//no x do Spawn
    }
    IEnumerator tempo()
    {

        yield return new WaitForSeconds(7f);


       Destroy(pai);
        Destroy(gameObject);
    }



    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButtonDown(1) && controle02==false)
        {
            StartCoroutine(tempo());
            controle02 = true;
        }

    }

}
