/*
 * xUnit checks of the level's special abilities, formation buffs, quiz, unit panels and sound,
 * each run inside the Engine's simulated level. Every test starts with EnterLevel, sometimes
 * passing a saved Dados_jogador with an upgrade flag set or an extra callback that builds scene
 * objects. It then creates heroes, orcs, triggers and prefabs and wires their public fields by
 * hand. It advances the host by steps (Host.Step) or by seconds (Host.Run) and asserts on stats,
 * animator flags, active panels and the clip names left on gerente_audio's channels. Removed
 * objects are checked with Unity's overloaded == null and with GameObject.Find returning null.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Derives from Engine for the level helpers used throughout (EnterLevel, Prefab, Trigger, Hero,
/// Orc, Click, MouseDown).
/// </summary>
public class AbilityTests : Engine
{
    /// <summary>
    /// Presses mouse button 1, the right button in Unity's numbering, then runs one step so scripts
    /// polling input see the press.
    /// </summary>
    private static void RightClick()
    {
        Input.PressMouse(1, Vector3.zero);
        Host.Step();
    }

    [Fact]
    public void Rain_of_arrows_heal_and_cavalry_start_on_a_right_click()
    {
        EnterLevel();
        // The blow prefab, a 2 by 2 box with golpe_espada, goes into each rain arrow's
        // causador_de_dano. The residual prefab goes into flecha_residual, and two of its clones
        // are counted after 3 s.
        GameObject blow = Prefab("dano_flechas", g => { Scenes.Box(g, 2, 2); g.AddComponent<golpe_espada>(); });
        GameObject residual = Prefab("flecha_residual", g => { });
        GameObject arrow = Prefab("flecha_chuva", g =>
        {
            g.AddComponent<SpriteRenderer>();
            var f = g.AddComponent<flecha_da_chuva_de_flechas>();
            (f.speed, f.launchHeight, f.causador_de_dano, f.flecha_residual) = (10, 1, blow, residual);
        });
        // Two target markers on the archers' row; the click is expected to launch exactly two
        // arrows, one count per marker.
        new GameObject("flechada_alvo").transform.position = new Vector3(6, 90, 0);
        new GameObject("flechada_alvo_1").transform.position = new Vector3(7, 90, 0);
        personagem orc = Orc(6, 90);
        // Speed 0 keeps the orc under the arrows so the damage can be measured: its 100 HP is
        // expected at 80 after 3 s.
        orc.GetComponent<IAinimigo_movimento>().speed = 0;
        orc.HP = 100;
        var archers = new GameObject("arqueiros");
        archers.transform.position = new Vector3(3, 90, 0);
        archers.AddComponent<disparar_flechas>().flecha = arrow;
        archers.AddComponent<set_saida_de_flechas>().pai = new GameObject("pai_arqueiros");

        personagem pikeman = Hero(1, 0, 100);
        personagem soldier = Hero(0, 0.5f, 100);
        (pikeman.HP, soldier.HP) = (10, 5);
        GameObject healer = Trigger("cura", 0, 100, 3, 3);
        healer.AddComponent<Animator>();
        healer.AddComponent<cura>();

        // The cavalry trigger starts at x -14 and its target orc at x 2 stands still. Within 3 s
        // of the click the orc must be destroyed and 25 coins earned.
        GameObject rider = Trigger("cavalaria", -14, 110, 2, 1);
        var charge = rider.AddComponent<cavalar>();
        charge.pai = new GameObject("pai_cavalaria");
        new GameObject("atraso").AddComponent<spaunar_delay>().heroi = charge;
        personagem target = Orc(2, 110);
        target.GetComponent<IAinimigo_movimento>().speed = 0;
        Host.Step();
        // Both start at the Spawn marker's x (-10), left of the field, wherever they stood.
        Assert.Equal(-10f, archers.transform.position.x);
        Assert.Equal(-10f, rider.transform.position.x);
        // The rider is still at -10 after half a second, so the charge waits for the right click.
        Host.Run(0.5f);
        Assert.Equal(-10f, rider.transform.position.x);

        RightClick();
        Assert.Equal(2, Host.All<flecha_da_chuva_de_flechas>().Count);
        Assert.Equal("cura", healer.GetComponent<Animator>().playing);
        // The heal animation starts on the click's step, but HP changes only after one more step.
        Host.Step();
        Assert.Equal(pikeman.max_hp, pikeman.HP);
        Assert.Equal(5, soldier.HP);

        Host.Run(3f);
        Assert.Equal(80, orc.HP);
        Assert.Equal(2, Host.All<Transform>().Count(t => t.name == "flecha_residual(Clone)"));
        // Unity's == reports a destroyed object as null, so this checks that the cavalry killed
        // the target.
        Assert.True(target == null);
        Assert.Equal(25, scoremanager.instance.moedas);

        // Ten more seconds later, both ability objects and the pai objects handed to them must be
        // gone.
        Host.Run(10f);
        Assert.Null(GameObject.Find("cavalaria"));
        Assert.Null(GameObject.Find("pai_cavalaria"));
        Assert.Null(GameObject.Find("arqueiros"));
        Assert.Null(GameObject.Find("pai_arqueiros"));
    }

    [Fact]
    public void Spikes_slow_what_crosses_them_and_fury_enrages_the_landsknecht()
    {
        // The saved Furia flag is on for the fury part of this test.
        EnterLevel(save: new Dados_jogador { Furia = true });
        GameObject spikes = Trigger("espeto", 0, 120, 2, 1);
        var spike = spikes.AddComponent<espeto>();
        // The spike trap's own personagem counts crossings. Its HP of 10 drops by one per unit
        // that crosses: 9 after the orc and 8 after the hero.
        spike.espeto_obj = spikes.AddComponent<personagem>();
        spike.espeto_obj.HP = 10;
        var walker = Orc(0, 120).GetComponent<IAinimigo_movimento>();
        Host.Step(2);
        Assert.Equal(1f, walker.speed);
        Assert.Equal(9, spike.espeto_obj.HP);
        // Three more steps cost the trap no more HP, so the orc is counted only once.
        Host.Step(3);
        Assert.Equal(9, spike.espeto_obj.HP);
        personagem hero = Hero(1, 0.5f, 120);
        Host.Step(2);
        // The hero is slowed to 1 like the orc. Both are back at 2 within 2.5 s of being moved off
        // the spikes.
        Assert.Equal(1f, hero.speedheroi);
        Assert.Equal(8, spike.espeto_obj.HP);
        walker.transform.position = new Vector3(20, 120, 0);
        // Heroes are moved through their parent transform, as everywhere in these tests.
        hero.transform.parent.position = new Vector3(30, 120, 0);
        Host.Run(2.5f);
        Assert.Equal(2f, walker.speed);
        Assert.Equal(2f, hero.speedheroi);

        personagem lands = Hero(1, 0, 130);
        lands.name = "Landsknechts";
        // The fury part is wired by hand: the hero, its animator, a button named furia and a
        // highlight Image.
        var fury = lands.gameObject.AddComponent<landskcnect>();
        (fury.heroi, fury.anim, fury.btn, fury.img_btn) = (lands, lands.anim, Scenes.ButtonObj("furia"), new GameObject("furia_destaque").AddComponent<Image>());
        Host.Step();
        // seleciona turns the highlight on. furia then tints the sprite red, sets animation speed
        // 2 and speedheroi 3 (from 2), disables the button and plays UI clip 36.
        fury.seleciona();
        Assert.True(fury.img_btn.enabled);
        fury.furia();
        Assert.Equal(Color.red.g, lands.sprite.color.g);
        Assert.Equal(2f, lands.anim.speed);
        Assert.Equal(3f, lands.speedheroi);
        Assert.False(fury.btn.interactable);
        Assert.Equal("ui_36", gerente_audio.inst.sons_efeitos_UI.clip.name);
        // At 15.5 s the rage has worn off (white, animation speed 1, speedheroi 2), yet the button
        // is still disabled. It returns only after another 35 s, so the cooldown ends between 15.5
        // s and 50.5 s after furia.
        Host.Run(15.5f);
        Assert.Equal(Color.white.g, lands.sprite.color.g);
        Assert.Equal(1f, lands.anim.speed);
        Assert.Equal(2f, lands.speedheroi);
        Assert.False(fury.btn.interactable);
        Host.Run(35f);
        Assert.True(fury.btn.interactable);
    }

    /// <summary>A hero's formation sensor: the "Finish" rectangle that the buffs of its neighbours look for.</summary>
    private static void Sensor(personagem hero) => Scenes.Box(Scenes.Obj("formacao", hero.transform, "Finish"), 0.4f, 0.4f);

    [Fact]
    public void Formations_raise_defence_and_strength_while_the_heroes_stand_together()
    {
        // The save sets formacao_de_batalha, the flag these buff checks run with.
        EnterLevel(save: new Dados_jogador { formacao_de_batalha = true });
        Host.Run(0.5f);
        // Blue and red effect prefabs handed to the buff scripts to spawn over the heads of buffed
        // and debuffed heroes.
        GameObject blue = Prefab("efeito_azul", g => { });
        GameObject red = Prefab("efeito_debuf", g => { });

        // Front: a hero that stops in front gains one defence, and loses it when it goes.
        personagem guard = Hero(0, 0, 140);
        // The hero at 3 stands on the front trigger. Its defence goes from 3 to 4 within 1.5 s and
        // back to 3 two steps after it leaves.
        personagem ahead = Hero(0, 3, 140);
        var front = Trigger("frente", 3, 140).AddComponent<Buff_frente>();
        (front.heroi, front.efeitos, front.efeito_azul) = (guard, guard.referencia_sinal_sobre_cabeca, blue);
        Host.Run(1.5f);
        Assert.Equal(4, ahead.defesa);
        ahead.transform.parent.position = new Vector3(30, 140, 0);
        Host.Step(2);
        Assert.Equal(3, ahead.defesa);

        // Two heroes that stop in front together: one gains the defence, and keeps it when the other goes.
        personagem first = Hero(0, 3, 140), second = Hero(0, 3, 140);
        Host.Run(1.5f);
        // OrderBy because which of the two gets the buff is not fixed. Exactly one must hold 4,
        // and it keeps the 4 when the other leaves.
        Assert.Equal(new[] { 3, 4 }, new[] { first.defesa, second.defesa }.OrderBy(d => d));
        personagem buffed = first.defesa == 4 ? first : second, other = buffed == first ? second : first;
        other.transform.parent.position = new Vector3(30, 141, 0);
        Host.Step(2);
        Assert.Equal(4, buffed.defesa);
        buffed.transform.parent.position = new Vector3(30, 142, 0);
        Host.Step(2);
        Assert.Equal(3, buffed.defesa);

        // Behind: two pikemen in a line both gain one strength.
        personagem back = Hero(1, 0, 150), behind = Hero(1, -3, 150);
        // Only the rear hero gets a sensor, the rectangle Buff_atras looks for. Both pikemen go
        // from Forca 7 to 8, and back to 7 when the rear one leaves.
        Sensor(behind);
        var rear = Trigger("atras", -3, 150).AddComponent<Buff_atras>();
        (rear.heroi, rear.efeito2, rear.efeito_azul, rear.efeito_debuf) = (back, back.referencia_sinal_sobre_cabeca, blue, red);
        Host.Run(2f);
        Assert.Equal(8, back.Forca);
        Assert.Equal(8, behind.Forca);
        behind.transform.parent.position = new Vector3(30, 150, 0);
        Host.Step(2);
        Assert.Equal(7, back.Forca);
        Assert.Equal(7, behind.Forca);

        // Middle: three knights one above the other all gain one defence.
        personagem middle = Hero(3, 0, 160), above = Hero(3, 0, 162), below = Hero(3, 0, 158);
        // The flankers get sensors, the middle knight gets the manager, and the triggers above and
        // below report to it. All three knights go from defence 5 to 6 within 4 s.
        Sensor(above);
        Sensor(below);
        var manager = new GameObject("meio").AddComponent<gerente_buf_meio>();
        (manager.heroi, manager.efeitos, manager.efeito_azul, manager.efeito_debuf) = (middle, middle.referencia_sinal_sobre_cabeca, blue, red);
        var up = Trigger("cima", 0, 162).AddComponent<Buff_emcima>();
        var down = Trigger("baixo", 0, 158).AddComponent<Buff_embaixo>();
        (up.heroi, up.buff, down.heroi, down.buff) = (middle, manager, middle, manager);
        Host.Run(4f);
        Assert.Equal(new[] { 6, 6, 6 }, new[] { middle.defesa, above.defesa, below.defesa });
        below.transform.parent.position = new Vector3(30, 158, 0);
        // Moving one flank away breaks the whole formation: all three drop back to 5 within three
        // steps.
        Host.Step(3);
        Assert.Equal(new[] { 5, 5, 5 }, new[] { middle.defesa, above.defesa, below.defesa });

        // A flank that leaves before the formation is checked does not keep it from forming later.
        Host.Run(1f);
        below.transform.parent.position = new Vector3(0, 158, 0);
        // Waits, at most 600 steps, until the manager has seen both flanks, then one step more.
        // The lower flank then leaves and returns within a second, and 4 s later all three must
        // again stand at 6.
        for (int i = 0; i < 600 && !(manager.acima && manager.abaixo); i++) Host.Step();
        Host.Step();
        below.transform.parent.position = new Vector3(30, 158, 0);
        Host.Run(1f);
        below.transform.parent.position = new Vector3(0, 158, 0);
        Host.Run(4f);
        Assert.Equal(new[] { 6, 6, 6 }, new[] { middle.defesa, above.defesa, below.defesa });
    }

    [Fact]
    public void The_quiz_rewards_the_right_answer_and_locks_after_any_answer()
    {
        // The extra callback builds the quiz's texts and answer buttons, a Guerreiro_0000 with
        // Forca 10, and an effect point at y 3.
        EnterLevel(extra: () =>
        {
            Scenes.Obj("ponto_efeito", y: 3);
            Scenes.Add<personagem>(Scenes.Obj("Guerreiro_0000"), p => p.Forca = 10);
            Scenes.Add<perguntas>(Scenes.Obj("perguntas"), q =>
            {
                (q.pergunta, q.respostaA, q.respostaB, q.respostaC, q.respostaD) =
                    (Scenes.TextObj("pergunta"), Scenes.TextObj("A_txt"), Scenes.TextObj("B_txt"), Scenes.TextObj("C_txt"), Scenes.TextObj("D_txt"));
                (q.A, q.B, q.C, q.D) = (Scenes.ButtonObj("A"), Scenes.ButtonObj("B"), Scenes.ButtonObj("C"), Scenes.ButtonObj("D"));
                q.efeito_azul = Prefab("efeito_azul", g => { });
            });
        });
        var quiz = GameObject.Find("perguntas").GetComponent<perguntas>();
        personagem warrior = GameObject.Find("Guerreiro_0000").GetComponent<personagem>();

        // Which file the question came from tells the right answer: 1 A, 2 D, 3 D, 4 A.
        string Right()
        {
            // Single throws when the shown question is in none of p1_lvl1 to p4_lvl1, or in more
            // than one of them, which fails the test.
            int x = Enumerable.Range(1, 4).Single(i => Resources.Load<TextAsset>("p" + i + "_lvl1").text.Contains(quiz.pergunta.text));
            return x == 1 || x == 4 ? "A" : "D";
        }
        // An answer text other than a single space shows that a question was loaded on entry.
        Assert.NotEqual(" ", quiz.respostaD.text);

        // Clicks a wrong button: B when the right one is A, otherwise A. The wrong answer gives no
        // strength, locks the quiz and plays effect clip 5. The right answer clicked while locked
        // is then ignored.
        Click(Right() == "A" ? "B" : "A");
        Assert.Equal(10, warrior.Forca);
        Assert.False(quiz.libera);
        Assert.Equal("fx_5", gerente_audio.inst.sons.clip.name);
        Click(Right());
        Assert.Equal(10, warrior.Forca);

        // The quiz unlocks within 5.5 s. The right answer then raises Forca from 10 to 11, locks
        // the quiz again and spawns the blue effect at the effect point's y of 3.
        Host.Run(5.5f);
        Assert.True(quiz.libera);
        Click(Right());
        Assert.Equal(11, warrior.Forca);
        Assert.False(quiz.libera);
        Assert.Equal(3f, GameObject.Find("efeito_azul(Clone)").transform.position.y);
    }

    [Fact]
    public void Double_clicks_toggle_unit_panels_and_the_bars_follow_the_stats()
    {
        EnterLevel();
        personagem hero = Hero(1, 0, 170);
        personagem orc = Orc(5, 170);
        orc.GetComponent<IAinimigo_movimento>().speed = 0;
        GameObject heroPanel = Scenes.Obj("painel_heroi"), orcPanel = Scenes.Obj("painel_orc"), otherPanel = Scenes.Obj("painel_outro_orc");
        var heroClick = hero.gameObject.AddComponent<painel_controle>();
        (heroClick.painel, heroClick.x) = (heroPanel, hero);
        var orcClick = orc.gameObject.AddComponent<painel_controle_orc>();
        orcClick.painel = orcPanel;
        // All three panels start hidden.
        foreach (GameObject p in new[] { heroPanel, orcPanel, otherPanel }) p.SetActive(false);
        Host.Step(10);

        // The first press, followed by two steps, leaves the panel shut. A second press one step
        // later opens it and makes it selecionar's painel_heroi. Half a second on, one press shuts
        // it again.
        MouseDown(hero.gameObject);
        Host.Step(2);
        Assert.False(heroPanel.activeSelf);
        MouseDown(hero.gameObject);
        Host.Step();
        Assert.True(heroPanel.activeSelf);
        Assert.Same(heroPanel, selecionar.instance.painel_heroi);
        Host.Run(0.5f);
        MouseDown(hero.gameObject);
        Host.Step();
        Assert.False(heroPanel.activeSelf);

        // An orc's panel replaces the one opened from another orc.
        selecionar.instance.painel_orc = otherPanel;
        otherPanel.SetActive(true);
        MouseDown(orc.gameObject);
        Host.Step(2);
        MouseDown(orc.gameObject);
        Host.Step();
        Assert.True(orcPanel.activeSelf);
        Assert.False(otherPanel.activeSelf);

        // The datasheet, the HP bar and its fading follow the unit.
        var sheet = Scenes.Obj("ficha").AddComponent<datasheet00>();
        sheet.x = hero;
        (sheet.nome, sheet.funcao, sheet.HP, sheet.Forca, sheet.defesa, sheet.destreza, sheet.armadura, sheet.AP) =
            (Scenes.TextObj("nome"), Scenes.TextObj("funcao"), Scenes.TextObj("hp"), Scenes.TextObj("forca"), Scenes.TextObj("defesa"), Scenes.TextObj("destreza"), Scenes.TextObj("armadura"), Scenes.TextObj("ap"));
        sheet.artwork = Scenes.Obj("arte").AddComponent<Image>();
        var bar = Scenes.Obj("vida").AddComponent<Vida>();
        // The bar's x is set through Host.Set by member name, not by assignment.
        Host.Set(bar, "x", hero);
        bar.gameObject.AddComponent<Image>();
        Host.Step();
        hero.HP = 25;
        Host.Step();
        Assert.Equal("Pikeman", sheet.nome.text);
        Assert.Equal("25", sheet.HP.text);
        Assert.Equal("7", sheet.Forca.text);
        Assert.Equal(0.5f, bar.GetComponent<Image>().fillAmount);

        // Alpha of the hero's HP bar image. It must rise over a second while inimigo is true, and
        // fall again once the hero is out of combat at full HP.
        Image hpImage = hero.fade_in_hp_bar.image;
        float faded = hpImage.color.a;
        hero.inimigo = true;
        Host.Run(1f);
        float shown = hpImage.color.a;
        Assert.True(shown > faded);
        (hero.inimigo, hero.HP) = (false, hero.max_hp);
        Host.Run(1f);
        Assert.True(hpImage.color.a < shown);

        // The barricade shows its damage in two steps.
        personagem box = Hero(0, 0, 180);
        var looks = box.gameObject.AddComponent<muda_sonse_imagem_da_barricada>();
        (looks.person, looks.caixa, looks.caixadanificada, looks.caixamuitodanificada) = (box, box.sprite, new Sprite("danificada"), new Sprite("muito_danificada"));
        Host.Step();
        Assert.Null(box.sprite.sprite);
        box.HP = 29;
        Host.Step();
        Assert.Equal("danificada", box.sprite.sprite.name);
        Assert.Equal("ui_31", gerente_audio.inst.sons_efeitos_UI.clip.name);
        box.HP = 19;
        Host.Step();
        Assert.Equal("muito_danificada", box.sprite.sprite.name);
    }

    [Fact]
    public void Music_effects_narration_rage_and_death_sounds()
    {
        EnterLevel(extra: () =>
        {
            // Historia gets painel_historia as pai; the rage check later expects that panel to be
            // gone.
            GameObject story = Scenes.Obj("historia");
            story.AddComponent<Historia>().pai = Scenes.Obj("painel_historia");
        });
        gerente_audio audio = gerente_audio.inst;
        Host.Step();
        // After one step, level music is playing with a clip whose name starts with musica_.
        Assert.StartsWith("musica_", audio.sons_musica.clip.name);
        Assert.True(audio.sons_musica.isPlaying);

        // Effects: each group on its own channel; a plain UI sound waits while another plays.
        audio.SonsFXToca(3);
        audio.X_Espada(2);
        audio.x_UI_vairolar(40);
        // X_UI(22) called straight after x_UI_vairolar(40) leaves ui_40 on the UI channel; the
        // same call 0.5 s later replaces it.
        audio.X_UI(22);
        Assert.Equal("fx_3", audio.sons.clip.name);
        Assert.Equal("espada_2", audio.Espada.clip.name);
        Assert.Equal("ui_40", audio.sons_efeitos_UI.clip.name);
        Host.Run(0.5f);
        audio.X_UI(22);
        Assert.Equal("ui_22", audio.sons_efeitos_UI.clip.name);

        // Narration stops the music and holds it back; a second press stops it.
        var story = GameObject.Find("historia").GetComponent<Historia>();
        // The first call plays narracao_1 and stops the music. The second stops the narration, and
        // the music resumes on the next step.
        story.play_narration_02();
        Host.Step(2);
        Assert.Equal("narracao_1", audio.Narracao.clip.name);
        Assert.True(audio.Narracao.isPlaying);
        Assert.False(audio.sons_musica.isPlaying);
        story.play_narration_02();
        Assert.False(audio.Narracao.isPlaying);
        Host.Step();
        Assert.True(audio.sons_musica.isPlaying);

        // Victory music holds until the music is handed back.
        audio.Son_Vitoria();
        // Son_Derrota swaps vitoria_derrota_menu_0 for vitoria_derrota_menu_1 on the same channel.
        // After Para_son, level music plays again one step later.
        Host.Step(3);
        Assert.Equal("vitoria_derrota_menu_0", audio.sons_musica_vitoria_derrota.clip.name);
        Assert.False(audio.sons_musica.isPlaying);
        audio.Son_Derrota();
        Assert.Equal("vitoria_derrota_menu_1", audio.sons_musica_vitoria_derrota.clip.name);
        audio.Para_son();
        Host.Step();
        Assert.True(audio.sons_musica.isPlaying);

        // The rage line plays once Aldrick is in a fight inside the trigger.
        personagem aldrick = GameObject.Find("Heroi1(Clone)").GetComponentInChildren<personagem>();
        var rage = Trigger("furia_capitao", aldrick.transform.position.x, aldrick.transform.position.y).AddComponent<Fury>();
        rage.history = story;
        Host.Step(2);
        Assert.Equal(aldrick, rage.aldrick_personagem);
        Assert.Equal("narracao_1", audio.Narracao.clip.name);
        aldrick.inimigo = true;
        Host.Step(2);
        Assert.Equal("narracao_8", audio.Narracao.clip.name);
        Assert.Null(GameObject.Find("painel_historia"));

        // Death sounds come from the animation events of the dying unit's effect.
        GameObject parent = Scenes.Obj("morte");
        // The sound script sits on a child of morte. Its death calls pick clips on the enemy and
        // hero attack channels, and destroi_this removes the parent morte as well.
        var death = Scenes.Obj("som_morte", parent.transform).AddComponent<sons_morte>();
        death.HP_zerado_orc_comun();
        Assert.Equal("inimigo_1", audio.sons_Ataques_inimigos.clip.name);
        death.HP_zerado_lanceiro();
        Assert.Equal("heroi_3", audio.sons_Ataques_herois.clip.name);
        death.destroi_this();
        Host.Step();
        Assert.Null(GameObject.Find("morte"));
    }
}
