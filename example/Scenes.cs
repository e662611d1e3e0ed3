// The host's part: the objects that the game's scenes hold, made in code (the scenes themselves are
// not part of the scripts; art and sound are blank placeholders), with the names and references the
// scripts look up. Register() hands them to the engine stand-in as the builders of their scenes.
using System;
using System.Collections.Generic;
using System.Linq;
using LegacyOfSinRefactor;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;

/// <summary>
/// Builds every object that the menu, level-select and level scenes need, using the names and
/// references that the game scripts look up.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// Orcs probe for contact only on this layer: OrcPrefab sets whattohit to 1 &lt;&lt; 8, which
    /// is 256, a mask with only bit 8 set.
    /// </summary>
    public const int ContactLayer = 8;

    /// <summary>
    /// Build index 0 is the menu and 1 is level select. Indexes 2 to 46 all use the same Level
    /// builder, which gives 45 levels. That matches the 45 slots LevelSelect creates, whose labels
    /// run from "2" to "46".
    /// </summary>
    public static void Register()
    {
        Host.RegisterScene(0, MainMenu);
        Host.RegisterScene(1, LevelSelect);
        for (int fase = 2; fase <= 46; fase++) Host.RegisterScene(fase, Level);
    }

    // ---- building blocks -------------------------------------------------------------------

    public static GameObject Obj(string name, Transform parent = null, string tag = null, float x = 0, float y = 0)
    {
        // The tag is set only when one is given. SetParent passes false, so x and y stay local to
        // the parent, and z is always 0.
        var go = new GameObject(name);
        if (tag != null) go.tag = tag;
        if (parent != null) go.transform.SetParent(parent, false);
        go.transform.localPosition = new Vector3(x, y, 0);
        return go;
    }

    /// <summary>
    /// Setup runs after the component is attached, so the callback can reach the component's
    /// gameObject and any component added before it.
    /// </summary>
    public static T Add<T>(GameObject go, Action<T> setup = null) where T : Component
    {
        T c = go.AddComponent<T>();
        setup?.Invoke(c);
        return c;
    }

    public static Button ButtonObj(string name, Transform parent = null)
    {
        GameObject go = Obj(name, parent);
        go.AddComponent<Image>();
        return go.AddComponent<Button>();
    }

    public static Text TextObj(string name, Transform parent = null) => Obj(name, parent).AddComponent<Text>();

    /// <summary>
    /// Every panel gets an Animator; Program reads the Animator's playing flag on Game_narracao to
    /// see whether the dialog panel started.
    /// </summary>
    public static GameObject Panel(string name, Transform parent = null, string tag = null)
    {
        GameObject go = Obj(name, parent, tag);
        go.AddComponent<Animator>();
        return go;
    }

    /// <summary>
    /// Clips are named prefix plus index and all share one length. For example, Clips("musica_", 3,
    /// 90) gives musica_0, musica_1 and musica_2, each 90 seconds long.
    /// </summary>
    public static AudioClip[] Clips(string prefix, int count, float seconds)
        => Enumerable.Range(0, count).Select(i => new AudioClip(prefix + i, seconds)).ToArray();

    /// <summary>
    /// Colliders are triggers unless trigger is false. Every call in this class keeps that default.
    /// </summary>
    public static BoxCollider2D Box(GameObject go, float w, float h, bool trigger = true)
        => Add<BoxCollider2D>(go, b => { b.size = new Vector2(w, h); b.isTrigger = trigger; });

    // ---- prefabs --------------------------------------------------------------------------

    /// <summary>The UI manager that ondeEstou instantiates on every level.</summary>
    public static GameObject UiManagerPrefab() => Host.Prefab(() =>
    {
        GameObject go = Obj("ui_manager");
        go.AddComponent<UImanager>();
        return go;
    });

    /// <summary>The level manager that ondeEstou instantiates on every level, with the veterans and the coins.</summary>
    public static GameObject LevelManagerPrefab() => Host.Prefab(() =>
    {
        // The level manager, veteran tracking and coins all live on one object. scoremanager.Awake
        // claims the static instance only while it is null.
        GameObject go = Obj("level_manager");
        go.AddComponent<Level_manager>();
        go.AddComponent<Veterano>();
        go.AddComponent<scoremanager>();
        return go;
    });

    /// <summary>
    /// Each death effect carries Destroythis_afther_2sec. Heroes and orcs get one named after them
    /// plus " morrendo".
    /// </summary>
    public static GameObject Effect(string name) => Host.Prefab(() =>
    {
        GameObject go = Obj(name);
        Add<Destroythis_afther_2sec>(go);
        return go;
    });

    /// <summary>A fighting hero: a root that takes part in selection and a child with the stats and the fight.</summary>
    public static GameObject HeroPrefab(string rootName, string heroName, int hp, int forca, int defesa, int destreza, int armadura,
        Action<GameObject, personagem> extra = null) => Host.Prefab(() =>
    {
        // The root and its "Herois"-tagged body share one name. The stats, collider and fight live
        // on the body, while the root holds the FighterHeroMB and, for buyable heroes, HeroMB.
        GameObject root = Obj(rootName);
        GameObject body = Obj(rootName, root.transform, "Herois");
        Box(body, 1, 1);
        var p = Add<personagem>(body, c =>
        {
            c.name = heroName; c.HP = hp; c.max_hp = hp; c.Forca = forca; c.defesa = defesa;
            c.destreza = destreza; c.armadura = armadura; c.speedheroi = 2f; c.Tipo_de_arma = "Espada";
        });
        p.anim = body.AddComponent<Animator>();
        p.sprite = body.AddComponent<SpriteRenderer>();
        // For a hero, the front point sits 0.5 to the right of the body; OrcPrefab puts its own at
        // -0.5, so the two sides face each other. The same object is also Luta1's targuet2.
        GameObject frente = Obj("posicao", body.transform, x: 0.5f);
        p.posicao_de_orc = frente;
        p.referencia_sinal_sobre_cabeca = Obj("sinal", body.transform, y: 1);
        // The HP bar reads its character through x. It has a fill image, a background image and
        // three chevron images under it.
        p.fade_in_hp_bar = Add<fade_HP>(Obj("barra_hp", body.transform), f =>
        {
            f.x = p;
            (f.image, f.image2) = (f.gameObject.AddComponent<Image>(), Obj("fundo", f.transform).AddComponent<Image>());
            (f.cheveron01, f.cheveron02, f.cheveron03) = (Obj("c1", f.transform).AddComponent<Image>(), Obj("c2", f.transform).AddComponent<Image>(), Obj("c3", f.transform).AddComponent<Image>());
        });
        // Luta1 uses its hero, the back-hit child "costas", the death effect and the body as the
        // place of death.
        Add<Luta1>(body, l =>
        {
            l.Heroi = p;
            l.golpeado = Add<golpe_por_tras>(Obj("costas", body.transform));
            l.personagemmorrendo = Effect(heroName + " morrendo");
            l.local_morte = body;
            l.targuet2 = frente;
        });
        // FighterHeroMB's private _personagem field gets the body's personagem. StartFight and
        // TakeShot, called on the root, then act on the child's stats.
        Host.Set(Add<FighterHeroMB>(root), "_personagem", p);
        // The extra setup runs last, after the body, bar and fight are all in place, so it can use
        // them.
        extra?.Invoke(root, p);
        return root;
    });

    /// <summary>The heroes the slot buttons buy, in criar_novo_heroi's order (0 soldier ... 5 archer).</summary>
    public static GameObject[] BuyableHeroes() => new[]
    {
        HeroPrefab("caixa", "caixa", 40, 6, 3, 8, 0, Buyable),
        HeroPrefab("lanceiro", "Pikeman", 50, 7, 4, 8, 5, Buyable),
        HeroPrefab("arcabuz", "Arquebusier", 40, 8, 3, 8, 5, Buyable),
        HeroPrefab("cavaleiro", "Knight", 80, 9, 5, 9, 10, Buyable),
        HeroPrefab("mosqueteiro", "Musketeer", 45, 8, 3, 8, 5, Buyable),
        HeroPrefab("arqueiro", "Archer", 35, 5, 2, 9, 0, Buyable),
    };

    /// <summary>
    /// Only bought heroes get HeroMB, whose Start raises HeroMB.Created. Aldrick has none, so
    /// Program's count of HeroMB components is the number of bought soldiers. The speed component
    /// reads this hero's personagem plus a new FloatReference.
    /// </summary>
    private static void Buyable(GameObject root, personagem p)
    {
        root.AddComponent<HeroMB>();
        Add<HeroUnitSpeedFromPersonagemMB>(root, m =>
        {
            Host.Set(m, "_personagem", p);
            Host.Set(m, "_heroSpeed", new UnityAtoms.BaseAtoms.FloatReference());
        });
    }

    /// <summary>Captain Aldrick, who starts each level on the field, with his To arms button.</summary>
    public static GameObject AldrickPrefab() => HeroPrefab("Heroi1", "Captain Aldrick", 120, 10, 4, 10, 5, (root, p) =>
    {
        // The To arms button is made first because the To_arms component below needs it as btn.
        Button button = ButtonObj("to_arms", p.transform);
        Add<To_arms>(p.gameObject, t => { t.heroi = p; t.btn = button; t.img_btn = Obj("to_arms_destaque", p.transform).AddComponent<Image>(); });
        // Aldrick's life display sits 1 unit above the root, and its x field points at his
        // personagem.
        Add<Vida>(Obj("vida_aldrick", root.transform, y: 1), v =>
        {
            Host.Set(v, "x", p);
            v.gameObject.AddComponent<Image>();
        });
        // GetComponent can only find To_arms because it was added on the line above. Swapping the
        // two lines would pass a null target.
        button.onClick.AddListener(p.GetComponent<To_arms>().disparo_aperta_botao);
        // The three chevrons and the upar marker start inactive.
        Add<Personagens_veteranos>(p.gameObject, v =>
        {
            (v.cheveron01, v.cheveron02, v.cheveron03) = (Obj("chevron1", root.transform), Obj("chevron2", root.transform), Obj("chevron3", root.transform));
            v.upar = Obj("upar", root.transform);
            foreach (GameObject g in new[] { v.cheveron01, v.cheveron02, v.cheveron03, v.upar }) g.SetActive(false);
        });
    });

    /// <summary>A walking orc: it stops at a "contato" rectangle ahead of it and fights the heroes it meets.</summary>
    public static GameObject OrcPrefab(string name = "Orc", int hp = 30, int valor = 25) => Host.Prefab(() =>
    {
        // An orc has no separate body. The peleverde tag, the 1×1 trigger box and personagem are
        // all on the root. In the default orc, valor is 25 and goes into valo_cabeca_de_orc.
        GameObject root = Obj(name, tag: "peleverde");
        Box(root, 1, 1);
        var p = Add<personagem>(root, c =>
        {
            c.name = name; c.HP = hp; c.max_hp = hp; c.Forca = 6; c.defesa = 2; c.destreza = 3;
            c.valo_cabeca_de_orc = valor;
        });
        p.anim = root.AddComponent<Animator>();
        p.sprite = root.AddComponent<SpriteRenderer>();
        // The orc's front point and its disparate probe both face left, toward the heroes: posicao
        // at -0.5 and the probe at -0.6. The probe checks 0.5 units against layer 8 only, and
        // spoping_distance is 1.
        p.posicao_de_orc = Obj("posicao", root.transform, x: -0.5f);
        p.referencia_sinal_sobre_cabeca = Obj("sinal", root.transform, y: 1);
        Add<IAinimigo_movimento>(root, ia =>
        {
            ia.este = p;
            ia.anim = p.anim;
            ia.speed = 2f;
            ia.disparate = Obj("disparate", root.transform, x: -0.6f).transform;
            ia.distance = 0.5f;
            ia.whattohit = 1 << ContactLayer;
            ia.spoping_distance = 1f;
            // The back-hit child gets the orc root as its orc.
            ia.golpeado = Add<golpe_pelas_costas>(Obj("costas", root.transform), g => g.orc = root);
            ia.targuet2 = p.posicao_de_orc;
            ia.personagemmorrendo = Effect(name + " morrendo");
            ia.local_morte = root;
        });
        return root;
    });

    /// <summary>A hero card for a slot button: which hero it buys, its price and its cooldown.</summary>
    public static qual_heroi_este_botao Card(string name, int hero, int price, float cooldown, Transform parent = null)
    {
        // Qual_Heroi indexes criar_novo_heroi.Personagem. Level uses 100 with price 0 and cooldown
        // 0 for its two empty cards.
        GameObject go = Obj(name, parent);
        var card = go.AddComponent<qual_heroi_este_botao>();
        card.image_heroi = go.AddComponent<SpriteRenderer>();
        card.image_heroi.sprite = new Sprite(name);
        card.Qual_Heroi = hero;
        card.custo_heroi = price;
        card.cooldow_heroi = cooldown;
        return card;
    }

    // ---- scene 0: main menu -----------------------------------------------------------------

    public static void MainMenu()
    {
        // Camera.main looks for the MainCamera tag, so each scene makes its camera with it.
        Obj("Main Camera", tag: "MainCamera").AddComponent<Camera>();

        // ondeEstou gets both per-level prefabs here, on the menu. Program reads
        // ondeEstou.instance after loading level select and relies on it surviving the load.
        Add<ondeEstou>(Obj("ondeEstou"), o =>
        {
            Host.Set(o, "UimanagerGO", UiManagerPrefab());
            Host.Set(o, "LevelmanegerGO", LevelManagerPrefab());
        });

        GameObject audio = Obj("Audio_Manager ");
        var sources = new Dictionary<string, AudioSource>();
        // There are eleven AudioSources, keyed by the field each one fills below. Every clip list
        // is paired with its own source.
        foreach (string s in new[] { "sons_musica_vitoria_derrota", "sons_musica", "sons_musica_climax", "sons", "sons_Ataques_herois",
                     "sons_Ataques_inimigos", "sons_efeitos_UI", "Efeitos_inportantesxd", "Narracao", "Espada", "impacto" })
            sources[s] = audio.AddComponent<AudioSource>();
        Add<gerente_audio>(audio, g =>
        {
            g.clips_musica = Clips("musica_", 3, 90); g.sons_musica = sources["sons_musica"];
            // Program prints this source's clip name and playing state to show the menu music.
            g.clips_musica_vitoria_derrota = Clips("vitoria_derrota_menu_", 3, 60); g.sons_musica_vitoria_derrota = sources["sons_musica_vitoria_derrota"];
            g.clips_musica_climax = Clips("climax_", 1, 60); g.sons_musica_climax = sources["sons_musica_climax"];
            g.clips = Clips("fx_", 50, 0.5f); g.sons = sources["sons"];
            g.clips_Ataques_herois = Clips("heroi_", 50, 0.5f); g.sons_Ataques_herois = sources["sons_Ataques_herois"];
            g.clips_Ataques_inimigos = Clips("inimigo_", 50, 0.5f); g.sons_Ataques_inimigos = sources["sons_Ataques_inimigos"];
            g.clips_efeitos_UI = Clips("ui_", 50, 0.3f); g.sons_efeitos_UI = sources["sons_efeitos_UI"];
            g.Efeitos_inportantes = Clips("importante_", 50, 1); g.Efeitos_inportantesxd = sources["Efeitos_inportantesxd"];
            g.clips_Narracao = Clips("narracao_", 50, 5); g.Narracao = sources["Narracao"];
            g.clips_Espada = Clips("espada_", 50, 0.5f); g.Espada = sources["Espada"];
            g.clips_impacto = Clips("impacto_", 50, 0.5f); g.impacto = sources["impacto"];
        });

        GameObject menu = Obj("menu");
        // Program clicks goooo on this warning panel when it appears after NEWgame. Its back
        // button has no listener here.
        GameObject aviso = Panel("New_Game_aviso", menu.transform);
        ButtonObj("goooo", aviso.transform);
        ButtonObj("back", aviso.transform);
        Panel("creditos", menu.transform, "creditos");
        Panel("opcoes", menu.transform, "opitions");
        Button som = ButtonObj("som", menu.transform);

        // Wire finds these six buttons with transform.Find on menu. That call searches direct
        // children by name, so the buttons must stay directly under menu.
        foreach (string b in new[] { "NEWgame", "continua", "Load_game", "btn_Survival", "btn_hunter", "colecao" })
            ButtonObj(b, menu.transform);
        var cmi = Add<codigomenuiniciar>(menu);
        Add<creditos_menu>(menu, c =>
        {
            c.somLigado = new Sprite("som_ligado");
            c.sondesligado = new Sprite("som_desligado");
            c.btnson = som;
        });
        // Program reports which of galeria, Survival and head_hunter GameObject.Find still
        // returns, and that call finds only active objects.
        Add<mini_games>(menu, m =>
        {
            m.galeria = Obj("galeria", menu.transform);
            m.Survival = Obj("Survival", menu.transform);
            m.head_hunter = Obj("head_hunter", menu.transform);
        });
        Add<Setings>(menu, s =>
        {
            s.audioMixer = new AudioMixer();
            s.audioMixer_musicas = new AudioMixer();
            s.resolutiondropdow = Obj("resolucao", menu.transform).AddComponent<Dropdown>();
            s.daqualidade = Obj("qualidade", menu.transform).AddComponent<Dropdown>();
            s.marca = Obj("tela_cheia", menu.transform).AddComponent<Toggle>();
        });
        Add<Localizacao_setings>(menu, l => l.lingua = Obj("lingua", menu.transform).AddComponent<Dropdown>());

        Wire(menu, "NEWgame", cmi.NEWgame);
        Wire(menu, "continua", cmi.continua);
        Wire(menu, "Load_game", cmi.Load_game);
        Wire(menu, "btn_Survival", cmi.Survival);
        Wire(menu, "btn_hunter", cmi.hunter);
        Wire(menu, "colecao", cmi.colecao);
        // The sound button toggles through creditos_menu, which holds the on and off sprites and
        // the button.
        som.onClick.AddListener(menu.GetComponent<creditos_menu>().ligadesligason);
    }

    private static void Wire(GameObject parent, string button, UnityEngine.Events.UnityAction action)
        => parent.transform.Find(button).GetComponent<Button>().onClick.AddListener(action);

    // ---- scene 1: level select --------------------------------------------------------------

    /// <summary>Levels 2 to 46; the first is open from the start, the rest open as PlayerPrefs "levelN" says.</summary>
    public static void LevelSelect()
    {
        Obj("Main Camera", tag: "MainCamera").AddComponent<Camera>();
        // Each level button carries an Image, a Button and a BotaoLevel whose label is the
        // "numero" text child.
        GameObject button = Host.Prefab(() =>
        {
            GameObject b = Obj("botao_level");
            b.AddComponent<Image>();
            b.AddComponent<Button>();
            b.AddComponent<BotaoLevel>().levelTXtBTN = TextObj("numero", b.transform);
            return b;
        });

        GameObject root = Obj("game_manager");
        GameObject grade = Obj("grade", root.transform);
        var gm = root.AddComponent<game_manager>();
        gm.botao = button;
        // Slot 1 fills field localBtn and slot i fills localBtni. The label is i + 1, so slot 1
        // shows "2", which is scene 2. Only slot 1 starts enabled and unlocked. For example, i = 3
        // gives slot3, field localBtn3, label "4" and a locked entry.
        for (int i = 1; i <= 45; i++)
        {
            Transform slot = Obj("slot" + i, grade.transform).transform;
            Host.Set(gm, i == 1 ? "localBtn" : "localBtn" + i, slot);
            bool first = i == 1;
            gm.levelList.Add(new game_manager.level { leveltext = (i + 1).ToString(), habilitado = first, desbloqueado = first ? 1 : 0, txtAtivo = first });
        }

        // The back button is wired to a codigomenuiniciar added to game_manager itself.
        ButtonObj("voltar", root.transform).onClick.AddListener(root.AddComponent<codigomenuiniciar>().voltarmenu);
        Panel("Game_narracao", root.transform);
        ButtonObj("exit", root.transform);
        Obj("End_game", root.transform);
        Obj("Aldrick_diario", root.transform);
        Obj("menuzin", root.transform);
        Obj("caixa_lateral_grande", root.transform);
        Obj("local_laoding", root.transform);
        Obj("local_botao", root.transform);
        Obj("img", root.transform);
        gm.diariofim = Obj("diariofim", root.transform);
        gm.diarioo = TextObj("diarioo", root.transform);
        gm.andgame = TextObj("andgame", root.transform);

        // The background cycles through five scenery sprites on an Image on the same object.
        Add<tela_menus>(Obj("fundo", root.transform), t =>
        {
            t.imagens_cenario = Enumerable.Range(0, 5).Select(i => new Sprite("cenario_" + i)).ToArray();
            t.imagem = t.gameObject.AddComponent<Image>();
        });
    }

    // ---- a story level ----------------------------------------------------------------------

    /// <summary>A level: the HUD and panels UImanager finds, the hero buttons, Aldrick holding the
    /// line, one wave of four orcs from the right, the end line on the left and, left of it, the Spawn
    /// marker where the cavalry and the rain's archers start.</summary>
    public static void Level()
    {
        Obj("Main Camera", tag: "MainCamera").AddComponent<Camera>();

        // pontosUI, the coin text Program reads, sits under Canvas (1)/Panel.
        GameObject hud = Obj("Canvas (1)");
        GameObject painel = Obj("Panel", hud.transform);
        TextObj("pontosUI", painel.transform);
        ButtonObj("btn_pAUSE", painel.transform);
        ButtonObj("BTN_PERGUNTAS", hud.transform);
        // Derrota, vitoria, Pause and new_unit are root objects. Program tells victory from defeat
        // by which one GameObject.Find still returns.
        GameObject derrota = Panel("Derrota");
        ButtonObj("retry", derrota.transform);
        ButtonObj("menu_retorne", derrota.transform);
        GameObject vitoria = Panel("vitoria");
        ButtonObj("jogarnovamentewin", vitoria.transform);
        ButtonObj("procimofasewin", vitoria.transform);
        GameObject pause = Panel("Pause");
        ButtonObj("pauseretur", pause.transform);
        ButtonObj("menu_back", pause.transform);
        ButtonObj("TextRetry", pause.transform);
        GameObject novaUnidade = Panel("new_unit");
        ButtonObj("Button_new_unit", novaUnidade.transform);
        Obj("loading");
        Obj("dinheiro_local", x: -6, y: 4);

        var sel = Add<selecionar>(Obj("selecionar"));
        Add<FirstHeroToSelectedUnitMB>(Obj("primeiro_heroi"));
        Add<CriarNovoHeroiVSMB>(Obj("compra_de_heroi"));

        GameObject botoes = Obj("Canvas_botoes", hud.transform);
        // These are the price texts of the four slots, in order. Program reads bb for the soldier
        // and ll for the pikeman.
        foreach (string t in new[] { "bb", "ll", "aa", "cc" }) TextObj(t, botoes.transform);
        var cnh = botoes.AddComponent<criar_novo_heroi>();
        cnh.pos = Obj("pos", x: -4);
        // Personagem must keep BuyableHeroes' order, because cards select a hero by index into it.
        cnh.Personagem = BuyableHeroes();
        cnh.caixa_mouse = Host.Prefab(() => Obj("caixa_mouse"));
        cnh.lanceiro_mouse = Host.Prefab(() => Obj("lanceiro_mouse"));
        cnh.atirador_mouse = Host.Prefab(() => Obj("atirador_mouse"));
        cnh.kinght_mouse = Host.Prefab(() => Obj("kinght_mouse"));
        cnh.mosqueteiro_mouse = Host.Prefab(() => Obj("mosqueteiro_mouse"));
        cnh.Arqueiro_mouse = Host.Prefab(() => Obj("Arqueiro_mouse"));
        cnh.image_bloquio = new Sprite("bloqueado");
        // Slot 0 buys hero 0, the soldier, for 50 coins with a 10 second cooldown. Slot 1 buys
        // hero 1, the pikeman, for 100 coins with a 15 second cooldown.
        var cards = new[] { Card("card_caixa", 0, 50, 10, botoes.transform), Card("card_lanceiro", 1, 100, 15, botoes.transform),
                            Card("card_vazio_2", 100, 0, 0, botoes.transform), Card("card_vazio_3", 100, 0, 0, botoes.transform) };
        (cnh.zero_botao, cnh.primeiro_botao, cnh.segundo_botao, cnh.terceiro_botao) = (cards[0], cards[1], cards[2], cards[3]);
        // Button BTN_0i gets action i. Program's "BTN_00" click therefore runs
        // botao_qual_heroi_btn00, the soldier slot.
        var slotButtons = new UnityEngine.Events.UnityAction[] { cnh.botao_qual_heroi_btn00, cnh.botao_qual_heroi_btn01, cnh.botao_qual_heroi_btn02, cnh.botao_qual_heroi_btn03 };
        var bars = new cooldown_botoes[4];
        var images = new Image[4];
        for (int i = 0; i < 4; i++)
        {
            Button b = ButtonObj("BTN_0" + i, botoes.transform);
            b.onClick.AddListener(slotButtons[i]);
            images[i] = b.image;
            // Each slot's cooldown bar is an Image child, handed over under the member name
            // "barra".
            bars[i] = Add<cooldown_botoes>(Obj("cooldown_0" + i, b.transform), c => Host.Set(c, "barra", c.gameObject.AddComponent<Image>()));
        }
        (cnh.BTN_00, cnh.BTN_01, cnh.BTN_02, cnh.BTN_03) = (images[0], images[1], images[2], images[3]);
        (cnh.barra_cooldow_0botao, cnh.barra_cooldow_1botao, cnh.barra_cooldow_2botao, cnh.barra_cooldow_3botao) = (bars[0], bars[1], bars[2], bars[3]);
        // These unit costs repeat the four card prices in slot order, 50, 100, 0 and 0. Changing a
        // card's price means changing this call too.
        sel.custo_unidades(50, 100, 0, 0);

        // Aldrick appears from inicio_aldrick at x = -2, and este is the spawner's own object.
        Add<nasce_o_heroi>(Obj("inicio_aldrick", x: -2), n => { n.heroi = AldrickPrefab(); n.este = n.gameObject; });

        // The layout runs left to right: Spawn at -10, the end line at -9, the purchase point at
        // -4, Aldrick at -2 and the orc spawn point at 8.
        Obj("Spawn", x: -10);
        Transform spawn = Obj("spawn_orcs", x: 8).transform;
        spawn.gameObject.AddComponent<libera_spawn>();
        // One wave, "primeira", sends 4 orcs from spawn_orcs at rate 0.5, with timeBetweenWaves
        // set to 2.
        Add<WaveSpawner>(Obj("WaveSpawner"), w =>
        {
            w.timeBetweenWaves = 2;
            w.spawnPoints = new[] { spawn };
            w.waves = new[] { new WaveSpawner.Wave { name = "primeira", enemy = OrcPrefab().transform, count = 4, rate = 0.5f, valor = 0, timenextWaves = 10 } };
        });
        Add<barra_onda>(Obj("barra_onda", hud.transform), b => b.gameObject.AddComponent<Image>());
        Add<vidas_fase>(Obj("vidas", hud.transform), v => Host.Set(v, "vida", v.gameObject.AddComponent<Text>()));
        // The end line's 1×4 trigger spans y from -2 to 2 around y = 0, where the orcs walk.
        GameObject fim = Obj("fim_da_linha", x: -9);
        Box(fim, 1, 4);
        fim.AddComponent<fim_da_linha_cod>();
    }

    // ---- what the animation clips would send ------------------------------------------------

    /// <summary>The attack animation events of every fight going on: each fighting hero and orc strikes once.</summary>
    public static void Strike()
    {
        // SendMessage calls the named method on every component of the object. One call to Strike
        // makes each engaged hero and orc hit once. Program calls it once per simulated second.
        foreach (Luta1 l in Host.All<Luta1>().Where(l => l.Heroi.inimigo && l.alvoatual != null))
            l.SendMessage("compararstatos");
        // Only orcs flagged Em_luta that also have a HEROI get "compararstatos_orc".
        foreach (IAinimigo_movimento ia in Host.All<IAinimigo_movimento>().Where(o => o.Em_luta && o.HEROI != null))
            ia.SendMessage("compararstatos_orc");
    }
}
