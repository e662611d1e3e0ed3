/*
 * Holds a slot's sprite renderer and whether the slot is taken.
 */
using UnityEngine;

public class Puzzle_slot : MonoBehaviour
{

 public SpriteRenderer Renderer;
 public bool ocupado;
   
}
