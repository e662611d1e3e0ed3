/*
 * An empty marker component. Bufar_tropas_sc only buffs colliders whose object carries it.
 */
using UnityEngine;

public class ExplodeOncantact : MonoBehaviour
{
}
