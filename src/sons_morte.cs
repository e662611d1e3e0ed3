/*
 * Plays death and retreat sounds through gerente_audio, on the hero or enemy channel, with a fixed
 * index per character type. destroi_this removes this object along with its parent.
 */
using UnityEngine;

public class sons_morte : MonoBehaviour
{
    public void HP_zerado_aldrick()
    {
        gerente_audio.inst.sons_Ataques_herois_SonsFXToca(9);
    }

    /// <summary>
    /// These three methods reuse X_Herois_son, which plays the given index on the hero attack
    /// channel.
    /// </summary>
    public void HP_zerado_Arquebusier() { X_Herois_son(16); }
    public void HP_zerado_kinght() { X_Herois_son(1); }
    public void HP_zerado_lanceiro() { X_Herois_son(3); }
       
    public void HP_zerado_orc_elite()
    {
        gerente_audio.inst.sons_Ataques_inimigos_SonsFXToca(11);
    }
    public void HP_zerado_orc_Goblin()
    {
        gerente_audio.inst.sons_Ataques_inimigos_SonsFXToca(8);
    }
    public void HP_zerado_orc_comun()
    {
        gerente_audio.inst.sons_Ataques_inimigos_SonsFXToca(1);
    }
    public void HP_zerado_orc_atirador()
    {
        gerente_audio.inst.sons_Ataques_inimigos_SonsFXToca(9);
    }

    public void destroi_this()
    {
        Destroy(this.gameObject);
        // A parent is required here. Destroying the parent also destroys this child, so both are
        // removed at the end of the frame.
        Destroy(this.transform.parent.gameObject);
    }
    int dano_para_herois()
    {
        System.Random rnd = new System.Random();
        // The upper bound is exclusive, so this returns 0, 1 or 2.
        return rnd.Next(0, 3);
    }


    public void X_Herois_son(int vall)
    {
        gerente_audio.inst.sons_Ataques_herois_SonsFXToca(vall);
    }

    public void Recuar_aldrick()
    {
        // A random voice clip is chosen on every call, on the channel for important effects.
        gerente_audio.inst.Efeitos_inportantesxd_SonsFXToca(voz_retreat_aldrick());
    }

    int voz_retreat_aldrick()
    {
        System.Random rnd = new System.Random();
        // The upper bound is exclusive, so this returns only 3 or 4.
        return rnd.Next(3, 5);
    }
}
