/*
 * Keeps one object alive across scene loads. On each load it records the active scene's build
 * index, saves the highest index reached under the PlayerPrefs key "Continue", and spawns the UI
 * and level manager prefabs on the other scenes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ondeEstou : MonoBehaviour
{
    public int fase = -1;
    public int Ultima_fase;
    [SerializeField]
    private GameObject UimanagerGO;
    [SerializeField]
    private GameObject LevelmanegerGO;
    public static ondeEstou instance;
    void Awake()
    {
        if (instance == null) //inicializando
        {
            instance = this;
            DontDestroyOnLoad(this.gameObject); //nao destrua esse gameobj
            SceneManager.sceneLoaded += verificafase;
        }else if (instance != null)
        {
            // A copy that arrives with a reloaded scene removes itself, so only the first instance
            // stays subscribed to sceneLoaded.
            Destroy(this.gameObject); 
        }
    }
    void verificafase(Scene cena, LoadSceneMode modo)
    {
             fase = SceneManager.GetActiveScene().buildIndex;
            // Only a higher index is saved: loading 5 after 3 stores 5, and returning to 2 keeps
            // 5.
            if (fase > Ultima_fase)
            {
                Ultima_fase = fase;
                PlayerPrefs.SetInt("Continue", Ultima_fase);
            }
            // Scenes 0, 1, 47, 48 and 49 get no managers.
            if(fase!=1 && fase != 0 && fase != 47 && fase != 48 && fase != 49) 
        {
            Instantiate(UimanagerGO);
            Instantiate(LevelmanegerGO);
        }
    }
}
