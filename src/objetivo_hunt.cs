/*
 * Goal that costs one life: the first peleverde to enter reduces lives, updates the life display
 * and removes the goal.
 */
using UnityEngine;

public class objetivo_hunt : MonoBehaviour
{
    /// <summary>
    /// Blocks a second trigger before Destroy takes effect at the end of the frame.
    /// </summary>
    bool desparo;
    protected void OnTriggerEnter2D(Collider2D outro)
    {
        if (outro.gameObject.CompareTag("peleverde") && desparo == false)
        {
            desparo = true;
            Level_manager.inst.reduz_vidas();
            Level_manager.inst.That_is_one();
            vidas_fase.instance.atualiza();
            Destroy(this.gameObject);
        }
    }
}
