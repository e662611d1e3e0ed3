using UnityEngine;

public class abrircena : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        PlayerPrefs.SetInt("Level2", 1);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
