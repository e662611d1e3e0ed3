/*
 * Only stores a personagem reference, set in the Inspector. It has no behavior.
 */
using UnityEngine;

public class referencia_personagem: MonoBehaviour
{
    public personagem x;
}
