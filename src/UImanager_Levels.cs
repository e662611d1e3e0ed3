using UnityEngine;
using UnityEngine.UI;

public class UImanager_Levels : MonoBehaviour
{
    Text moedaslevel;
    
    // Start is called before the first frame update
    void Start()
    {
        
    }

}
