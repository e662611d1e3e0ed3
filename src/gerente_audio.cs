/*
 * Persistent audio hub reached through the static inst: one AudioSource per sound group, each with
 * its own clip array, played by index. Every frame, Update picks the background music from
 * ondeEstou.instance.fase, the climax flag and what is already playing. That logic is frozen while
 * a victory or defeat track started by Son_Vitoria or Son_Derrota is in charge, until Para_son
 * clears the flags. A random track is picked once and kept until atualiza is called, and two short
 * 0.4 s locks keep forced UI and impact sounds from being cut off by the plain versions.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class gerente_audio : MonoBehaviour
{
    #region musica do jogo
    public AudioClip[] clips_musica;
    public AudioSource sons_musica;

    public AudioClip[] clips_musica_vitoria_derrota;
    public AudioSource sons_musica_vitoria_derrota;

    public AudioClip[] clips_musica_climax;
    public AudioSource sons_musica_climax;
    #endregion

    #region SONS DO GERAL DO JOGO

    #region FUNDO 
    public AudioClip[] clips;
    public AudioSource sons;
    #endregion

    #region heroi 
    public AudioClip[] clips_Ataques_herois;
    public AudioSource sons_Ataques_herois;
    #endregion

    #region inimigo 
    public AudioClip[] clips_Ataques_inimigos;
    public AudioSource sons_Ataques_inimigos;
    #endregion

    #region UI INTERAÇÃO 
    public AudioClip[] clips_efeitos_UI;
    public AudioSource sons_efeitos_UI;
    #endregion

    #region UI EFEITOS IMPORTANTES
    public AudioClip[] Efeitos_inportantes;
    public AudioSource Efeitos_inportantesxd;
    #endregion

    #region NARRAÇÃO 
    public AudioClip[] clips_Narracao;
    public AudioSource Narracao;
    #endregion

    #region ESPADA-SOM-ESPECIAL
    public AudioClip[] clips_Espada;
    public AudioSource Espada;
    #endregion

   #region IMPACTO-SOM-ATAQUE-ESPECIAL
    public AudioClip[] clips_impacto;
    public AudioSource impacto;
    #endregion
    #endregion

    #region Musica especificas
    /// <summary>
    /// Set by Son_climax and cleared by Para_son; while it is set and nothing else is playing,
    /// Update starts the climax track again.
    /// </summary>
    public bool climax = false;
    #endregion

    #region Controles especificos
    /// <summary>
    /// Either flag skips all of Update's music logic, so the victory or defeat track is not
    /// replaced.
    /// </summary>
    public bool para_play_derrota = false;
    public bool para_play_vitoria = false;
    #endregion

    public static gerente_audio inst;

    /// <summary>
    /// Keeps the first instance across scene loads and destroys any later copy.
    /// </summary>
    private void Awake()
    {
        #region Singleton pattern    
        if (inst == null)
        {
            inst = this;

            //nao destroi o objeto entre cenas
            DontDestroyOnLoad(gameObject);
        }

        else if (inst != null)
        {
            //se existir outro destrua o
            Destroy(gameObject);
        }
    #endregion
    }

    #region SESSAO QUE ESCOLHE UMA MUSICA ALEATORIA E A MANTEM ATE SER ATUALIZADA
    /// <summary>
    /// Returns the same track until atualiza clears manutencao. The first call after that stores
    /// its roll in y; later calls ignore their new roll and return clips_musica[y]. Random.Range
    /// with ints excludes the upper bound, so y is a valid index as long as clips_musica has at
    /// least one clip.
    /// </summary>
    AudioClip getRandom()
    {
        x = Random.Range(0, clips_musica.Length);

        if (!manutencao)
        {
            manutencao = true;

            y = x;

            return clips_musica[y];
        }

        else
        {
            return clips_musica[y];
        }
    }
    #endregion

    /// <summary>
    /// True while a track is locked in for getRandom.
    /// </summary>
    public bool manutencao = false;

    int x, y;
    /// <summary>
    /// Runs every frame. Each branch only starts a track when its source is idle, so a track that
    /// is already playing is not restarted.
    /// </summary>
    private void Update()
    {
        #region CONTROLES PARRA TOCAR MUSICA DE VITORIA E DERROTA EM MOMENTOS PREDETERMINADOS ALTERADOS NAS CLASSES DOS INIMIGOS E AQUI TBM
        if (!para_play_derrota && !para_play_vitoria)

        {
            // With fase 1, every music source is stopped on every frame, and none is started.
            if (ondeEstou.instance.fase == 1 )
            {
                sons_musica_vitoria_derrota.Stop();
                sons_musica.Stop();
                sons_musica_climax.Stop();
                sons_musica.Stop();
            }

            // With fase 0, the third victory/defeat clip is played again each time it finishes.
            else if (ondeEstou.instance.fase == 0 && !sons_musica_vitoria_derrota.isPlaying)
            {
                sons_musica.Stop();
                sons_musica_climax.Stop();
                sons_musica.Stop();
                sons_musica_vitoria_derrota.clip = clips_musica_vitoria_derrota[2];
                sons_musica_vitoria_derrota.Play();
            }

            else if (climax == true && !sons_musica_climax.isPlaying && !sons_musica_vitoria_derrota.isPlaying)
            {      
                sons_musica_vitoria_derrota.Stop();
                sons_musica.Stop();
                sons_musica_climax.Stop();
                // Climax music starts when climax is set and neither the climax track nor the
                // victory/defeat track is playing.
                sons_musica_climax.clip = clips_musica_climax[0];
                sons_musica_climax.Play();
            }

            else if (ondeEstou.instance.fase != 1 && ondeEstou.instance.fase != 0 && sons_musica.isPlaying == false && !sons_musica_climax.isPlaying && !sons_musica_vitoria_derrota.isPlaying && !Narracao.isPlaying)
            {
                sons_musica_vitoria_derrota.Stop();
                sons_musica_climax.Stop();
                // For any other fase, the locked random track plays once music, climax, victory/defeat
                // and narration are all idle, so narration that is playing holds the music back.
                sons_musica.clip = getRandom();
                sons_musica.Play();
            }
        }
        #endregion
    }

    #region SOM DOS NARRADORES OBS SE ACRESCENTAR A MAIS ADICIONAR AQUI
    /// <summary>
    /// Lets the next getRandom call pick a new track; the current track keeps playing until it
    /// ends.
    /// </summary>
    public void atualiza()
    {
        manutencao = false;
    }
    #endregion

    #region SESSAO SONS
    /// <summary>
    /// Each player below swaps in the clip at index and restarts its source, cutting off any sound
    /// still playing on it; index must lie within that array.
    /// </summary>
    public void SonsFXToca(int index)
    {
        sons.clip = clips[index];
        sons.Play();
    }

    public void sons_Ataques_herois_SonsFXToca(int index)
    {
        sons_Ataques_herois.clip = clips_Ataques_herois[index];
        sons_Ataques_herois.Play();
    }

    public void sons_Ataques_inimigos_SonsFXToca(int index)
    {
        sons_Ataques_inimigos.clip = clips_Ataques_inimigos[index];
        sons_Ataques_inimigos.Play();
    }


    public void sons_efeitos_UI_SonsFXToca(int index)
    {
        sons_efeitos_UI.clip = clips_efeitos_UI[index];
        sons_efeitos_UI.Play();
    }

    public void Efeitos_inportantesxd_SonsFXToca(int index)
    {
        Efeitos_inportantesxd.clip = Efeitos_inportantes[index];
        Efeitos_inportantesxd.Play();
    }

    public void Chamado_Narracao(int index)
    {
        Narracao.clip = clips_Narracao[index];
        Narracao.Play();
    }

    public void X_Espada(int index)
    {
        Espada.clip = clips_Espada[index];
        Espada.Play();
    }

    //CONTROLE PARA SO TOCAR 1 VEZ POR VEZ SONS DOS BOTOES E DA UI DE AÇÕES DE ATAQUE E ACOES ESPECIAIS
    public void X_UI(int index)
    {
        // Skipped while the 0.4 s lock from x_UI_vairolar holds or any UI sound is still playing,
        // so rapid clicks don't stack.
        if(!controle_son_ui && ! sons_efeitos_UI.isPlaying)
        {
            sons_efeitos_UI.clip = clips_efeitos_UI[index];
            sons_efeitos_UI.Play();
        }
    }

    bool controle_son_ui;

    /// <summary>
    /// Always plays, then blocks X_UI for 0.4 s.
    /// </summary>
    public void x_UI_vairolar(int index)
    {
        controle_son_ui = true;
        sons_efeitos_UI.clip = clips_efeitos_UI[index];
        sons_efeitos_UI.Play();
        StartCoroutine(sosn_ativa_ui());
    }

    IEnumerator sosn_ativa_ui()
    {
        yield return new WaitForSeconds(0.4f);
        controle_son_ui = false;
    }

    bool controle_son;
    public void X_impacto(int index)
    {
        // Checks only the lock, not isPlaying, so outside the 0.4 s window of x_impaquito_vairolar
        // it can cut off an impact sound that is still playing.
        if (!controle_son)
        {
            impacto.clip = clips_impacto[index];
            impacto.Play();
        }
    }

    public void x_impaquito_vairolar(int index)
    {
        controle_son = true;
        impacto.clip = clips_impacto[index];
        impacto.Play();
        StartCoroutine(sosn_ativa());
    }

    IEnumerator sosn_ativa()
    {
        yield return new WaitForSeconds(0.4f);
        controle_son = false;
    }
    #endregion

    #region MUSICAS DE CENA E ENCONTRO UNICOS
    /// <summary>
    /// Sets climax and starts the climax track at once instead of waiting for Update.
    /// </summary>
    public void Son_climax()
    {
        climax = true;
        sons_musica_vitoria_derrota.Stop();
        sons_musica_climax.Stop();
        sons_musica.Stop();
        sons_musica_climax.clip = clips_musica_climax[0];
        sons_musica_climax.Play();
    }

    /// <summary>
    /// Stops all music and narration and clears the climax, victory and defeat flags, handing music
    /// back to Update.
    /// </summary>
    public void Para_son()
    {
        sons_musica_vitoria_derrota.Stop();
        sons_musica.Stop();
        sons_musica_climax.Stop();
        Narracao.Stop();
        climax = false;
        para_play_derrota = false;
        para_play_vitoria = false;
    }

    /// <summary>
    /// Raises all music and narration volumes from 0 toward 1 over one second, one step per frame;
    /// for example, 0.25 s in, each volume is 0.25.
    /// </summary>
    public IEnumerator fade()
    {
        float timetofade = 1f;
        float timeElapsed = 0;

        while (timeElapsed < timetofade)
        {
            sons_musica.volume = Mathf.Lerp(0, 1, timeElapsed / timetofade);
            sons_musica_vitoria_derrota.volume = Mathf.Lerp(0, 1, timeElapsed / timetofade);
            sons_musica_climax.volume = Mathf.Lerp(0, 1, timeElapsed / timetofade);
            Narracao.volume = Mathf.Lerp(0, 1, timeElapsed / timetofade);
            timeElapsed += Time.deltaTime;
            yield return null;
        }
    }

    /// <summary>
    /// Plays the second victory/defeat clip and sets para_play_derrota, so Update leaves it alone
    /// until Para_son runs.
    /// </summary>
    public void Son_Derrota()
    {
        para_play_derrota = true;
        sons_musica_vitoria_derrota.Stop();
        sons_musica.Stop();
        sons_musica_climax.Stop();
        sons_musica_vitoria_derrota.clip = clips_musica_vitoria_derrota[1];
        sons_musica_vitoria_derrota.Play();
    }

    /// <summary>
    /// Works like Son_Derrota, but with the first clip and para_play_vitoria.
    /// </summary>
    public void Son_Vitoria()
    {
        para_play_vitoria = true;
        sons_musica_vitoria_derrota.Stop();
        sons_musica.Stop();
        sons_musica_climax.Stop();
        sons_musica_vitoria_derrota.clip = clips_musica_vitoria_derrota[0];
        sons_musica_vitoria_derrota.Play();
    }
    #endregion
}
