using System.Linq;
using LegacyOfSinRefactor;
using Steamworks;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelTests : Engine
{
    /// <summary>An orc away from the fight falls: it pays its coins and counts as a kill.</summary>
    private static void KillOrc()
    {
        // At (4, 10) the orc is away from the fight; one Step lets it start before its HP is set
        // to 0.
        personagem orc = Orc(4, 10);
        Host.Step();
        orc.HP = 0;
        Host.Step(2);
    }

    private static bool Shown(string name) => GameObject.Find(name) != null;
    private static string Text(string name) => GameObject.Find(name).GetComponent<Text>().text;
    /// <summary>
    /// GetAchievement reports both whether the query worked and whether the achievement is set;
    /// both must be true.
    /// </summary>
    private static bool Achieved(string id) => SteamUserStats.GetAchievement(id, out bool done) && done;

    private static void WinLevel()
    {
        // A level that opens on the new unit panel keeps time stopped until its button is clicked,
        // so it is closed first.
        if (Shown("Button_new_unit")) Click("Button_new_unit");
        // atualiza(1) before the one kill from KillOrc is enough for the victory the callers
        // assert; the half second lets the panel appear.
        Level_manager.inst.atualiza(1);
        KillOrc();
        Host.Run(0.5f);
    }

    [Fact]
    public void Level_start_sets_lives_enemies_coins_panels_and_the_new_unit_panel()
    {
        // Level 2 starts with 3 lives and 4 enemies to beat, and shows the 120 coins from the
        // save.
        EnterLevel(2, coins: 120);
        Assert.Equal(3, Level_manager.inst.vidas);
        Assert.Equal(4, Level_manager.inst.win);
        Assert.Equal("120", Text("pontosUI"));
        Assert.Equal("3", Text("vidas"));
        Assert.True(Shown("Panel"));
        Assert.False(Shown("Derrota") || Shown("vitoria") || Shown("Pause") || Shown("loading"));
        Assert.Equal(1f, Time.timeScale);
        // The count of sceneLoaded handlers is kept to check that loading the next level adds
        // none.
        int handlers = UnityEngine.SceneManagement.SceneManager.sceneLoaded.GetInvocationList().Length;

        // The next level's manager copies destroy themselves and leave no scene-load handler behind.
        Host.LoadScene(3);
        Host.Step(3);
        Assert.Equal(handlers, UnityEngine.SceneManagement.SceneManager.sceneLoaded.GetInvocationList().Length);
        Assert.Equal(3, Level_manager.inst.vidas);
        Assert.Equal(20, Level_manager.inst.win);
        Assert.Equal("New_unity", GameObject.Find("new_unit").GetComponent<Animator>().playing);
        Assert.False(Shown("Panel"));
        Assert.Equal(0f, Time.timeScale);

        Click("Button_new_unit");
        Host.Step();
        Assert.False(Shown("new_unit"));
        Assert.True(Shown("Panel"));
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal("3", Text("vidas"));
        Assert.Equal(20f, barra_onda.instance.HP_Full);
    }

    [Fact]
    public void Waves_spawn_at_their_points_lower_the_bar_and_bring_the_climax()
    {
        // Scene 9 is loaded without EnterLevel so its waves can be replaced before the first
        // frame: four waves of one orc each, half a second apart.
        SaveSystem.SaveGame(new Dados_jogador());
        OpenMenu();
        Host.LoadScene(9);
        var spawner = Host.All<WaveSpawner>().First();
        Transform orc = spawner.waves[0].enemy;
        spawner.waves = Enumerable.Range(0, 4).Select(i => new WaveSpawner.Wave { enemy = orc, count = 1, rate = 10, timenextWaves = 0.5f }).ToArray();
        spawner.timeBetweenWaves = 0.5f;
        Host.Step();

        Host.Run(1f);
        GameObject first = GameObject.Find("Orc(Clone)");
        Assert.NotNull(first);
        // The first orc appears at its spawn point, x between 6 and 8, and each spawned creature
        // takes one off the bar: 30 - 1 = 29.
        Assert.InRange(first.transform.position.x, 6f, 8f);
        Assert.Equal(1, spawner.quantas_criaturas);
        Assert.Equal(29f, barra_onda.instance.hP_atual);
        Assert.Equal(30f, barra_onda.instance.HP_Full);

        Host.Run(6f);
        // After the fourth wave the audio manager switches to the climax track and stops the
        // normal music, seen one Step later.
        Assert.Equal(4, spawner.quantas_criaturas);
        Assert.True(gerente_audio.inst.climax);
        Assert.Equal("climax_0", gerente_audio.inst.sons_musica_climax.clip.name);
        Host.Step();
        Assert.True(gerente_audio.inst.sons_musica_climax.isPlaying);
        Assert.False(gerente_audio.inst.sons_musica.isPlaying);

        // After the last wave the waves repeat, each with its enemies again.
        Host.Run(3f);
        // The waves start over, so the count goes past 4; the range allows for timing. The spawner
        // is then disabled so the manual spawns are the only new ones.
        Assert.InRange(spawner.quantas_criaturas, 5, 7);
        spawner.enabled = false;

        // Keys 1 and 2 spawn at the first and the second point.
        Host.Build(() =>
        {
            var manual = new GameObject("gerenteSpwan").AddComponent<gerenteSpwan>();
            manual.spawnPoint.Add(new GameObject("p0").transform);
            manual.spawnPoint.Add(new GameObject("p1").transform);
            manual.spawnPoint[1].position = new Vector3(3, 20, 0);
            manual.spawnprefab.Add(orc.gameObject);
        });
        int before = Host.All<IAinimigo_movimento>().Count;
        // Key 2 spawns at the second point, p1 at y 20; the bar drops one more than the wave
        // count, so with 6 spawned it reads 30 - 6 - 1 = 23.
        Input.PressKey(KeyCode.Alpha2);
        Host.Step();
        Assert.Equal(before + 1, Host.All<IAinimigo_movimento>().Count);
        Assert.Contains(Host.All<IAinimigo_movimento>(), o => o.transform.position.y == 20);
        Assert.Equal(29f - spawner.quantas_criaturas, barra_onda.instance.hP_atual);

        // The level select keeps every track silent, though the climax flag is still set.
        Host.LoadScene(1);
        Host.Step(2);
        Assert.True(gerente_audio.inst.climax);
        Assert.False(gerente_audio.inst.sons_musica_climax.isPlaying);
    }

    [Fact]
    public void An_orc_at_the_end_line_or_the_hunt_goal_costs_a_life()
    {
        // An orc at x -9 reaches the end line: lives go from 3 to 2, enemies left from 4 to 3, and
        // the orc is removed.
        EnterLevel(2);
        Orc(-9, 0);
        Host.Step(2);
        Assert.Equal(2, Level_manager.inst.vidas);
        Assert.Equal(3, Level_manager.inst.win);
        Assert.Equal("2", Text("vidas"));
        Assert.DoesNotContain(Host.All<IAinimigo_movimento>(), o => o.transform.position.x < -8);

        // A hunter goal at y 30 and a hunter end line at y -30, both triggers.
        Host.Build(() =>
        {
            GameObject goal = new GameObject("objetivo");
            goal.transform.position = new Vector3(0, 30, 0);
            goal.AddComponent<BoxCollider2D>().isTrigger = true;
            goal.AddComponent<objetivo_hunt>();
            GameObject end = new GameObject("fim_hunter");
            end.transform.position = new Vector3(0, -30, 0);
            end.AddComponent<BoxCollider2D>().isTrigger = true;
            end.AddComponent<Fim_da_linha_hunter>();
        });
        // Two orcs on the goal cost a single life, and the goal object is removed.
        Orc(0, 30);
        Orc(0, 30);
        Host.Step(2);
        Assert.Equal(1, Level_manager.inst.vidas);
        Assert.False(Shown("objetivo"));

        // An orc at the hunter end line is destroyed without costing a life.
        GameObject passing = Orc(0, -30).gameObject;
        Host.Step(2);
        Assert.True(passing == null);
        Assert.Equal(1, Level_manager.inst.vidas);

        // The last life goes; one more orc at the line leaves the lives at 0.
        Orc(-9, 0);
        Host.Step(2);
        Orc(-9, 0);
        Host.Step(2);
        Assert.Equal(0, Level_manager.inst.vidas);
    }

    [Fact]
    public void Winning_saves_progress_upgrade_points_and_mode_unlocks_once()
    {
        // Level 13 won with the save at 13 and 10 coins: the save moves to 14 with one upgrade
        // point and xp02, PlayerPrefs marks level14, and the kill's 25 coins make 35.
        EnterLevel(13, new Dados_jogador { level = 13 }, coins: 10);
        WinLevel();
        Dados_jogador saved = SaveSystem.LoadPlayer();
        Assert.Equal(14, saved.level);
        Assert.Equal(1, saved.pontos_upgrade);
        Assert.True(saved.xp02);
        Assert.Equal(1, PlayerPrefs.GetInt("level14"));
        Assert.True(Shown("vitoria"));
        Assert.Equal("vitoria", GameObject.Find("vitoria").GetComponent<Animator>().playing);
        Assert.Equal("vitoria_derrota_menu_0", gerente_audio.inst.sons_musica_vitoria_derrota.clip.name);
        Assert.Equal(0f, Time.timeScale);
        Assert.Equal(35, scoremanager.instance.moedas);

        // Playing it again and winning gives no second point, and the highest level stays.
        Click("jogarnovamentewin");
        Host.Step(3);
        Assert.Equal(13, SceneIndex());
        Assert.Equal(50, Level_manager.inst.win);
        WinLevel();
        saved = SaveSystem.LoadPlayer();
        Assert.Equal(1, saved.pontos_upgrade);
        Assert.Equal(14, saved.level);

        // Winning scene 32 sets galeria and saves level 33, and the next level button opens scene
        // 33.
        Host.LoadScene(32);
        Host.Step(3);
        WinLevel();
        Assert.True(SaveSystem.LoadPlayer().galeria);
        Assert.Equal(33, SaveSystem.LoadPlayer().level);
        Click("procimofasewin");
        Host.Step(3);
        Assert.Equal(33, SceneIndex());

        // The last orc taking the last life at the end line is a loss, and the level is not saved.
        Click("Button_new_unit");
        Level_manager.inst.atualiza(1);
        for (int i = 0; i < 2; i++) Level_manager.inst.reduz_vidas();
        Orc(-9, 0);
        Host.Run(0.5f);
        Assert.True(Shown("Derrota"));
        Assert.Equal(33, SaveSystem.LoadPlayer().level);

        // A hunter level is won by taking its goals: the last one leaves no lives and the map is saved as done.
        Click("menu_retorne");
        // Scene 57 is a hunter level; orcs on its two added goals take its last lives, which is
        // the win, and the save gets hunter_ponte_pequena and level 58.
        Host.RegisterScene(57, Scenes.Level);
        Host.LoadScene(57);
        Host.Step(3);
        Host.Build(() =>
        {
            Trigger("objetivo", 0, 30).AddComponent<objetivo_hunt>();
            Trigger("objetivo", 0, 40).AddComponent<objetivo_hunt>();
        });
        Orc(0, 30);
        Orc(0, 40);
        Host.Run(0.5f);
        Assert.True(Shown("vitoria"));
        Assert.True(SaveSystem.LoadPlayer().hunter_ponte_pequena);
        Assert.Equal(58, SaveSystem.LoadPlayer().level);
    }

    [Fact]
    public void Losing_shows_game_over_and_retry_or_quit_take_back_the_coins_won()
    {
        // One kill takes the coins from 100 to 125; three reductions use every life and show
        // Derrota with the second victory/defeat track and time stopped.
        EnterLevel(2, coins: 100);
        KillOrc();
        Assert.Equal("125", Text("pontosUI"));
        for (int i = 0; i < 3; i++) Level_manager.inst.reduz_vidas();
        Host.Run(0.5f);
        Assert.True(Shown("Derrota"));
        Assert.False(Shown("Panel"));
        Assert.Equal("vitoria_derrota_menu_1", gerente_audio.inst.sons_musica_vitoria_derrota.clip.name);
        Assert.Equal(0f, Time.timeScale);

        // Retry reloads scene 2 and puts the saved coins back to the 100 held at the start,
        // dropping the 25 won.
        Click("retry");
        Host.Step(3);
        Assert.Equal(2, SceneIndex());
        Assert.Equal(100, PlayerPrefs.GetInt("moedasSave"));
        Assert.Equal("100", Text("pontosUI"));
        Assert.Equal(3, Level_manager.inst.vidas);

        // The menu toggle, pause, resume, then quit to the level select from the pause panel.
        KillOrc();
        // BTN_PERGUNTAS hides and then shows the main Panel; pause stops time, and the return
        // button brings it back within a second.
        Click("BTN_PERGUNTAS");
        Assert.False(Shown("Panel"));
        Click("BTN_PERGUNTAS");
        Assert.True(Shown("Panel"));
        Click("btn_pAUSE");
        Assert.True(Shown("Pause"));
        Assert.Equal(0f, Time.timeScale);
        Click("pauseretur");
        Host.Run(1f);
        Assert.False(Shown("Pause"));
        Assert.Equal(1f, Time.timeScale);
        Assert.True(Shown("Panel"));
        Click("btn_pAUSE");
        // Quitting from pause goes to scene 1 with the kill's coins again not saved and time
        // running.
        Click("menu_back");
        Host.Step(2);
        Assert.Equal(1, SceneIndex());
        Assert.Equal(100, PlayerPrefs.GetInt("moedasSave"));
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void The_kept_level_manager_takes_the_hunter_rule_from_the_level_it_starts()
    {
        // Both scenes get a level built by Scenes.Level; the manager from level 57 is carried
        // through scenes 49 and 50.
        Host.RegisterScene(50, Scenes.Level);
        Host.RegisterScene(57, Scenes.Level);
        EnterLevel(57);
        Host.LoadScene(49);
        Host.Step(3);

        // A survival level after a hunter level: losing every life is a loss.
        Host.LoadScene(50);
        Host.Step(3);
        for (int i = 0; i < 3; i++) Level_manager.inst.reduz_vidas();
        Host.Run(0.5f);
        Assert.True(Shown("Derrota"));
        Assert.False(Shown("vitoria"));
        Click("menu_retorne");
        Host.Step(3);
        Assert.Equal(48, SceneIndex());

        // In a hunter level, losing every life to the goals is the win.
        Host.LoadScene(57);
        Host.Step(3);
        for (int i = 0; i < 2; i++) Level_manager.inst.reduz_vidas();
        Host.Run(0.5f);
        Assert.True(Shown("vitoria"));
        Assert.False(Shown("Derrota"));
    }

    [Fact]
    public void Veterans_earn_chevrons_apply_bought_upgrades_and_are_saved()
    {
        // The pikeman's 600 gives the second chevron but not the third; the other veteran counts
        // start at 1001.
        EnterLevel(2, new Dados_jogador
        {
            Veteranos = true, Agrecividade = true, forca = true, Vitalidade = true,
            veterano_pikeman = 600, veterano_aldrick = 1001, veterano_atirador = 1001, veterano_arqueiro = 1001,
            veterano_mosqueteiro = 1001, veterano_kinght = 1001, veterano_landskinect = 1001,
        });
        // Personagem[1] is the pikeman prefab; the veteran component and its inactive chevron
        // objects go on its personagem body.
        GameObject prefab = GameObject.Find("Canvas_botoes").GetComponent<criar_novo_heroi>().Personagem[1];
        Personagens_veteranos vet = null;
        Host.Build(() =>
        {
            GameObject body = Object.Instantiate(prefab).GetComponentInChildren<personagem>().gameObject;
            vet = body.AddComponent<Personagens_veteranos>();
            vet.cheveron01 = new GameObject("chevron1");
            vet.cheveron02 = new GameObject("chevron2");
            vet.cheveron03 = new GameObject("chevron3");
            vet.upar = new GameObject("upar");
            foreach (GameObject g in new[] { vet.cheveron01, vet.cheveron02, vet.cheveron03, vet.upar }) g.SetActive(false);
        });
        Host.Step();
        personagem pikeman = vet.person;
        Assert.True(vet.cheveron02.activeSelf);
        Assert.False(vet.cheveron03.activeSelf);
        // The sums are the values with the bought upgrades applied once; calling atualiza again
        // below must keep them the same.
        Assert.Equal(8 + 1 + 1, pikeman.destreza);
        Assert.Equal(7 + 1, pikeman.Forca);
        Assert.Equal(4 + 1, pikeman.defesa);
        Assert.Equal(60, pikeman.max_hp);

        // Updated again, as Ready after the team selection does: upgrades already applied are not added twice.
        vet.atualiza();
        Assert.Equal(8 + 1 + 1, pikeman.destreza);
        Assert.Equal(7 + 1, pikeman.Forca);
        Assert.Equal(60, pikeman.max_hp);

        // 401 calls take the count from 600 to the 1001 saved below, which lights the third
        // chevron.
        for (int i = 0; i < 401; i++) vet.experiencia_Pikeman();
        Assert.True(vet.cheveron03.activeSelf);

        WinLevel();
        Dados_jogador saved = SaveSystem.LoadPlayer();
        Assert.Equal(1001, saved.veterano_pikeman);
        Assert.True(saved.Experiente);
    }

    [Fact]
    public void Achievements_unlock_on_their_conditions_and_only_once()
    {
        // Both counts sit one short: the next kill makes 1000 and the next soldier bought makes
        // 50.
        PlayerPrefs.SetInt("NUMERO_MORTOS", 999);
        PlayerPrefs.SetInt("cont_caixas_total", 49);
        EnterLevel(2, coins: 100);
        KillOrc();
        Assert.True(Achieved("NEW_ACHIEVEMENT_2_5"));

        Click("BTN_00");
        Host.Step();
        Assert.True(Achieved("NEW_ACHIEVEMENT_1_4"));
        // The number of Steam stores so far, so the second kill can be shown to add exactly one.
        int stores = SteamUserStats.stores;

        // A Boss_conquista object unlocks NEW_ACHIEVEMENT_2_9 and removes itself.
        Host.Build(() => new GameObject("boss_vigia").AddComponent<Boss_conquista>());
        Host.Step(2);
        Assert.True(Achieved("NEW_ACHIEVEMENT_2_9"));
        Assert.False(Shown("boss_vigia"));

        // An achievement already unlocked is not stored again.
        KillOrc();
        Assert.Equal(stores + 1, SteamUserStats.stores);

        // Losing every life unlocks NEW_ACHIEVEMENT_2_11.
        for (int i = 0; i < 3; i++) Level_manager.inst.reduz_vidas();
        Host.Run(0.5f);
        Assert.True(Achieved("NEW_ACHIEVEMENT_2_11"));
    }
}
