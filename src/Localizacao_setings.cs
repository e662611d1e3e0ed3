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
        lingua.value = 28;
    }



    public void linguageset(int qualitindex)
    {

        // GetInt returns 0 for a missing key, so on a first run, picking index 0 neither saves nor
        // changes the locale. An index outside AvailableLocales.Locales throws.
        if (PlayerPrefs.GetInt("lingua") != qualitindex)//so entra aqui se o valor salvado ou o tempo seja diferente do qual esta indo para se
        {
               PlayerPrefs.SetInt("lingua", qualitindex);

            SetselectedLocale(LocalizationSettings.AvailableLocales.Locales[qualitindex]);
        }
    }
}
