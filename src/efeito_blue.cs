/*
 * Destroys its object after the length of the clip playing on layer 0 at Start.
 */
using UnityEngine;

public class efeito_blue : MonoBehaviour
{
    public Animator anim;

    void Start()
    {

        AnimatorClipInfo[] clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        Destroy(gameObject, clipInfo[0].clip.length);

    }

}
