/*
 * A character data-sheet asset with sprite, name, role and integer stats; atualiza reads HP and
 * writes it clamped to 0..10.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "sstatus", menuName = "datasheet")]
public class Statos : ScriptableObject
{
    public Sprite artwork;
    new public string name, funcao;
    public int HP, Forca, defesa, destreza, armadura, penetracaoarmadura;

    public int atualiza
    {
        get
        {
            return HP;
        }


        set
        {
            // Assigning 15 stores 10, and assigning -3 stores 0.
            if (value <= 0)
            {
                HP = 00;
            }
            else if (value >= 10)
            {
                HP = 010;
            }
            else
            {
                HP = value;
            }
        }
    }
}
