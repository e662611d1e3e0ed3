/*
 * Spawns the bala prefab for an area strike. One method places it at the front anchor (local) and
 * the other at the back anchor (local02).
 */
using UnityEngine;

public class golpe_em_area : MonoBehaviour
{
    public GameObject local;
    public GameObject local02;
    public GameObject bala;

    public void golpe_alplo()
    {

        // The copy has no parent; only its world position is taken from the anchor, so it does not
        // follow the attacker afterwards.
        GameObject um_hit = Instantiate(bala);
        um_hit.transform.position = new Vector3(local.transform.position.x, local.transform.position.y, local.transform.position.z);
    }
    public void golpe_alplo_costas()
    {

        GameObject um_hit = Instantiate(bala);
        um_hit.transform.position = new Vector3(local02.transform.position.x, local02.transform.position.y, local02.transform.position.z);
    }
}
