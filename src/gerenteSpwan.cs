/*
 * Spawns prefabs from a list at listed spawn points, using point 0 by default. Keys 1 and 2 spawn
 * prefab 0 at points 0 and 1, and each also lowers barra_onda's wave bar.
 */
using System.Collections.Generic;
using UnityEngine;

public class gerenteSpwan : MonoBehaviour
{
    public List<Transform> spawnPoint = new List<Transform>();
    public List<GameObject> spawnprefab = new List<GameObject>();

    public float respawntime = 1f;

    public void spawn(int O_spawn_prefab)
    {
        spawn(O_spawn_prefab, 0);
    }
    public void spawn(int O_spawn_prefab, int O_spawn_Point)
    {
        // Both indexes must lie within their lists.
        Instantiate(spawnprefab[O_spawn_prefab], spawnPoint[O_spawn_Point].position, spawnPoint[O_spawn_Point].rotation);
    }

    private void Update()
    {
        if (Input.GetKeyDown(KeyCode.Alpha1))
        {
            spawn(0);
            barra_onda.instance.hP_atual_atualiza();
        }

        if (Input.GetKeyDown(KeyCode.Alpha2))
        {
            spawn(0, 1);
            barra_onda.instance.hP_atual_atualiza();
        }
    }

}
