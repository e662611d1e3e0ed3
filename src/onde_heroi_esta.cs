/*
 * Tracks the terrain piece the hero is standing on. The first qualifying trigger entered is stored
 * together with its Este_objeto and pai references. Leaving any qualifying trigger clears all
 * three. A qualifying trigger has the tag local_heroi, block or Finish, and a name other than
 * colisor_um_por_vez or bloqueia.
 */
using UnityEngine;

public class onde_heroi_esta : MonoBehaviour
{
    public desliga_colisao_terreno terreno_atual;



    public GameObject temporario_heori;
    public GameObject cubo_temporario;

    protected void OnTriggerEnter2D(Collider2D outro)
    {
        // While a terrain is already stored, other qualifying triggers are ignored. Overlapping a
        // second one does not replace the first.
        if (terreno_atual == null)
        {
            if ((outro.gameObject.CompareTag("local_heroi")
            && outro.name != "colisor_um_por_vez"
            && outro.name != "bloqueia")

            || (outro.gameObject.CompareTag("block")
            && outro.name != "colisor_um_por_vez"
            && outro.name != "bloqueia")
            
            || (outro.gameObject.CompareTag("Finish")
            && outro.name != "colisor_um_por_vez"
            && outro.name != "bloqueia"))
            {
                // Este_objeto and pai are copied into the two fields so that all three references
                // are set and cleared together.
                terreno_atual = outro.GetComponent<desliga_colisao_terreno>();
                temporario_heori = terreno_atual.Este_objeto;
                cubo_temporario = terreno_atual.pai;
            }
        }

    }

    protected void OnTriggerExit2D(Collider2D outro)
    {
        // The exit check does not compare against the stored terrain. Leaving any qualifying
        // trigger clears it, even while the hero still overlaps the stored one.
        if ((outro.gameObject.CompareTag("local_heroi")
            && outro.name != "colisor_um_por_vez"
            && outro.name != "bloqueia")

            || (outro.gameObject.CompareTag("block")
            && outro.name != "colisor_um_por_vez"
            && outro.name != "bloqueia")

            || (outro.gameObject.CompareTag("Finish")
            && outro.name != "colisor_um_por_vez"
            && outro.name != "bloqueia"))
        {
            terreno_atual = null;
            temporario_heori = null;
            cubo_temporario = null;
        }

    }
}
