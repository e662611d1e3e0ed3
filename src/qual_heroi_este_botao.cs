using UnityEngine;

public class qual_heroi_este_botao : MonoBehaviour
{
    public SpriteRenderer image_heroi;     //recebe a imagem do prefab 
    public int Qual_Heroi; // para comprar o heroi
    public int custo_heroi; //////////////////////////custo
    public float cooldow_heroi;  //cool off
    public bool botao_clicavel=true; //verifica se o botao é clicavel
    public bool controlador=true; //verifica se o construir tem permissão para mostrar a imagem, que serve de ajuda posicional para o fundo do heroi 
}
