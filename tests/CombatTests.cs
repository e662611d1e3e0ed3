/*
 * xUnit checks of melee, ranged and passive combat between heroes and orcs in the Engine's
 * simulated level. Each test enters a level, places units with Hero and Orc and areas with
 * Trigger, and wires the combat scripts' public fields by hand. It then advances time and asserts
 * on HP, armour, speed, animator flags and the level's counters. The tests set destreza to 40
 * where a hit is expected and to -40 where a miss is. Methods that animation events or messages
 * would call are invoked directly or through SendMessage, and two tests set the host's frame to
 * 1/120 s before entering the level.
 */
using System.Linq;
using LegacyOfSinRefactor;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CombatTests : Engine
{
    [Fact]
    public void Orcs_walk_stop_at_contact_engage_the_selected_hero_strike_and_die_paying()
    {
        EnterLevel();
        // A lone orc at x 6 must be left of 6 after 1.5 s, with its loop animation on.
        personagem walker = Orc(6, 10);
        Host.Run(1.5f);
        Assert.True(walker.transform.position.x < 6);
        Assert.True(walker.anim.GetBool("loop"));

        // A Lasher stops at a contact rectangle ahead; a plain orc walks on through it.
        GameObject wall = Trigger("muro", 0, 20);
        wall.tag = "contato";
        wall.layer = Scenes.ContactLayer;
        GameObject wall2 = Object.Instantiate(wall, new Vector3(0, 25, 0), Quaternion.identity);
        personagem lasher = Orc(3, 20, "Lasher");
        personagem orc = Orc(3, 25);
        // The Lasher's x is read after 3 s and must not change over the next second. It must have
        // halted short of the wall (above 0.5) in idle, while the plain orc walked past x 0.
        Host.Run(3f);
        float stopped = lasher.transform.position.x;
        Host.Run(1f);
        Assert.Equal(stopped, lasher.transform.position.x);
        Assert.True(stopped > 0.5f);
        Assert.True(lasher.anim.GetBool("idle"));
        Assert.True(orc.transform.position.x < 0);

        // The first hero in play is the selected unit; an orc reaching it stops it and fights it.
        personagem hero = Hero(0, -3, 30);
        Host.Step();
        Assert.True(selecionar.instance.heroiy == hero);
        hero.emmovimento = true;
        personagem attacker = Orc(-1, 30);
        var ai = attacker.GetComponent<IAinimigo_movimento>();
        // After 2.5 s the orc from x -1 has engaged: it holds the hero as HEROI and is in a fight,
        // and the hero has stopped and is flagged as fighting an orc.
        Host.Run(2.5f);
        Assert.True(ai.HEROI == hero);
        Assert.True(ai.Em_luta);
        Assert.False(hero.emmovimento);
        Assert.True(hero.LUTANDO_COM_ORC);

        // With destreza 40 the orc's stat comparison hits for exactly its Forca; with -40 the
        // second call misses.
        attacker.destreza = 40;
        int hp = hero.HP;
        attacker.SendMessage("compararstatos_orc");
        Assert.Equal(hp - attacker.Forca, hero.HP);
        attacker.destreza = -40;
        attacker.SendMessage("compararstatos_orc");
        Assert.Equal(hp - attacker.Forca, hero.HP);

        // Death at HP 0 takes two steps. The orc is destroyed, win drops by one, 25 coins are
        // paid, NUMERO_MORTOS reads 1 and an Orc morrendo clone appears.
        int win = Level_manager.inst.win;
        attacker.HP = 0;
        Host.Step(2);
        Assert.True(attacker == null);
        Assert.Equal(win - 1, Level_manager.inst.win);
        Assert.Equal(25, scoremanager.instance.moedas);
        Assert.Equal(1, PlayerPrefs.GetInt("NUMERO_MORTOS"));
        Assert.NotNull(GameObject.Find("Orc morrendo(Clone)"));
    }

    [Fact]
    public void The_back_hit_trigger_the_plain_ray_and_the_lieutenant()
    {
        EnterLevel();
        // golpe_pelas_costas sets contato only once the hero in its area is named Pikeman, and
        // clears it when the hero is moved away.
        var back = Trigger("costas", 5, 40).AddComponent<golpe_pelas_costas>();
        personagem soldier = Hero(0, 5.5f, 40);
        Host.Step(2);
        Assert.False(back.contato);
        soldier.name = "Pikeman";
        Host.Step(2);
        Assert.True(back.contato);
        soldier.transform.parent.position = new Vector3(20, 40, 0);
        Host.Step(2);
        Assert.False(back.contato);

        // ray: walks its object left while nothing is ahead, and halts the orc at a contact.
        personagem runner = Orc(8, 50);
        // ray is added to a plain orc, with its mask set to the contact layer's bit (1 <<
        // ContactLayer). It must move the orc left while nothing is ahead.
        var ray = runner.gameObject.AddComponent<ray>();
        (ray.disparate, ray.distance, ray.whattohit, ray.spoping_distance, ray.anim, ray.persona) =
            (runner.GetComponent<IAinimigo_movimento>().disparate, 0.5f, 1 << Scenes.ContactLayer, 1f, runner.anim, runner.GetComponent<IAinimigo_movimento>());
        Host.Run(1.2f);
        Assert.True(runner.transform.position.x < 8);
        // A contact wall 1.2 left of the orc; one step later the orc's walker must report Emfrente
        // false.
        GameObject wall = Trigger("muro", runner.transform.position.x - 1.2f, 50);
        wall.tag = "contato";
        wall.layer = Scenes.ContactLayer;
        Host.Step();
        Assert.False(runner.GetComponent<IAinimigo_movimento>().Emfrente);

        // The lieutenant halts every 9 s, sounds its horn and calls two orcs.
        personagem chief = Orc(8, 60, "Orc Elite");
        var lieutenant = chief.gameObject.AddComponent<orc_tenente>();
        (lieutenant.este, lieutenant.orc_anda, lieutenant.orc_lacaio) = (chief, chief.GetComponent<IAinimigo_movimento>(), GameObject.Find("Canvas_botoes") != null ? Host.All<WaveSpawner>().First().waves[0].enemy.gameObject : null);
        // orc_lacaio is the first wave's enemy when Canvas_botoes exists, else null. The two small
        // markers at y 70 are where invocar must place the two summoned orcs.
        lieutenant.local01 = Trigger("lacaio1", 10, 70, 0.1f, 0.1f);
        lieutenant.local02 = Trigger("lacaio2", 12, 70, 0.1f, 0.1f);
        // After 9.5 s the lieutenant has halted: its x does not change over the next half second,
        // and idle is on.
        Host.Run(9.5f);
        float halted = chief.transform.position.x;
        Host.Run(0.5f);
        Assert.Equal(halted, chief.transform.position.x);
        Assert.True(chief.anim.GetBool("idle"));
        // The horn and the summon are called directly. The summon must leave exactly two walkers
        // at y 70.
        lieutenant.soar_trompa();
        Assert.Equal("inimigo_12", gerente_audio.inst.sons_Ataques_inimigos.clip.name);
        lieutenant.invocar();
        Assert.Equal(2, Host.All<IAinimigo_movimento>().Count(o => o.transform.position.y == 70));
    }

    [Fact]
    public void Hero_melee_strikes_by_armour_heals_and_dies()
    {
        // The save turns Cura_passiva on for the curar_funcao check below.
        EnterLevel(save: new Dados_jogador { Cura_passiva = true });
        personagem hero = Hero(0, -3, 30);
        personagem orc = Orc(-1, 30);
        Host.Run(2.5f);
        var fight = hero.GetComponent<Luta1>();
        Assert.True(fight.alvoatual == orc);
        Assert.True(hero.inimigo);

        // The first strike hits 100 HP for the full Forca. Against armour 12 with penetration 3,
        // the second strike costs Forca - 2 and leaves armour 9; with Forca 7, HP would go 100,
        // 93, 88. With destreza -40, the third strike misses.
        hero.destreza = 40;
        orc.HP = 100;
        hero.SendMessage("compararstatos");
        Assert.Equal(100 - hero.Forca, orc.HP);
        orc.armadura = 12;
        hero.penetracaoarmadura = 3;
        hero.SendMessage("compararstatos");
        Assert.Equal(100 - hero.Forca - (hero.Forca - 2), orc.HP);
        Assert.Equal(9, orc.armadura);
        hero.destreza = -40;
        hero.SendMessage("compararstatos");
        Assert.Equal(100 - hero.Forca - (hero.Forca - 2), orc.HP);

        // curar_funcao restores one HP: 10 becomes 11.
        hero.HP = 10;
        hero.SendMessage("curar_funcao");
        Assert.Equal(11, hero.HP);

        // Hero death takes two steps. The hero is destroyed, HEROIS_MORTOS reads 1, the hero
        // button count falls by one, a caixa morrendo clone appears and the orc walks on
        // (Emfrente).
        int count = selecionar.instance.quantidade_heroi_btn00;
        hero.HP = 0;
        Host.Step(2);
        Assert.True(hero == null);
        Assert.Equal(1, PlayerPrefs.GetInt("HEROIS_MORTOS"));
        Assert.Equal(count - 1, selecionar.instance.quantidade_heroi_btn00);
        Assert.NotNull(GameObject.Find("caixa morrendo(Clone)"));
        Assert.True(orc.GetComponent<IAinimigo_movimento>().Emfrente);
    }

    [Fact]
    public void Hitboxes_thrusts_and_the_battle_cry()
    {
        EnterLevel();
        // A 1 by 1 blade box with golpe_espada, used for both the area strike and the pike thrust.
        GameObject blade = Prefab("golpe", g => { Scenes.Box(g, 1, 1); g.AddComponent<golpe_espada>(); });
        personagem bare = Orc(4, 40), armoured = Orc(4, 45), heavy = Orc(4, 50);
        (bare.HP, armoured.HP, heavy.HP, armoured.armadura, heavy.armadura) = (100, 100, 100, 5, 25);
        Host.Step();
        var area = new GameObject("golpe_em_area").AddComponent<golpe_em_area>();
        area.bala = blade;
        // golpe_em_area drops a blade at each orc in turn. From 100 HP, armour 0 leaves 80, armour
        // 5 leaves 84 and armour 25 leaves 89, and every blade is gone two steps later.
        foreach (personagem target in new[] { bare, armoured, heavy })
        {
            area.local = target.gameObject;
            area.golpe_alplo();
        }
        Host.Step(2);
        Assert.Equal(80, bare.HP);
        Assert.Equal(84, armoured.HP);
        Assert.Equal(89, heavy.HP);
        Assert.Empty(Host.All<golpe_espada>());

        // The pikeman lowers its pike at an orc in reach and thrusts on the animation event.
        personagem pikeman = Hero(1, 1, 40);
        // The reach trigger raises estocada once the orc is inside. The thrust itself is the
        // estocada method called directly and cuts bare from 80 to 60; desliga_ataque lowers the
        // flag again.
        var pike = pikeman.gameObject.AddComponent<Pikeman>();
        (pike.heroi, pike.bala, pike.local) = (pikeman, blade, bare.gameObject);
        GameObject reach = Trigger("alcance", 2.5f, 40, 2, 1);
        var inReach = reach.AddComponent<alcance_pike>();
        (inReach.heroi, inReach.libera_animacao) = (pikeman, pike);
        Host.Step(2);
        Assert.True(pikeman.anim.GetBool("estocada"));
        pike.estocada();
        Host.Step(2);
        Assert.Equal(60, bare.HP);
        pike.desliga_ataque();
        Host.Step(2);
        Assert.False(pikeman.anim.GetBool("estocada"));

        // The landsknecht fights an orc in reach and stands down when it is gone.
        personagem near = Orc(4, 47);
        // The landsknecht turns luta_interativa_1 on for an orc in its trigger, and off within
        // three steps after that orc is destroyed.
        personagem lands = Hero(0, 8, 47);
        var thrust = Trigger("estocada", 5, 47, 2, 1).AddComponent<estocada_landsknect>();
        thrust.heroi = lands;
        Host.Step(2);
        Assert.True(lands.anim.GetBool("luta_interativa_1"));
        Object.Destroy(near.gameObject);
        Host.Step(3);
        Assert.False(lands.anim.GetBool("luta_interativa_1"));
        // A green-skinned part with no personagem of its own is no target.
        int messages = Debug.Messages.Count;
        Trigger("escudo_orc", 5, 47).tag = "peleverde";
        Host.Step(2);
        Assert.False(lands.anim.GetBool("luta_interativa_1"));
        Assert.DoesNotContain(Debug.Messages.Skip(messages), m => m.StartsWith("Exception"));

        // The battle cry buffs up to four heroes that carry ExplodeOncantact, one grade each.
        personagem[] troops = Enumerable.Range(0, 5).Select(i => Hero(0, 30 + 0.1f * i, 80)).ToArray();
        foreach (personagem t in troops) t.gameObject.AddComponent<ExplodeOncantact>();
        Host.Step();
        int forca = troops[0].Forca;
        Trigger("grito", 30, 80, 3, 3).AddComponent<Bufar_tropas_sc>();
        Host.Run(0.5f);
        Assert.Equal(new[] { 0, 1, 1, 1, 1 }, troops.Select(t => t.Forca - forca).OrderBy(x => x));
        Assert.Equal(Color.red.r, troops.First(t => t.foibufado).sprite.color.r);
        Assert.Null(GameObject.Find("grito"));
    }

    [Fact]
    public void Arquebusier_archer_and_musketeer_shoot_the_orcs()
    {
        Host.FrameSeconds = 1f / 120f;
        EnterLevel(save: new Dados_jogador { Disparo_mosqueteiro = true });
        // Bullet prefab with projetil 30; against an orc of 100 HP and armour 5 it must leave 80.
        GameObject bullet = Prefab("bala", g => { Scenes.Box(g, 0.5f, 0.5f); g.AddComponent<projetil_arcabuz>().projetil = 30; });

        // Arquebusier: an orc in range makes it fire after 0.3 s, unless a hero stands in front.
        personagem gunner = Hero(2, 0, 40);
        var gun = gunner.gameObject.AddComponent<Arcabuz>();
        (gun.Heroi, gun.bala, gun.local) = (gunner, bullet, new GameObject("cano"));
        gun.local.transform.position = new Vector3(1.5f, 40, 0);
        // The 6-wide detector holds the gun, and disparo must be set within 0.5 s of the orc at x
        // 6 being placed.
        var range = Trigger("alcance", 4, 40, 6, 1).AddComponent<detector>();
        (range.heroi, range.deverecarregar) = (gunner, gun);
        personagem orc = Orc(6, 40);
        Host.Run(0.5f);
        Assert.True(gunner.anim.GetBool("disparo"));
        orc.HP = 100;
        orc.armadura = 5;
        // disparo fires the shot. recarregar stays set after it until RECARREGOU and recarga run,
        // and recarregar_anim sets the recarga flag in between.
        gun.disparo();
        Host.Run(0.5f);
        Assert.Equal(80, orc.HP);
        Assert.True(gun.recarregar);
        gun.desliga_ataque();
        gun.recarregar_anim();
        Assert.True(gunner.anim.GetBool("recarga"));
        gun.RECARREGOU();
        gun.recarga();
        Assert.False(gun.recarregar);
        // A hero placed in the detector_herois trigger in front must set the range detector's
        // controlador.
        var front = Trigger("frente", 1, 40, 1, 1).AddComponent<detector_herois>();
        (front.heroi, front.dec) = (gunner, range);
        Hero(0, 1.5f, 40);
        Host.Step(3);
        Assert.True(range.controlador);

        // Archer: its detector wakes after 2 s; arrows fly to the orc's head; the button holds fire.
        personagem archer = Hero(5, 0, 60);
        // One 8-wide trigger serves as the archer's detector object and, further down, as the
        // button's detector_arc.
        var sensor = Trigger("detector_arqueiro", 5, 60, 8, 1);
        GameObject sensorPrefab = sensor;
        var sense = sensor.AddComponent<detector_arqueiro>();
        sense.heroi = archer;
        var bow = archer.gameObject.AddComponent<arqueiro_dispara>();
        GameObject arrow = Prefab("flecha", g => { g.AddComponent<SpriteRenderer>(); g.AddComponent<projetil_flecha>().dano_projetil = 10; });
        (bow.flecha, bow.local, bow.detector, bow.Heroi, bow.coli) = (arrow, archer.posicao_de_orc, sensor, archer, archer.GetComponent<Collider2D>());
        personagem target = Orc(6, 60);
        target.GetComponent<IAinimigo_movimento>().speed = 0;
        target.HP = 1000;
        // Within 2.5 s the detector has picked the orc and the archer draws. Six arrows 1.5 s
        // apart must leave damage in whole multiples of the arrow's 10.
        Host.Run(2.5f);
        Assert.True(sense.orc == target);
        Assert.True(archer.anim.GetBool("disparo"));
        for (int i = 0; i < 6; i++) { bow.disparo_flecha(); Host.Run(1.5f); }
        Assert.True(target.HP < 1000);
        Assert.Equal(0, (1000 - target.HP) % 10);

        // atirar toggles fire. The first call clears diaparo_sim_nao and disparo and puts the
        // segura sprite on the button; the second sets diaparo_sim_nao again.
        var button = Scenes.ButtonObj("arqueiro_btn").gameObject.AddComponent<arqueiro_btn>();
        (button.btn, button.detector_arc, button.arc_dispara, button.img_disparo, button.img_naodispare) =
            (button.GetComponent<Button>(), sensor, archer.gameObject, new Sprite("dispara"), new Sprite("segura"));
        button.atirar();
        Assert.False(sense.diaparo_sim_nao);
        Assert.False(archer.anim.GetBool("disparo"));
        Assert.Equal("segura", button.btn.image.sprite.name);
        button.atirar();
        Assert.True(sense.diaparo_sim_nao);

        // remove_inimigo must clear the detector's controlador within two steps of the target
        // moving out to x 40.
        var watch = Trigger("remove", 6, 60, 2, 1).AddComponent<remove_inimigo>();
        watch.orc_inimigo = sense;
        sense.controlador = true;
        Host.Step(2);
        target.transform.position = new Vector3(40, 60, 0);
        Host.Step(2);
        Assert.False(sense.controlador);

        // Orcs that leave the range, the target or another, are not aimed at again.
        var pack = Enumerable.Range(0, 4).Select(i => Orc(3 + i, 70)).ToList();
        foreach (personagem o in pack) o.GetComponent<IAinimigo_movimento>().speed = 0;
        // A second detector covers four still orcs at x 3 to 6, and Leave drops an orc from the
        // list and moves it to x 40. After a non-target, then the target, then the new target
        // leave, the detector's orc must each time be one still in range.
        var wide = Trigger("detector_arqueiro", 5, 70, 8, 1).AddComponent<detector_arqueiro>();
        wide.heroi = archer;
        Host.Run(2.5f);
        void Leave(personagem o) { pack.Remove(o); o.transform.position = new Vector3(40, 70, 0); Host.Step(2); }
        Leave(pack.First(o => o != wide.orc));
        Leave(wide.orc);
        Assert.Contains(wide.orc, pack);
        Leave(wide.orc);
        Assert.Contains(wide.orc, pack);

        // Musketeer: the special shot with the upgrade, then a 50 s wait.
        personagem musketeer = Hero(4, 0, 80);
        // Pistol with a 40 projectile. seleciona lights the highlight, disparo_aperta_botao starts
        // the animation and disables the button, and mosqueteiro's DISPARO fires it: 100 HP to 60.
        var pistol = musketeer.gameObject.AddComponent<disparo_pistola>();
        GameObject shot = Prefab("bala_pistola", g => { Scenes.Box(g, 0.5f, 0.5f); g.AddComponent<projetil_pistola>().projetil = 40; });
        (pistol.heroi, pistol.bala, pistol.local, pistol.btn, pistol.img_btn) =
            (musketeer, shot, new GameObject("cano_pistola"), Scenes.ButtonObj("pistola"), new GameObject("pistola_destaque").AddComponent<Image>());
        pistol.local.transform.position = new Vector3(1.5f, 80, 0);
        var trigger = musketeer.gameObject.AddComponent<mosqueteiro>();
        trigger.disparopis = pistol;
        personagem victim = Orc(4, 80);
        victim.HP = 100;
        Host.Step();
        pistol.seleciona();
        Assert.True(pistol.img_btn.enabled);
        pistol.disparo_aperta_botao();
        Assert.True(musketeer.anim.GetBool("disparo"));
        Assert.False(pistol.btn.interactable);
        trigger.DISPARO();
        Host.Run(0.5f);
        Assert.Equal(60, victim.HP);
        trigger.DESLIGA_ataque();
        Assert.False(musketeer.anim.GetBool("disparo"));
        // The button comes back only after the 50 s wait.
        Host.Run(50.5f);
        Assert.True(pistol.btn.interactable);
    }

    [Fact]
    public void Orc_shooter_and_hunter_shoot_the_heroes()
    {
        Host.FrameSeconds = 1f / 120f;
        EnterLevel();
        GameObject orcBullet = Prefab("bala_orc", g => { Scenes.Box(g, 0.5f, 0.5f); g.AddComponent<projetil_arcabuz_orc>(); });

        // The pikeman is the selected hero, and the shooter's detector between them must set
        // disparo within two steps.
        personagem pikeman = Hero(1, 0, 40);
        Host.Step();
        Assert.True(selecionar.instance.heroiy == pikeman);
        personagem shooter = Orc(6, 40, "Shooter");
        var gun = shooter.gameObject.AddComponent<orc_atirador>();
        GameObject sensor = Trigger("detector_orc", 3, 40, 6, 1);
        var sense = sensor.AddComponent<detector_orc>();
        (sense.este, sense.detector) = (shooter, sensor);
        (gun.este, gun.bala, gun.local, gun.disparo_controlador, gun.orc) = (shooter, orcBullet, new GameObject("cano_orc"), sense, shooter.GetComponent<IAinimigo_movimento>());
        gun.local.transform.position = new Vector3(4.5f, 40, 0);
        Host.Step(2);
        Assert.True(shooter.anim.GetBool("disparo"));

        pikeman.HP = 1000;
        // estocada fires, and the test waits up to 120 steps for the hit: 1000 HP to 950, with the
        // pikeman tinted red. desliga_ataque then clears the flag, disparo_unico is set and the
        // sensor object is destroyed.
        gun.estocada();
        for (int i = 0; i < 120 && pikeman.HP == 1000; i++) Host.Step();
        Assert.Equal(950, pikeman.HP);
        Assert.Equal(Color.red.g, pikeman.sprite.color.g);
        gun.desliga_ataque();
        Host.Step();
        Assert.False(shooter.anim.GetBool("disparo"));
        Assert.True(sense.disparo_unico);
        Assert.True(sensor == null);

        // The hunter shoots arrows at the hero in its detector.
        personagem target = Hero(1, 0, 60);
        target.HP = 1000;
        personagem hunter = Orc(6, 60, "Hunter");
        hunter.GetComponent<IAinimigo_movimento>().speed = 0;
        // The hunter stands still with its detector in front. The detector must pick the hero as
        // spotter.heroi, and six arrows 1.5 s apart must wound it.
        GameObject range = Trigger("detector_cacador", 3, 60, 6, 1);
        var spotter = range.AddComponent<detector_orc_cacador>();
        spotter.este = hunter;
        var bow = hunter.gameObject.AddComponent<orc_cacador>();
        GameObject arrow = Prefab("flecha_orc", g => { g.AddComponent<SpriteRenderer>(); g.AddComponent<projetil_flecha>().dano_projetil = 10; });
        (bow.este, bow.bala, bow.local, bow.detector, bow.coli) = (hunter, arrow, hunter.posicao_de_orc, range, hunter.GetComponent<Collider2D>());
        Host.Step(2);
        Assert.True(spotter.heroi == target);
        Assert.True(hunter.anim.GetBool("disparo"));
        for (int i = 0; i < 6; i++) { bow.Aestocada(); Host.Run(1.5f); }
        Assert.True(target.HP < 1000);

        // Heroes walk away, the target or another: the next hero still in range is shot at, then none is left.
        personagem musketeer = Hero(4, 1, 60), knight = Hero(3, 1.5f, 60), soldier = Hero(0, 2, 60);
        // Three more heroes enter. After the knight and then the target move away, the detector
        // must switch to the musketeer or the soldier, then to the other. Once all are gone it
        // must be null with disparo off.
        Host.Step();
        knight.transform.parent.position = new Vector3(0, 210, 0);
        Host.Step(2);
        target.transform.parent.position = new Vector3(0, 200, 0);
        Host.Step(2);
        Assert.Contains(spotter.heroi, new[] { musketeer, soldier });
        Assert.True(hunter.anim.GetBool("disparo"));
        personagem next = spotter.heroi == musketeer ? soldier : musketeer;
        spotter.heroi.transform.parent.position = new Vector3(0, 220, 0);
        Host.Step(2);
        Assert.True(spotter.heroi == next);
        next.transform.parent.position = new Vector3(0, 230, 0);
        Host.Step(2);
        Assert.True(spotter.heroi == null);
        Assert.False(hunter.anim.GetBool("disparo"));
    }

    [Fact]
    public void Damage_is_cut_by_armour_and_slowness_halves_speed_for_a_while()
    {
        EnterLevel();
        personagem orc = Orc(0, 90);
        Host.Step();
        // damage_received(20, 2) from 100 HP: armour 25 leaves 90, armour 5 leaves 86 and armour 0
        // leaves 80. Each hit lowers armour by 2.
        foreach (var (armour, expected) in new[] { (25, 90), (5, 86), (0, 80) })
        {
            (orc.HP, orc.armadura) = (100, armour);
            orc.damage_received(20, 2);
            Assert.Equal(expected, orc.HP);
            Assert.Equal(armour - 2, orc.armadura);
        }

        orc.speedheroi = 4f;
        // Two lentidao calls halve speedheroi only once, 4 to 2, and it is back at 4 after 2.2 s.
        orc.lentidao();
        orc.lentidao();
        Assert.Equal(2f, orc.speedheroi);
        Host.Run(2.2f);
        Assert.Equal(4f, orc.speedheroi);

        var walk = orc.GetComponent<IAinimigo_movimento>();
        // The walker's own lentidao sets speed to 1, and speed is back at 2 within 1.2 s.
        walk.lentidao();
        Assert.Equal(1f, walk.speed);
        Host.Run(1.2f);
        Assert.Equal(2f, walk.speed);
    }
}
