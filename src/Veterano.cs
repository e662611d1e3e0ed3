/*
 * Holds per-unit experience counters loaded from the saved player data and writes them back. Start
 * must run first: it loads x, which every experiencia method and salvar_veteranos read for the
 * Veteranos flag, and it copies the seven saved counters. Each experiencia method adds one to its
 * counter only while Veteranos is set. salvar_veteranos persists the counters under the same
 * condition.
 */
using UnityEngine;

public class Veterano : MonoBehaviour
{
    public int aldrick_XP;
    public int atirador_XP;
    public int arqueiro_XP;
    public int Mosqueteiro_XP;
    public int Pikeman_XP;
    public int Kinght_XP;
    public int landsknect_XP;
    /// <summary>
    /// Loaded player data; it is null until Start or atualiza_vet runs.
    /// </summary>
    Dados_jogador x;
    // Start is called before the first frame update
    public void Start()
    {
        
        x = SaveSystem.LoadPlayer();
        aldrick_XP = x.veterano_aldrick;
        atirador_XP = x.veterano_atirador;
        arqueiro_XP = x.veterano_arqueiro;
        Mosqueteiro_XP = x.veterano_mosqueteiro;
        Pikeman_XP = x.veterano_pikeman;
        Kinght_XP = x.veterano_kinght;
        landsknect_XP = x.veterano_landskinect;

    }


    /// <summary>
    /// Reloads only x, so the Veteranos flag is read again while the counters keep their in-memory
    /// values.
    /// </summary>
    public void atualiza_vet() 
    {
        x = SaveSystem.LoadPlayer();
    }

    public void experiencia_Aldrick()
    {
        if (x.Veteranos)
        {
            aldrick_XP++;
        }
    }
    public void experiencia_Atirador()
    {
        if (x.Veteranos)
        {
            atirador_XP++;
        }
    }
    public void experiencia_Arqueiro()
    {
        if (x.Veteranos)
        {
            arqueiro_XP++;
        }
    }
    public void experiencia_Mosqueteiro()
    {
        if (x.Veteranos)
        {
            Mosqueteiro_XP++;
        }
    }
    public void experiencia_Pikeman()
    {
        if (x.Veteranos)
        {
            Pikeman_XP++;
        }
    }
    public void experiencia_kinght()
    {
        if (x.Veteranos)
        {
            Kinght_XP++;
        }
    }
    public void experiencia_Landskinect()
    {
        if (x.Veteranos)
        {
            landsknect_XP++;
        }
    }
    public void salvar_veteranos()
    {

        if (x.Veteranos)
        {
            // Loads a fresh copy and overwrites only the counters, so its other fields are saved
            // as loaded.
            Dados_jogador data = SaveSystem.LoadPlayer();

            data.veterano_aldrick = aldrick_XP;
            data.veterano_atirador = atirador_XP;
            data.veterano_arqueiro = arqueiro_XP;
            data.veterano_mosqueteiro = Mosqueteiro_XP;
            data.veterano_pikeman = Pikeman_XP;
            data.veterano_kinght = Kinght_XP;
            data.veterano_landskinect = landsknect_XP;
            // Every counter must be strictly above 1000. For example, six counters at 1500 and one
            // at 1000 leave Experiente unchanged. It is never set back to false here.
            if (aldrick_XP > 1000 && atirador_XP > 1000 && arqueiro_XP > 1000 && Mosqueteiro_XP > 1000 && Pikeman_XP > 1000 && Kinght_XP > 1000 && landsknect_XP > 1000)
            {
                data.Experiente = true;
            }
            SaveSystem.SaveGame(data);
        }
    }
}
