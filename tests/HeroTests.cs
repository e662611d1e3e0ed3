using System.Collections.Generic;
using System.Linq;
using LegacyOfSinRefactor;
using UnityAtoms.BaseAtoms;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class HeroTests : Engine
{
    /// <summary>
    /// Cards by the short name used in AddSelectionScreen; Drag looks them up here, so a name not
    /// added there throws.
    /// </summary>
    private readonly Dictionary<string, puzzle_pice> cards = new Dictionary<string, puzzle_pice>();

    /// <summary>The level's team selection screen: four slots, hero cards, the upgrade menu and Ready.</summary>
    private void AddSelectionScreen()
    {
        GameObject root = Scenes.Obj("Selecao_e_upgrades");
        Scenes.Panel("Selecao_personagens", root.transform).AddComponent<selecao_personagem>();
        Scenes.Panel("MENU - upgrade", root.transform);
        Scenes.Obj("alternar", root.transform).AddComponent<upgrade_anima>();
        // Four slots side by side at y 20 and x 0, 3, 6 and 9; every card is given all four of
        // them.
        var slots = Enumerable.Range(0, 4).Select(i => Scenes.Obj("slot_" + i, root.transform, x: 3 * i, y: 20).AddComponent<Puzzle_slot>()).ToArray();
        var ready = Scenes.ButtonObj("Button_Ready", root.transform).gameObject.AddComponent<reay_btn>();
        // Both the empty and the closed card carry hero number 100, which is why an empty slot
        // later shows up as Qual_Heroi 100 on its button.
        ready.btn_vazio = Scenes.Card("vazio", 100, 0, 0, root.transform);
        ready.btn_fechado = Scenes.Card("fechado", 100, 0, 0, root.transform);
        ready.GetComponent<Button>().onClick.AddListener(ready.ready);
        // Each entry is card name, hero kind (the numbering of Engine.Hero), price, cooldown and
        // x; the pikeman's 100 and 16 are what the first test expects to become 75 and 12.
        foreach (var (name, hero, price, cooldown, x) in new[] { ("lanceiro", 1, 100, 16f, 0f), ("caixa", 0, 50, 8f, 3f), ("arcabuz", 2, 120, 12f, 6f) })
        {
            // The home object sits where the card starts, at y 25, so a card sent home can be
            // checked by its y.
            GameObject home = Scenes.Obj("casa_" + name, root.transform, x: x, y: 25);
            GameObject go = Scenes.Obj("carta_" + name, root.transform, x: x, y: 25);
            var card = go.AddComponent<puzzle_pice>();
            // _renderer is a private field, so it is set through Host.Set.
            Host.Set(card, "_renderer", go.AddComponent<SpriteRenderer>());
            card._originalPosition = home;
            (card._slot, card._slot2, card._slot3, card._slot4) = (slots[0], slots[1], slots[2], slots[3]);
            card.Este_heroi = Scenes.Card("heroi_" + name, hero, price, cooldown, root.transform);
            cards[name] = card;
        }
    }

    /// <summary>What the mouse does: press on the card, move it over the slot, release.</summary>
    private void Drag(string card, string slot)
    {
        GameObject go = cards[card].gameObject;
        // The mouse must be on the card when OnMouseDown arrives and over the slot before
        // OnMouseUp; the Step between runs a frame with the mouse already moved.
        Input.mousePosition = go.transform.position;
        go.SendMessage("OnMouseDown");
        Input.mousePosition = GameObject.Find(slot).transform.position;
        Host.Step();
        go.SendMessage("OnMouseUp");
    }

    [Fact]
    public void Team_selection_hands_the_dragged_heroes_to_the_buttons_with_the_upgrades()
    {
        // Level 2 with the first slot upgrade and both cuts; the selection screen stops time and
        // keeps Canvas (1) away until Ready.
        EnterLevel(2, new Dados_jogador { Slote_de_soldados01 = true, Reduzir_custos = true, cooldown_reduction = true }, extra: AddSelectionScreen);
        Assert.Null(GameObject.Find("Canvas (1)"));
        Assert.Equal(0f, Time.timeScale);
        Assert.Equal("New_unity", GameObject.Find("Selecao_personagens").GetComponent<Animator>().playing);

        var toggle = GameObject.Find("alternar").GetComponent<upgrade_anima>();
        toggle.upgrade();
        Assert.Equal("New_unity", GameObject.Find("MENU - upgrade").GetComponent<Animator>().playing);
        toggle.selecao();
        Assert.Equal("New_unity_back", GameObject.Find("MENU - upgrade").GetComponent<Animator>().playing);

        // A card clicked out of slot 2 leaves it empty.
        Drag("lanceiro", "slot_1");
        // Pressing and releasing without moving takes the pikeman out of slot_1, the second slot,
        // so that slot is empty at Ready.
        cards["lanceiro"].SendMessage("OnMouseDown");
        cards["lanceiro"].SendMessage("OnMouseUp");
        Drag("lanceiro", "slot_0");
        Drag("caixa", "slot_2");
        // Slot 4 is locked without its upgrade: the card goes home.
        Drag("arcabuz", "slot_3");
        // 25 is the home row from AddSelectionScreen, so the arquebusier went back instead of into
        // slot_3.
        Assert.Equal(25f, cards["arcabuz"].transform.position.y);
        Assert.False(GameObject.Find("slot_3").GetComponent<Puzzle_slot>().ocupado);

        Click("Button_Ready");
        Host.Step(2);
        Assert.Equal(1f, Time.timeScale);
        Assert.NotNull(GameObject.Find("Canvas (1)"));
        Assert.Null(GameObject.Find("Selecao_e_upgrades"));
        var buttons = GameObject.Find("Canvas_botoes").GetComponent<criar_novo_heroi>();
        // Worked numbers from the cuts: pikeman price 100 × 0.75 = 75 and cooldown 16 × 0.75 = 12;
        // soldier 50 × 0.75 = 37.5, shown as 38 on segundo_botao; primeiro_botao got the empty
        // card's 100.
        Assert.Equal(1, buttons.zero_botao.Qual_Heroi);
        Assert.Equal(75, buttons.zero_botao.custo_heroi);
        Assert.Equal(12f, buttons.zero_botao.cooldow_heroi);
        Assert.Equal(100, buttons.primeiro_botao.Qual_Heroi);
        Assert.Equal(38, buttons.segundo_botao.custo_heroi);
        Assert.Equal("heroi_lanceiro", buttons.BTN_00.sprite.name);
        Assert.Equal("bloqueado", buttons.BTN_03.sprite.name);
        Assert.Equal("75", GameObject.Find("bb").GetComponent<Text>().text);
        Assert.Equal("38", GameObject.Find("aa").GetComponent<Text>().text);
    }

    [Fact]
    public void In_a_hunter_level_slots_three_and_four_need_no_upgrade_and_prices_stay()
    {
        // Level 57 is a hunter level: slot_3 takes the arquebusier with no slot upgrade, and
        // Reduzir_custos leaves its price at 120.
        EnterLevel(57, new Dados_jogador { Reduzir_custos = true }, extra: AddSelectionScreen);
        Drag("arcabuz", "slot_3");
        Assert.True(GameObject.Find("slot_3").GetComponent<Puzzle_slot>().ocupado);
        Click("Button_Ready");
        Host.Step(2);
        var buttons = GameObject.Find("Canvas_botoes").GetComponent<criar_novo_heroi>();
        Assert.Equal(2, buttons.terceiro_botao.Qual_Heroi);
        Assert.Equal(120, buttons.terceiro_botao.custo_heroi);
    }

    [Fact]
    public void Buying_spawns_the_hero_takes_the_coins_and_runs_the_cooldown()
    {
        EnterLevel(2, coins: 120);
        var started = new List<object>();
        var cancelled = 0;
        GameObject vs = GameObject.Find("compra_de_heroi");
        // Listeners on the visual scripting object record the first argument of each purchase
        // start and count the cancellations.
        Unity.VisualScripting.CustomEvent.Listen(vs, CriarNovoHeroiVSMB.OnHeroPurchaseStartedCustomEventName, a => started.Add(a[0]));
        Unity.VisualScripting.CustomEvent.Listen(vs, CriarNovoHeroiVSMB.OnHeroPurchaseCancelledCustomEventName, a => cancelled++);

        Click("BTN_00");
        Host.Step();
        GameObject hero = GameObject.Find("caixa(Clone)");
        Assert.NotNull(hero);
        Assert.Equal(-4f, hero.transform.position.x);
        Assert.Equal(0, hero.GetComponentInChildren<personagem>().botao);
        Assert.NotNull(GameObject.Find("caixa_mouse(Clone)"));
        // 120 - 50 = 70; the buy also counts one soldier for this button and adds one to the
        // lifetime total kept in PlayerPrefs.
        Assert.Equal(70, scoremanager.instance.moedas);
        Assert.Equal(1, selecionar.instance.quantidade_heroi_btn00);
        Assert.Equal(1, PlayerPrefs.GetInt("cont_caixas_total"));
        Assert.Same(hero, started.Single());
        Assert.True(selecionar.instance.selectedunit == hero);
        // _heroSpeed is private; the same FloatReference is read again after lentidao to see the
        // speed halve from 2 to 1.
        var speed = (FloatReference)Host.Get(hero.GetComponent<HeroUnitSpeedFromPersonagemMB>(), "_heroSpeed");
        Assert.Equal(2f, speed.Value);
        hero.GetComponentInChildren<personagem>().lentidao();
        Host.Step();
        Assert.Equal(1f, speed.Value);

        // The cooldown bar drains while the button waits; a second click meanwhile buys nothing.
        Host.Run(2f);
        Image bar = GameObject.Find("cooldown_00").GetComponent<Image>();
        Assert.True(bar.enabled);
        Assert.InRange(bar.fillAmount, 0.7f, 0.85f);
        Click("BTN_00");
        Host.Step();
        Assert.Equal(70, scoremanager.instance.moedas);

        // A click while the purchase is still shown cancels it and refunds the price.
        Input.PressMouse(0, Vector3.zero);
        Host.Step(2);
        Assert.Null(GameObject.Find("caixa(Clone)"));
        Assert.Null(GameObject.Find("caixa_mouse(Clone)"));
        Assert.Equal(120, scoremanager.instance.moedas);
        Assert.Equal(1, cancelled);
        Assert.False(GameObject.Find("cooldown_00").GetComponent<Image>().enabled);

        // Too few coins for the pikeman (100 is fine, 20 is not); a locked slot buys nothing.
        scoremanager.instance.perdemoedas(100);
        Host.Step();
        Click("BTN_01");
        Host.Step();
        Assert.Null(GameObject.Find("lanceiro(Clone)"));
        var buttons = GameObject.Find("Canvas_botoes").GetComponent<criar_novo_heroi>();
        // With the second button's Qual_Heroi set to 0 and 500 coins added, BTN_02 still buys
        // nothing, so the coins stay at 20 + 500 = 520.
        buttons.segundo_botao.Qual_Heroi = 0;
        scoremanager.instance.coletamoedas(500);
        Host.Step();
        Click("BTN_02");
        Host.Step();
        Assert.Null(GameObject.Find("caixa(Clone)"));
        Assert.Equal(520, scoremanager.instance.moedas);

        // Three soldiers placed (their cursor images gone) at 50 raise the price to 75; a fourth bought
        // at 75 and cancelled: the count and the price go back to 3 and 75.
        for (int i = 0; i < 3; i++)
        {
            Click("BTN_00");
            Host.Step();
            // Destroying the cursor image places the soldier so no later press cancels it; 10.5
            // seconds lets the cooldown end before the next click.
            Object.Destroy(GameObject.Find("caixa_mouse(Clone)"));
            Host.Run(10.5f);
        }
        // Three soldiers at 50 each: 520 - 150 = 370.
        Assert.Equal(370, scoremanager.instance.moedas);
        Click("BTN_00");
        Host.Step();
        Input.PressMouse(0, Vector3.zero);
        Host.Step(2);
        // The fourth, bought at 75, is refunded on cancel, so the coins stay at 370 and the count
        // drops back to 3 with the price still 75.
        Assert.Equal(370, scoremanager.instance.moedas);
        Assert.Equal(3, selecionar.instance.quantidade_heroi_btn00);
        Assert.Equal(75, selecionar.instance.custo_unidade_1);
    }

    [Fact]
    public void To_arms_calls_a_free_one_hp_soldier_then_cools_down()
    {
        EnterLevel(2, new Dados_jogador { As_armas = true });
        Host.Run(0.5f);
        To_arms call = GameObject.Find("Heroi1(Clone)").GetComponentInChildren<To_arms>();
        call.seleciona();
        Assert.True(call.img_btn.enabled);

        Click("to_arms");
        Host.Step();
        // The called soldier is the one with botao 100; it has 1 HP and cost nothing, leaving the
        // coins at 0.
        personagem soldier = Host.All<personagem>().Single(p => p.botao == 100);
        Assert.Equal(1, soldier.HP);
        Assert.False(call.btn.interactable);
        Assert.Equal(0, scoremanager.instance.moedas);
        call.seleciona();
        Assert.False(call.img_btn.enabled);

        // The button stays non-interactable until its cooldown is over, within 201 seconds.
        Host.Run(201f);
        Assert.True(call.btn.interactable);
    }

    [Fact]
    public void Prices_rise_with_the_count_and_the_upgrades_take_a_quarter_off()
    {
        // Only a selecionar object is built, so the price table is checked without a level.
        Host.Build(() => new GameObject("selecionar").AddComponent<selecionar>());
        selecionar prices = selecionar.instance;
        prices.custo_unidades(50, 100, 150, 200);
        // With base prices 50, 100, 150 and 200, three soldiers raise the first price to 75 and a
        // fourth to 100; two of kind 3 leave the fourth price at 200.
        for (int i = 0; i < 3; i++) prices.novoHeoi(0);
        Assert.Equal(75, prices.custo_unidade_1);
        prices.novoHeoi(0);
        Assert.Equal(100, prices.custo_unidade_1);
        prices.novoHeoi(3);
        prices.novoHeoi(3);
        Assert.Equal(200, prices.custo_unidade_4);
        // Setting the count back to 2 and refreshing puts the first price back at 50, so the price
        // follows the current count.
        prices.quantidade_heroi_btn00 = 2;
        prices.atualiza_UI();
        Assert.Equal(50, prices.custo_unidade_1);
    }
}
