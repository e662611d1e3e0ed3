using UnityEngine;

public class Sons : MonoBehaviour
{

    public GameObject efeito;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void Efeitoespada() 
    {
        Instantiate(efeito, new Vector3(efeito.transform.position.x, efeito.transform.position.y, efeito.transform.position.z), efeito.transform.rotation);
        }

}
