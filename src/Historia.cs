/*
 * Buttons call these methods to play numbered narration clips through the gerente_audio singleton.
 * The eight play_narration methods share one controll flag as a toggle: a call with the flag clear
 * calls Para_son, requests its clip and sets the flag, and the next call to any of them only calls
 * Para_son and clears the flag. play_narration_Rage skips that toggle, requests clip 8 and
 * destroys pai.
 */
using UnityEngine;

public class Historia : MonoBehaviour
{
    /// <summary>
    /// Shared by all eight narration methods, so pressing narration 2 while narration 1 has set the
    /// flag calls Para_son and clears the flag instead of switching clips; a second press is then
    /// needed to start narration 2.
    /// </summary>
    bool controll;
    public GameObject pai;

    public void play_narration_01()
    {
        if (controll == false)
        {
            gerente_audio.inst.Para_son();
            // Clip indices are zero-based: play_narration_01 requests 0 and play_narration_08
            // requests 7.
            gerente_audio.inst.Chamado_Narracao(0);
            controll = true;
        }
        else { gerente_audio.inst.Para_son(); controll = false; } 

    }
    public void play_narration_02()
    {
        if (controll == false)
        {
            gerente_audio.inst.Para_son();
            gerente_audio.inst.Chamado_Narracao(1);
            controll = true;
        }
        else { gerente_audio.inst.Para_son(); controll = false; }

    }
    public void play_narration_03()
    {
        if (controll == false)
        {
            gerente_audio.inst.Para_son();
            gerente_audio.inst.Chamado_Narracao(2);
            controll = true;
        }
        else { gerente_audio.inst.Para_son(); controll = false; }

    }
    public void play_narration_04()
    {
        if (controll == false)
        {
            gerente_audio.inst.Para_son();
            gerente_audio.inst.Chamado_Narracao(3);
            controll = true;
        }
        else { gerente_audio.inst.Para_son(); controll = false; }
    }
    public void play_narration_05()
    {
        if (controll == false)
        {
            gerente_audio.inst.Para_son();
            gerente_audio.inst.Chamado_Narracao(4);
            controll = true;
        }
        else { gerente_audio.inst.Para_son(); controll = false; }

    }
    public void play_narration_06()
    {
        if (controll == false)
        {
            gerente_audio.inst.Para_son();
            gerente_audio.inst.Chamado_Narracao(5);
            controll = true;
        }
        else { gerente_audio.inst.Para_son(); controll = false; }

    }
    public void play_narration_07()
    {
        if (controll == false)
        {
            gerente_audio.inst.Para_son();
            gerente_audio.inst.Chamado_Narracao(6);
            controll = true;
        }
        else { gerente_audio.inst.Para_son(); controll = false; }

    }
    public void play_narration_08()
    {
        if (controll == false)
        {
            gerente_audio.inst.Para_son();
            gerente_audio.inst.Chamado_Narracao(7);
            controll = true;
        }
        else { gerente_audio.inst.Para_son(); controll = false; }

    }
    public void play_narration_Rage()
    {
        // Index 8 comes after the eight toggled clips; controll is not changed here, and if this
        // object is pai or sits under it, the destroy removes this component too.
        gerente_audio.inst.Chamado_Narracao(8);
        Destroy(pai);
    }
}
