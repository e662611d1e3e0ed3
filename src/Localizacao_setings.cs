/*
 * Switches the Unity Localization locale from a dropdown index and stores the choice under the
 * lingua PlayerPrefs key.
 */
using UnityEngine;
using UnityEngine.Localization;
using UnityEngine.Localization.Settings;
using UnityEngine.UI;
public class Localizacao_setings : MonoBehaviour
{
    public Dropdown lingua;


    public void SetselectedLocale(Locale locale)
    {
        LocalizationSettings.SelectedLocale = locale;
    }

    public void Start()
    {
        lingua.value = PlayerPrefs.GetInt("lingua", 28);//a lingua salva; 28 na primeira vez
        SetselectedLocale(LocalizationSettings.AvailableLocales.Locales[lingua.value]);
    }



    public void linguageset(int qualitindex)
    {

        // A missing key reads as -1, so any first pick is saved. An index outside
        // AvailableLocales.Locales throws.
        if (PlayerPrefs.GetInt("lingua", -1) != qualitindex)//so entra aqui se o valor salvado ou o tempo seja diferente do qual esta indo para se
        {
               PlayerPrefs.SetInt("lingua", qualitindex);

            SetselectedLocale(LocalizationSettings.AvailableLocales.Locales[qualitindex]);
        }
    }
}
