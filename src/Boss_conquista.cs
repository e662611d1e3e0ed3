/*
 * Once the hero object is destroyed, reports the boss kill to the level manager and removes
 * itself.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Boss_conquista : MonoBehaviour
{
    public GameObject heroi;
    public void Update()
    {
        // Unity reports a destroyed GameObject as null, so this fires on the first frame after the
        // hero is gone.
        if(heroi == null)
        {
            Level_manager.inst.Mata_chefe();
            Destroy(this.gameObject);
            
        }
    }
}
