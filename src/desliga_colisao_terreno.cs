using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class desliga_colisao_terreno : MonoBehaviour
{
    public GameObject terreno; //verificador
    public GameObject local; //radio das estradas
    public GameObject x;
    public GameObject heroi; //recebe heroi
    public personagem person; //recebe personagem
    public GameObject pai;  //inimigo ate o boss
    public GameObject Este_objeto; //recebe inspetor
    private Luta1 luta; //luta
    public MeshCollider rend2; //recebe MeshCollider
    public GameObject Local;//recebe o local onde a propria colisão
    public bool posso; //controlador da compra do heroi
    public bool clicavel = true;//controla se o terreno pode clucar nele ou não 
    public Animator anim;
    public bool controlador;
    public bool controle=true;
    private bool controla_ligar_terreno;
    private float contole_bug;
    //Funçõesssss

    public void Liga()
    {
    }
    public void Liga_correcao()
    {
    }

    public void desliga()
    {
    }

    public void desliga_mesmo()
    {
    }

    private void Start()
    {
    }

    protected void OnTriggerEnter2D(Collider2D outro)
    {
    }

    protected void OnTriggerExit2D(Collider2D outro)
    {
    }

    public void selecionou()
    {
    }

    IEnumerator desceleciona()
    {
        return null;
    }

    public void LateUpdate()
    {
    }

    IEnumerator espere_pode_clicar()
    {
        return null;
    }
}
