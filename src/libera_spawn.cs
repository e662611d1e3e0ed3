/*
 * Carries one pode_spanar flag per spawn point, true by default.
 */
using UnityEngine;

public class libera_spawn : MonoBehaviour
{

    public bool pode_spanar = true;
}
