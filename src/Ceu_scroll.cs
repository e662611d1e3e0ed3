using UnityEngine;

public class Ceu_scroll : MonoBehaviour
{
    public float vel=0.009f; // velocidade
    public Renderer quad;   // ouve o object

    void Update()
    {
        Vector2 movimentando = new Vector2(vel * Time.deltaTime, 0);//Cria um vetor e vel e o tempo 
        quad.material.mainTextureOffset += movimentando;//adiciona os deslocamnentos 
    }
}
