/*
 * Backs a settings menu. Start fills the resolution dropdown from Screen.resolutions. Public
 * handlers set the Volume parameter of the two mixers, the quality level, fullscreen and the
 * resolution. Quality, fullscreen and resolution are saved in PlayerPrefs. setresolution indexes
 * the array built in Start, so Start must run first.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;


public class Setings : MonoBehaviour
{
    public AudioMixer audioMixer;
    public AudioMixer audioMixer_musicas;
    Resolution[] resolutions;
    public Dropdown resolutiondropdow;
    public Dropdown daqualidade;
    public Toggle marca;
    bool representa_valor;

    /// <summary>
    /// False until the first setresolution call, which only restores the saved index and applies
    /// nothing.
    /// </summary>
    bool controle;

    private void Start()
    {
        resolutions = Screen.resolutions;
        resolutiondropdow.ClearOptions();
        List<string> options = new List<string>();
        int currentresolutionindex = 0;
        for (int i = 0; i < resolutions.Length; i++)
        {
            string option = resolutions[i].width + "x" + resolutions[i].height + " " + resolutions[i].refreshRate + " Hz";
            options.Add(option);
            if (resolutions[i].width == Screen.currentResolution.width && resolutions[i].height == Screen.currentResolution.height && resolutions[i].refreshRate == Screen.currentResolution.refreshRate)
            {
                currentresolutionindex = i;
            }
        }
        resolutiondropdow.AddOptions(options);

        
        resolutiondropdow.value = currentresolutionindex;
        resolutiondropdow.RefreshShownValue();
        int windowresolutionindex = 0;
        for (int i = 0; i < resolutions.Length; i++)

        {
            // This second pass matches the window size rather than the display mode, and its
            // result replaces the first selection. With no match, windowresolutionindex stays 0, the first entry.
            if (resolutions[i].width == Screen.width && resolutions[i].height == Screen.height && resolutions[i].refreshRate == Screen.currentResolution.refreshRate)
            {
                windowresolutionindex = i;
            }

        }
        resolutiondropdow.value = windowresolutionindex;
        resolutiondropdow.RefreshShownValue();
        Resolution resolution = resolutions[windowresolutionindex];


    }


    public void setvolume(float volume)
    {
        audioMixer.SetFloat("Volume", volume);
    }

    public void setvolume_musica(float volume)
    {
        audioMixer_musicas.SetFloat("Volume", volume);
    }
    public void SetQuality(int qualitindex)
    {
        // Applies only a change from the saved value. A missing key reads as 0, so level 0 on a
        // first run is neither saved nor applied.
        if (PlayerPrefs.GetInt("qualidade") != qualitindex)//so entra aqui se o valor salvado ou o tempo seja diferente do qual esta indo para se
        {
            PlayerPrefs.SetInt("qualidade", qualitindex);
            QualitySettings.SetQualityLevel(qualitindex);
        }
    }
    public void setfullscreem(bool isfullscream)
    {
        Screen.fullScreen = isfullscream;
        if (isfullscream == true)

        {
            // Stores 1 for fullscreen and 2 for windowed, so a missing key (0) means neither.
            PlayerPrefs.SetInt("Fullscream", 1);
            representa_valor = true;
        }
        else
        if (isfullscream == false)
        {
            PlayerPrefs.SetInt("Fullscream", 2);
            representa_valor = false;
        }
    }
    public void setresolution(int resolutionindex)
    {
        // Reapplies the current quality level with expensive changes on, then syncs the quality
        // dropdown to it.
        QualitySettings.SetQualityLevel(QualitySettings.GetQualityLevel(), true);


        daqualidade.value = QualitySettings.GetQualityLevel();



        // In fullscreen, the saved flag decides: only a stored 1 keeps fullscreen, while 2 or a
        // missing key switches to windowed. A windowed screen stays windowed.
        if (Screen.fullScreen)
        {
            if (PlayerPrefs.GetInt("Fullscream") == 1)
            {
                representa_valor = true;
            }
            else
            {
                representa_valor = false;
            }
            marca.isOn = representa_valor;
            Screen.fullScreen = representa_valor;
        }
        else
        {
            representa_valor = false;
            marca.isOn = representa_valor;
            Screen.fullScreen = representa_valor;
        }


        if (controle != true)
        {
            controle = true;
            resolutiondropdow.value = PlayerPrefs.GetInt("resolution");
            return;

        }
        {

            resolutiondropdow.value = PlayerPrefs.GetInt("resolution");

            // For example, with 3 saved and 5 chosen: the dropdown is first put back to 3, then 5
            // is saved, resolutions[5] is applied with the current fullscreen state and the
            // dropdown is set to 5. Choosing the saved index applies nothing.
            if (PlayerPrefs.GetInt("resolution") != resolutionindex)//so entra aqui se o valor salvado ou o tempo seja diferente do qual esta indo para se
            {
                PlayerPrefs.SetInt("resolution", resolutionindex);
                Resolution resolution = resolutions[resolutionindex];
                Screen.SetResolution(resolution.width, resolution.height, Screen.fullScreen);
           
                resolutiondropdow.value = PlayerPrefs.GetInt("resolution");
            }
        }
    }
}
