/*
 * Moves a cavalry charge across the field. At Start its x snaps to the object named "Spawn". Once
 * pode_ir is set, each frame it plays a sound, moves along its local x at velocidade units per
 * second and counts down timetoExplode, destroying its parent and itself at zero. Every trigger
 * stay with a peleverde collider deals 80 damage.
 */
using System;
using UnityEngine;

public class cavalar : MonoBehaviour
{
    /// <summary>
    /// Random.Next excludes its upper bound, so this always returns 4.
    /// </summary>
    private int numeroaleatorioo_menor()
    {
        System.Random rnd = new System.Random();
        int dice_roll = rnd.Next(4, 5);
        return dice_roll;
    }

    public int velocidade = 5;

    /// <summary>
    /// Seconds of travel after pode_ir becomes true; at velocidade 5 the charge covers about 55
    /// units.
    /// </summary>
    float timetoExplode = 11;




    GameObject local_spauna;
    protected Vector3 position;
    public GameObject pai;


    // Start is called before the first frame update
    void Start()
    {
        local_spauna = GameObject.Find("Spawn");

        // Only x is replaced; y and z keep the placed values.
        position = transform.position;
        position.x = local_spauna.gameObject.transform.position.x;
        transform.position = position;//no x do Spawn
    }
    public void z_galope()
    {
        // Plays clip 41 or 42, since Next(41, 43) excludes 43.
        gerente_audio.inst.x_UI_vairolar(numeroaleatorioo());
    }

    /// <summary>
    /// Set from outside, by spaunar_delay on a right click, and never cleared here.
    /// </summary>
    public bool pode_ir;
    // Update is called once per frame
    void Update()
    {
        if (pode_ir == true)
        {
            gerente_audio.inst.x_UI_vairolar(40);
            // Scaled by frame time, so speed is units per second regardless of frame rate.
            gameObject.transform.Translate(new Vector2(velocidade * Time.deltaTime, 0));
            timetoExplode -= Time.deltaTime;

            if (timetoExplode <= 0)
            {
                Destroy(pai.gameObject);
                Destroy(gameObject);
            }
        }

    }


    private int numeroaleatorioo()
    {
        System.Random rnd = new System.Random();
        int dice_roll = rnd.Next(41, 43);
        return dice_roll;
    }

    public void OnTriggerStay2D(Collider2D other)
    {
        // The roll is always 4, so this test passes on every call.
        if (numeroaleatorioo_menor() > 2)
        {
            if (other.gameObject.CompareTag("peleverde"))
            {
                // Runs on each stay callback, so an overlapping enemy takes 80 damage repeatedly
                // until the contact ends.
                other.GetComponent<personagem>().damage_received(80, 0);
            }
        }
      
    }
}
