using System.Collections;
using UnityEngine;

public class Buff_frente : MonoBehaviour
{
    public personagem heroi;
    private bool colide = true;
    public personagem personagens_ao_redor_Herois;
    private personagem personagens_ao_redor_Acobos;
    private personagem personagens_ao_redor_kinght;
    private personagem personagens_ao_redor_soldado;
    private personagem temporario;
    public GameObject efeitos;
    public GameObject efeito_azul;

    public IEnumerator parououpassoudireto(Collider2D outro)
    {
        
        yield return new WaitForSeconds(0.5f);
        if (colide && !heroi.emmovimento && !temporario.emmovimento)//se o inimigo não estiver em movimento e ninguem foi bufado ainda
            {
                personagens_ao_redor_Herois = outro.gameObject.GetComponentInParent<personagem>();
                personagens_ao_redor_Herois.defesa += 1;//bufando atras com mesmo personagem
                Debug.Log("Buff Frente");
                GameObject prefab12 = Instantiate(efeito_azul);
                prefab12.transform.position = new Vector3(efeitos.transform.position.x, efeitos.transform.position.y, efeitos.transform.position.z);
                colide = false;
            }
    }
    
    public IEnumerator temp(Collider2D outro)
    {
        
        yield return new WaitForSeconds(0.5f);
        if (!heroi.emmovimento  && outro.gameObject.CompareTag("Herois"))//se o inimigo não estiver em movimento
        {
            temporario = outro.gameObject.GetComponentInParent<personagem>();
            StartCoroutine(parououpassoudireto(outro));
        }
    }
    protected void OnTriggerEnter2D(Collider2D outro)//quando encontra o player
    {
        if (colide)
        {
            StartCoroutine(temp(outro));
        }
    }
    protected void OnTriggerExit2D(Collider2D outro)//sai do campo de encontro do player
    {
        if (!colide)                    //da release para receber os efeitos dos aliados 
        {
            if (outro.gameObject.CompareTag("Herois") && personagens_ao_redor_Herois != null && outro.gameObject.GetComponentInParent<personagem>() == personagens_ao_redor_Herois)
            {
                personagens_ao_redor_Herois.defesa -= 1;
                personagens_ao_redor_Herois = null;
                colide = true;
            }
        }
    }
}
