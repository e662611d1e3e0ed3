/*
 * Fires an arrow volley. Start collects up to 43 target objects by name, the base "flechada_alvo"
 * plus suffixes 1 through 42. The first right click calls disparo_flecha, which spawns one arrow
 * per target that exists at this object's position, plays a sound for each, and hands every arrow
 * this object as its tower and its target, which drive the arc in flecha_da_chuva_de_flechas.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class disparar_flechas : MonoBehaviour
{
    public GameObject flecha;
    /// <summary>
    /// Start appends to this list without clearing it, so entries set in the Inspector stay ahead
    /// of the looked-up targets.
    /// </summary>
    public List<GameObject> alvos = new List<GameObject>();
    bool controle02 = false;
    public void Start()
    {

        if (alvos == null)
        {
            alvos = new List<GameObject>();
        }

        // GameObject.Find returns null for a missing or inactive object; such slots stay in the
        // list and are skipped when firing.
        alvos.Add(GameObject.Find("flechada_alvo"));
        alvos.Add(GameObject.Find("flechada_alvo_1"));
        alvos.Add(GameObject.Find("flechada_alvo_2"));
        alvos.Add(GameObject.Find("flechada_alvo_3"));
        alvos.Add(GameObject.Find("flechada_alvo_4"));
        alvos.Add(GameObject.Find("flechada_alvo_5"));
        alvos.Add(GameObject.Find("flechada_alvo_6"));
        alvos.Add(GameObject.Find("flechada_alvo_7"));
        alvos.Add(GameObject.Find("flechada_alvo_8"));
        alvos.Add(GameObject.Find("flechada_alvo_9"));
        alvos.Add(GameObject.Find("flechada_alvo_10"));
        alvos.Add(GameObject.Find("flechada_alvo_11"));
        alvos.Add(GameObject.Find("flechada_alvo_12"));
        alvos.Add(GameObject.Find("flechada_alvo_13"));
        alvos.Add(GameObject.Find("flechada_alvo_14"));
        alvos.Add(GameObject.Find("flechada_alvo_15"));
        alvos.Add(GameObject.Find("flechada_alvo_16"));
        alvos.Add(GameObject.Find("flechada_alvo_17"));
        alvos.Add(GameObject.Find("flechada_alvo_18"));
        alvos.Add(GameObject.Find("flechada_alvo_19"));
        alvos.Add(GameObject.Find("flechada_alvo_20"));
        alvos.Add(GameObject.Find("flechada_alvo_21"));
        alvos.Add(GameObject.Find("flechada_alvo_22"));
        alvos.Add(GameObject.Find("flechada_alvo_23"));
        alvos.Add(GameObject.Find("flechada_alvo_24"));
        alvos.Add(GameObject.Find("flechada_alvo_25"));
        alvos.Add(GameObject.Find("flechada_alvo_26"));
        alvos.Add(GameObject.Find("flechada_alvo_27"));
        alvos.Add(GameObject.Find("flechada_alvo_28"));
        alvos.Add(GameObject.Find("flechada_alvo_29"));
        alvos.Add(GameObject.Find("flechada_alvo_30"));
        alvos.Add(GameObject.Find("flechada_alvo_31"));
        alvos.Add(GameObject.Find("flechada_alvo_32"));
        alvos.Add(GameObject.Find("flechada_alvo_33"));
        alvos.Add(GameObject.Find("flechada_alvo_34"));
        alvos.Add(GameObject.Find("flechada_alvo_35"));
        alvos.Add(GameObject.Find("flechada_alvo_36"));
        alvos.Add(GameObject.Find("flechada_alvo_37"));
        alvos.Add(GameObject.Find("flechada_alvo_38"));
        alvos.Add(GameObject.Find("flechada_alvo_39"));
        alvos.Add(GameObject.Find("flechada_alvo_40"));
        alvos.Add(GameObject.Find("flechada_alvo_41"));
        alvos.Add(GameObject.Find("flechada_alvo_42"));

    }

    // Update is called once per frame
    void Update()
    {

        // controle02 limits the volley to the first right click for this component's lifetime.
        if (Input.GetMouseButtonDown(1)&&controle02==false)
        {

            disparo_flecha();
            controle02 = true;

        }

    }

 /// <summary>
 /// Public, so other code can fire a volley directly without the controle02 check.
 /// </summary>
 public  void disparo_flecha()
    {
        for (int i = 0; i < alvos.Count; i++)
        {
            // Null slots fire nothing, so a volley has as many arrows as targets that were found.
            if (alvos[i] != null)
            {
                // Sound 20 or 21, since Next(20, 22) excludes 22; it plays once per arrow.
                gerente_audio.inst.sons_Ataques_herois_SonsFXToca(numeroaleatorioo());

                GameObject c = Instantiate(flecha);
                c.transform.position = new Vector3(gameObject.transform.position.x, gameObject.transform.position.y, gameObject.transform.position.z);
                // Called right after Instantiate, so tower and target are set before the arrow's
                // first Update.
                c.GetComponent<flecha_da_chuva_de_flechas>().recebeinfo(gameObject, alvos[i].gameObject);


            }
        }
    }
    private int numeroaleatorioo()
    {
        System.Random rnd = new System.Random();
        int dice_roll = rnd.Next(20, 22);
        return dice_roll;
    }
}
