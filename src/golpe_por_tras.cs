/*
 * Carries a single public contato flag and has no behaviour of its own.
 */
using UnityEngine;

public class golpe_por_tras : MonoBehaviour
{
    public bool contato;

}
