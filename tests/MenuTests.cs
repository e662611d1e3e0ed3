/*
 * Drives the main menu through the Engine test host. Each test seeds a save or PlayerPrefs, opens
 * the menu, clicks named objects and advances frames with Host.Step or Host.Run. It then checks
 * the active scene index, saved data, audio, and animator or sprite state. Scene 0 is the menu and
 * scene 1 the level select. Clicks that load a scene are followed by one or more steps before
 * SceneIndex is read.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Localization.Settings;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// OpenMenu, Click, SceneIndex and SaveFolder are inherited from Engine.
/// </summary>
public class MenuTests : Engine
{
    [Fact]
    public void The_game_opens_on_the_main_menu_with_its_music_and_ondeEstou_persists()
    {
        OpenMenu();
        // fase reads 0 on the menu and is expected to become 1 after Load_game.
        Assert.Equal(0, ondeEstou.instance.fase);
        Assert.Equal("vitoria_derrota_menu_2", gerente_audio.inst.sons_musica_vitoria_derrota.clip.name);
        Assert.True(gerente_audio.inst.sons_musica_vitoria_derrota.isPlaying);

        // Kept so the check after the load can tell whether the same instance survived the scene
        // change.
        ondeEstou kept = ondeEstou.instance;
        Click("Load_game");
        // Two frames pass before the level select counts as loaded.
        Host.Step(2);

        Assert.Equal(1, SceneIndex());
        // A reference comparison fails if a second ondeEstou replaced the kept one during the
        // load.
        Assert.True(kept == ondeEstou.instance);
        Assert.Equal(1, kept.fase);
        // Leaving the menu is expected to stop the menu music.
        Assert.False(gerente_audio.inst.sons_musica_vitoria_derrota.isPlaying);
    }

    [Fact]
    public void New_game_wipes_and_starts_fresh_but_asks_first_when_there_is_progress()
    {
        // A stale pontoss value that starting a new game must wipe to an empty string.
        PlayerPrefs.SetString("pontoss", "old");
        OpenMenu();
        Click("NEWgame");
        Host.Step();

        Assert.Equal(1, SceneIndex());
        Assert.Equal("", PlayerPrefs.GetString("pontoss"));
        // With no earlier save, LoadPlayer after a new game reports level 0.
        Assert.Equal(0, SaveSystem.LoadPlayer().level);

        // With progress (Continue saved), the warning panel asks; "back" hides it, "goooo" confirms.
        SaveSystem.SaveGame(new Dados_jogador { level = 9 });
        PlayerPrefs.SetInt("Continue", 9);
        // Returns from the level select to the menu, which needs two frames, so NEWgame can be
        // clicked again with progress present.
        Click("voltar");
        Host.Step(2);
        Click("NEWgame");
        Host.Step();
        GameObject aviso = GameObject.Find("New_Game_aviso");
        // The click stays on scene 0 and only plays Newgame on the warning panel; the level-9 save
        // is untouched.
        Assert.Equal(0, SceneIndex());
        Assert.Equal("Newgame", aviso.GetComponent<Animator>().playing);
        Assert.Equal(9, SaveSystem.LoadPlayer().level);

        Click("back");
        // One second of play lets Newgameback run before the panel is checked as hidden.
        Host.Run(1f);
        Assert.False(aviso.activeSelf);
        Assert.Equal("Newgameback", aviso.GetComponent<Animator>().playing);

        Click("NEWgame");
        // Reopening the warning and confirming happen without a step in between; only the
        // confirmation loads scene 1.
        Click("goooo");
        Host.Step();
        Assert.Equal(1, SceneIndex());
        Assert.Equal(0, SaveSystem.LoadPlayer().level);
        // Confirming resets both the save level and the Continue key to 0.
        Assert.Equal(0, PlayerPrefs.GetInt("Continue"));
    }

    [Fact]
    public void Continue_goes_to_the_furthest_scene_and_the_shortcuts_load_their_scenes()
    {
        // Galeria and head_hunter are unlocked but survival is not, so only their two shortcuts
        // appear.
        SaveSystem.SaveGame(new Dados_jogador { level = 7, galeria = true, head_hunter = true });
        OpenMenu();
        Assert.NotNull(GameObject.Find("galeria"));
        Assert.Null(GameObject.Find("Survival"));
        Assert.NotNull(GameObject.Find("head_hunter"));

        // Nothing saved under Continue: the menu stays.
        Click("continua");
        // Continue is unset here, so the click leaves the menu on scene 0.
        Host.Step();
        Assert.Equal(0, SceneIndex());

        PlayerPrefs.SetInt("Continue", 7);
        Click("continua");
        Host.Step();
        // Continue 7 loads scene 7 and records 7 as Ultima_fase.
        Assert.Equal(7, SceneIndex());
        Assert.Equal(7, ondeEstou.instance.Ultima_fase);

        // Each shortcut is paired with the scene index it is expected to load.
        foreach (var (button, scene) in new[] { ("btn_Survival", 48), ("btn_hunter", 49), ("colecao", 47) })
        {
            // The previous click left the menu, so scene 0 is reloaded before each shortcut.
            Host.LoadScene(0);
            Host.Step();
            Click(button);
            Host.Step();
            Assert.Equal(scene, SceneIndex());
        }
        // Continue keeps the furthest scene reached, not the last one.
        Assert.Equal(49, ondeEstou.instance.Ultima_fase);
        // Traced: 7, then 48 and 49 raise it to 49, and 47 does not lower it, so both Ultima_fase
        // and the Continue key end at 49.
        Assert.Equal(49, PlayerPrefs.GetInt("Continue"));
    }

    [Fact]
    public void Credits_options_mute_and_quit()
    {
        OpenMenu();
        var menu = GameObject.Find("menu").GetComponent<creditos_menu>();
        // The options panel is opened before the credits, and the animator tagged opitions plays
        // CREDITOS_anim.
        menu.anima_options();
        menu.animainfo();
        Assert.Equal("CREDITOS_anim", GameObject.FindGameObjectWithTag("opitions").GetComponent<Animator>().playing);
        // Going back plays the inverse clip on the object tagged creditos.
        menu.animainfo_voltar();
        Assert.Equal("CREDITOS_anim_inverse", GameObject.FindGameObjectWithTag("creditos").GetComponent<Animator>().playing);

        AudioSource music = gerente_audio.inst.sons_musica_vitoria_derrota;
        // Each click on som flips mute on the menu music and swaps the button sprite, so two
        // clicks restore sound.
        Click("som");
        Assert.True(music.mute);
        Assert.Equal("som_desligado", GameObject.Find("som").GetComponent<Image>().sprite.name);
        Click("som");
        Assert.False(music.mute);
        Assert.Equal("som_ligado", GameObject.Find("som").GetComponent<Image>().sprite.name);

        menu.Exit();
        // quitRequested is read from the host's Application after Exit.
        Assert.True(Application.quitRequested);
    }

    [Fact]
    public void Settings_list_resolutions_and_apply_only_changes()
    {
        OpenMenu();
        var settings = GameObject.Find("menu").GetComponent<Setings>();
        var resolutions = GameObject.Find("resolucao").GetComponent<Dropdown>();
        // Three resolutions are listed, and the selection starts on index 2, 1920x1080.
        Assert.Equal(new[] { "1280x720 60 Hz", "1600x900 60 Hz", "1920x1080 60 Hz" }, resolutions.options);
        Assert.Equal(2, resolutions.value);

        settings.setvolume(-20f);
        settings.setvolume_musica(-5f);
        // Each slider writes the Volume parameter of its own mixer.
        Assert.Equal(-20f, settings.audioMixer.values["Volume"]);
        Assert.Equal(-5f, settings.audioMixer_musicas.values["Volume"]);

        settings.SetQuality(0);
        // SetQuality(0) is expected to leave the level at 2; SetQuality(4) applies 4 and stores it
        // under qualidade.
        Assert.Equal(2, QualitySettings.GetQualityLevel());
        settings.SetQuality(4);
        Assert.Equal(4, QualitySettings.GetQualityLevel());
        Assert.Equal(4, PlayerPrefs.GetInt("qualidade"));

        settings.setfullscreem(false);
        Assert.False(Screen.fullScreen);
        // Windowed mode is stored as 2 under the Fullscream key.
        Assert.Equal(2, PlayerPrefs.GetInt("Fullscream"));

        // The first call only restores the saved index; a later change applies and is saved.
        settings.setresolution(1);
        // The width stays 1920 after the first call.
        Assert.Equal(1920, Screen.width);
        settings.setresolution(1);
        // The second call with the same index applies 1600x900, moves the dropdown and stores
        // index 1.
        Assert.Equal(1600, Screen.width);
        Assert.Equal(900, Screen.height);
        Assert.Equal(1, resolutions.value);
        Assert.Equal(1, PlayerPrefs.GetInt("resolution"));
        settings.setresolution(0);
        Assert.Equal(1280, Screen.width);
        // Changing resolution leaves the quality dropdown on 4.
        Assert.Equal(4, settings.daqualidade.value);
    }

    [Fact]
    public void Language_picks_a_locale_and_keeps_it()
    {
        OpenMenu();
        var language = GameObject.Find("menu").GetComponent<Localizacao_setings>();
        // With nothing saved, the language dropdown starts on index 28.
        Assert.Equal(28, GameObject.Find("lingua").GetComponent<Dropdown>().value);

        // On a first run, index 0 is a choice like any other.
        language.linguageset(0);
        // Index 0 selects the ar locale and index 7 en, and each choice is stored under lingua.
        Assert.Equal("ar", LocalizationSettings.SelectedLocale.name);
        Assert.Equal(0, PlayerPrefs.GetInt("lingua"));
        language.linguageset(7);
        Assert.Equal("en", LocalizationSettings.SelectedLocale.name);
        Assert.Equal(7, PlayerPrefs.GetInt("lingua"));

        // The game started again shows and applies the saved language.
        Host.Reset(SaveFolder, typeof(SaveSystem).Assembly);
        OpenMenu();
        Assert.Equal(7, GameObject.Find("lingua").GetComponent<Dropdown>().value);
        Assert.Equal("en", LocalizationSettings.SelectedLocale.name);
        Assert.Equal(7, PlayerPrefs.GetInt("lingua"));
    }

    [Fact]
    public void Level_select_opens_unlocked_levels_loads_one_and_shows_diary_and_ending()
    {
        // A level-20 save with the diary and ending unlocked, plus level3 and level4 keys set to
        // 1.
        SaveSystem.SaveGame(new Dados_jogador { level = 20, diario_e_fim_do_jogo = true });
        PlayerPrefs.SetInt("level3", 1);
        PlayerPrefs.SetInt("level4", 1);
        OpenMenu();
        Click("Load_game");
        Host.Step(2);

        // Keyed by button text; there are 45 buttons.
        var buttons = Host.All<BotaoLevel>().ToDictionary(b => b.levelTXtBTN.text);
        Assert.Equal(45, buttons.Count);
        // Only buttons 2, 3 and 4 are interactable; 4 carries desbloqueadoBTN 1, and button 5's
        // text is hidden.
        Assert.Equal(new[] { "2", "3", "4" }, buttons.Values.Where(b => b.GetComponent<Button>().interactable).Select(b => b.levelTXtBTN.text));
        Assert.Equal(1, buttons["4"].desbloqueadoBTN);
        Assert.False(buttons["5"].levelTXtBTN.enabled);
        // Button 4 sits under slot3, and the background shows cenario_2.
        Assert.Equal("slot3", buttons["4"].transform.parent.name);
        Assert.Equal("cenario_2", GameObject.Find("fundo").GetComponent<Image>().sprite.name);

        // Diary: its panel and text show, with the exit back to the menu.
        Assert.NotNull(GameObject.Find("Aldrick_diario"));
        Assert.NotNull(GameObject.Find("End_game"));
        var gm = GameObject.Find("game_manager").GetComponent<game_manager>();
        // btn_diario and btn_end_game each enable their own text and disable the other, and the
        // diary hides menuzin.
        gm.btn_diario();
        Assert.True(gm.diarioo.enabled);
        Assert.False(gm.andgame.enabled);
        Assert.Null(GameObject.Find("menuzin"));
        gm.btn_end_game();
        Assert.True(gm.andgame.enabled);
        Assert.False(gm.diarioo.enabled);
        // Exit brings menuzin back and plays Dialog_anim_back on the narration object.
        Click("exit");
        Assert.NotNull(GameObject.Find("menuzin"));
        Assert.Equal("Dialog_anim_back", GameObject.Find("Game_narracao").GetComponent<Animator>().playing);

        // Invoking onClick directly still leaves scene 1 after one second; scene 4, named level4,
        // is active only after 1.5 more seconds.
        buttons["4"].GetComponent<Button>().onClick.Invoke();
        Host.Run(1f);
        Assert.Equal(1, SceneIndex());
        Host.Run(1.5f);
        Assert.Equal(4, SceneIndex());
        Assert.Equal("level4", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void Survival_map_select_marks_finished_maps_and_opens_the_next()
    {
        // Survival is unlocked, with the small bridge and city maps marked finished.
        SaveSystem.SaveGame(new Dados_jogador { survival = true, survival_ponte_pequena = true, survival_Cidade = true });
        OpenMenu();
        // Scene 48 is built by hand so it holds a Survival_manager with seven map buttons and the
        // two finished sprites.
        Host.RegisterScene(48, () =>
        {
            var sm = new GameObject("Survival_manager").AddComponent<Survival_manager>();
            sm.fase01 = Scenes.ButtonObj("fase01"); sm.fase02 = Scenes.ButtonObj("fase02"); sm.fase03 = Scenes.ButtonObj("fase03");
            sm.fase04 = Scenes.ButtonObj("fase04"); sm.fase05 = Scenes.ButtonObj("fase05"); sm.fase06 = Scenes.ButtonObj("fase06");
            sm.fase07 = Scenes.ButtonObj("fase07");
            sm.ponte_pequena_feita = new Sprite("ponte_pequena_feita");
            sm.Cidade_feita = new Sprite("Cidade_feita");
        });
        Click("btn_Survival");
        Host.Step(2);
        var survival = GameObject.Find("Survival_manager").GetComponent<Survival_manager>();

        // Finished maps show their done sprite; map 3 has none but is open, and map 4 is locked.
        Assert.Equal("ponte_pequena_feita", survival.fase01.image.sprite.name);
        Assert.Equal("Cidade_feita", survival.fase02.image.sprite.name);
        Assert.Null(survival.fase03.image.sprite);
        Assert.True(survival.fase03.interactable);
        Assert.False(survival.fase04.interactable);

        // The locked map's go leaves scene 48 in place, while map 3 loads scene 52.
        survival.fase04_go();
        Host.Step();
        Assert.Equal(48, SceneIndex());
        survival.fase03_go();
        Host.Step();
        Assert.Equal(52, SceneIndex());

        Host.LoadScene(48);
        Host.Step();
        // voltarmenu on a freshly loaded map select returns to scene 0.
        GameObject.Find("Survival_manager").GetComponent<Survival_manager>().voltarmenu();
        Host.Step();
        Assert.Equal(0, SceneIndex());

        // With no save yet, the map select opens with only the first map.
        SaveSystem.deletar();
        Host.LoadScene(48);
        Host.Step();
        survival = GameObject.Find("Survival_manager").GetComponent<Survival_manager>();
        // After the save is deleted, only the first map is open.
        Assert.True(survival.fase01.interactable);
        Assert.False(survival.fase02.interactable);
    }
}
