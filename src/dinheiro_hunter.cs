/*
 * Pays a coin reward once its hero is gone. Every frame it checks heroi; once that reference reads
 * null (Unity's == is true for destroyed objects), it adds vallorc coins, may spawn efeito_azul at
 * dinheiro_local, then destroys itself.
 */
using UnityEngine;

public class dinheiro_hunter : MonoBehaviour
{
    public GameObject heroi;

    public GameObject efeito_azul;

    public int vallorc;

    GameObject local_moedas;

    void Start()
    {
        local_moedas = GameObject.Find("dinheiro_local");
    }

    public void Update()
    {
        if (heroi == null)
        {
            scoremanager.instance.coletamoedas(vallorc);

            if (UImanager.inst.canva == true && efeito_azul != null)

            {
                GameObject bala = Instantiate(efeito_azul);
                bala.transform.position = new Vector3(local_moedas.transform.position.x, local_moedas.transform.position.y, local_moedas.transform.position.z);
            }

            Destroy(gameObject);
        }
    }
}
