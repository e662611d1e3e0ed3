/*
 * Fades two health images and three chevron images toward a target alpha each frame. The elements
 * become visible while x is flagged as an enemy and hidden when x is at full HP. In any other
 * state the last targets are kept. Start takes the current alphas as the initial targets, so
 * nothing fades until one of the two fade methods changes them.
 */
using UnityEngine;
using UnityEngine.UI;

public class fade_HP : MonoBehaviour
{
    /// <summary>
    /// Fraction of the remaining gap closed per second of frame time. At 1.0 and 60 fps, each frame
    /// moves alpha about 1.7% of the way.
    /// </summary>
    private float FadeRate;
    public Image image;
    public Image image2;
    public Image cheveron01;
    public Image cheveron02;
    public Image cheveron03;
    private float targetAlpha;
    private float targetAlpha2;
    private float cheveron_Alpha01;
    private float cheveron_Alpha02;
    private float cheveron_Alpha03;
    public personagem x;

    // Start is called before the first frame update
    void Start()
    {
        FadeRate = 1.0f;
        targetAlpha = image.color.a;
        targetAlpha2 = image2.color.a;

        cheveron_Alpha01 = cheveron01.color.a;
        cheveron_Alpha02 = cheveron02.color.a;
        cheveron_Alpha03 = cheveron03.color.a;
    }

    // Update is called once per frame
    void Update()
    {
        // Targets changed later in this Update only take effect on the next frame's fade step.
        Color curColor = image.color;
        // Lerp approaches the target exponentially and never lands on it exactly. The 0.0001
        // threshold stops the writes once alpha is close enough.
        if (Mathf.Abs(curColor.a - targetAlpha) > 0.0001f)
        {
            // Worked example: alpha 1.0 toward 0 at deltaTime 0.02 gives t = 0.02, so alpha
            // becomes 0.98. The next frame gives 0.9604.
            curColor.a = Mathf.Lerp(curColor.a, targetAlpha, FadeRate * Time.deltaTime);
            image.color = curColor;
        }

        Color curColor2 = image2.color;
        if (Mathf.Abs(curColor2.a - targetAlpha2) > 0.0001f)
        {
            curColor2.a = Mathf.Lerp(curColor2.a, targetAlpha2, FadeRate * Time.deltaTime);
            image2.color = curColor2;
        }

        Color curColor3 = cheveron01.color;
        if (Mathf.Abs(curColor3.a - cheveron_Alpha01) > 0.0001f)
        {
            curColor3.a = Mathf.Lerp(curColor3.a, cheveron_Alpha01, FadeRate * Time.deltaTime);
            cheveron01.color = curColor3;
        }

        Color curColor4 = cheveron02.color;
        if (Mathf.Abs(curColor4.a - cheveron_Alpha02) > 0.0001f)
        {
            curColor4.a = Mathf.Lerp(curColor4.a, cheveron_Alpha02, FadeRate * Time.deltaTime);
            cheveron02.color = curColor4;
        }

        Color curColor5 = cheveron03.color;
        if (Mathf.Abs(curColor5.a - cheveron_Alpha03) > 0.0001f)
        {
            curColor5.a = Mathf.Lerp(curColor5.a, cheveron_Alpha03, FadeRate * Time.deltaTime);
            cheveron03.color = curColor5;
        }

        // The enemy check wins over HP. HP must equal max_hp exactly to hide the elements. A
        // damaged non-enemy keeps whatever targets were last set.
        if (x.inimigo)
        {
            FadeIn();
        }
        else if (x.HP == x.max_hp)
        {
            FadeOut();
        }
    }

    public void FadeOut()
    {
        targetAlpha = 0.0f;
        targetAlpha2 = 0.0f;

        cheveron_Alpha01 = 0.0f;
        cheveron_Alpha02 = 0.0f;
        cheveron_Alpha03 = 0.0f;
    }

    public void FadeIn()
    {
        targetAlpha = 1.0f;
        targetAlpha2 = 1.0f;

        cheveron_Alpha01 = 1.0f;
        cheveron_Alpha02 = 1.0f;
        cheveron_Alpha03 = 1.0f;
    }
}
