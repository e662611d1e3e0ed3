/*
 * Shows the level's remaining lives. 0.02 s after Start it reads Level_manager.inst.vidas, and
 * each atualiza call removes one life and refreshes the text.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class vidas_fase : MonoBehaviour
{

    [SerializeField]
    protected Text vida;
    public static vidas_fase instance;

    public float HP_Full;

    public void atualiza()
    {
        HP_Full--;
        vida.text = HP_Full.ToString();


    }

    public void Start()
    {
        instance = this;

        StartCoroutine(tempo());




    }

    public IEnumerator tempo()
    {
        yield return new WaitForSeconds(.02f);
        HP_Full = Level_manager.inst.vidas;
        vida.text = HP_Full.ToString();

    }
}
