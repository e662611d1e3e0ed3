/*
 * Builds a minimal upgrade menu in the host and walks a two-node slot trail. Nodes are selected
 * with on_clickk, then upgrads_manager buys the selection with Done_btn or refunds it with
 * reset_btn. Results are read back from SaveSystem and from the slot marker sprites, which switch
 * between block and limpo. In this trace each node costs one point, buying follows trail order,
 * and only the last bought node can be refunded.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class UpgradeTests : Engine
{
    /// <summary>
    /// Set by OpenUpgradeMenu and shared with the test that follows it.
    /// </summary>
    private btn_upgrades slot2Node, slot3Node;
    private upgrads_manager manager;
    private gerente_txt texts;

    /// <summary>The upgrade menu of a level's team selection: two nodes of the slot trail, the
    /// description panels, the picture, the points text and the two slot markers.</summary>
    private void OpenUpgradeMenu(int points)
    {
        // The save holds only points, so both slot flags start false.
        SaveSystem.SaveGame(new Dados_jogador { pontos_upgrade = points });
        Host.Build(() =>
        {
            new GameObject("ondeEstou").AddComponent<ondeEstou>().fase = 5;
            texts = new GameObject("gerente_txt").AddComponent<gerente_txt>();
            // i.ToString("00") pads the field name, so i = 1 binds outro_txt01 to descricao1, up
            // to outro_txt15.
            for (int i = 1; i <= 15; i++)
                Host.Set(texts, "outro_txt" + i.ToString("00"), new GameObject("descricao" + i));
            new GameObject("foto_ui").AddComponent<Image>();
            new GameObject("Text_2fff").AddComponent<Text>();
            manager = new GameObject("MENU - upgrade").AddComponent<upgrads_manager>();
            // The first node starts the trail with text 1; the second, text 4, points back to it,
            // and the forward link is set afterwards.
            slot2Node = Node("up_grade_0", 1, null);
            slot2Node.btn_inicio_da_trilha = true;
            slot3Node = Node("up_grade_3", 4, slot2Node);
            slot2Node.btn_seguinte = slot3Node;
            // One marker each for the first and second soldier slot.
            Marker<bloqueia_local>("slot_2");
            Marker<bloqueia_local02>("slot_3");
        });
        Host.Step();
    }

    private static btn_upgrades Node(string name, int text, btn_upgrades previous)
    {
        var go = new GameObject(name);
        var node = go.AddComponent<btn_upgrades>();
        node.img_btn = go.AddComponent<Image>();
        node.img_iamgem_para_ilustrar_o_upgrade = new Sprite(name + "_foto");
        node.texto_upgrade = text;
        node.btn_anterior = previous;
        return node;
    }

    private static void Marker<T>(string name) where T : Component
    {
        var go = new GameObject(name);
        go.AddComponent<SpriteRenderer>();
        T marker = go.AddComponent<T>();
        // The marker's renderer and its two sprites are written into fields by name through
        // Host.Set.
        Host.Set(marker, "_renderer", go.GetComponent<SpriteRenderer>());
        Host.Set(marker, "block", new Sprite("block"));
        Host.Set(marker, "limpo", new Sprite("limpo"));
    }

    /// <summary>
    /// Reads a marker's current sprite name: block while the slot is locked, limpo once bought.
    /// </summary>
    private static string Sprite(string slot) => GameObject.Find(slot).GetComponent<SpriteRenderer>().sprite.name;

    [Fact]
    public void Upgrade_tree_buys_in_order_refunds_the_last_and_frees_the_slots()
    {
        OpenUpgradeMenu(points: 2);
        Assert.Equal("block", Sprite("slot_2"));
        Assert.Equal("block", Sprite("slot_3"));

        // The second node before the first: refused.
        slot3Node.on_clickk();
        // Done with only the second node selected leaves it unbought and the points at 2.
        manager.Done_btn();
        Assert.False(slot3Node.comprado);
        Assert.Equal(2, SaveSystem.LoadPlayer().pontos_upgrade);

        slot2Node.on_clickk();
        // Selecting a node shows its description, descricao1 and not descricao4, and its picture.
        Assert.NotNull(GameObject.Find("descricao1"));
        Assert.Null(GameObject.Find("descricao4"));
        Assert.Equal("up_grade_0_foto", GameObject.Find("foto_ui").GetComponent<Image>().sprite.name);
        manager.Done_btn();
        Assert.True(SaveSystem.LoadPlayer().Slote_de_soldados01);
        Assert.Equal("limpo", Sprite("slot_2"));

        slot3Node.on_clickk();
        manager.Done_btn();
        Dados_jogador saved = SaveSystem.LoadPlayer();
        Assert.True(saved.Slote_de_soldados02);
        Assert.Equal(0, saved.pontos_upgrade);
        // Two purchases from 2 points leave 0, shown in the points text.
        Assert.Equal("0", GameObject.Find("Text_2fff").GetComponent<Text>().text);
        Assert.Equal("limpo", Sprite("slot_3"));

        // The first node cannot be refunded while the next one is bought; the last one can.
        slot2Node.on_clickk();
        // Refunding the first node is refused while the second is bought.
        manager.reset_btn();
        Assert.True(SaveSystem.LoadPlayer().Slote_de_soldados01);
        slot3Node.on_clickk();
        manager.reset_btn();
        saved = SaveSystem.LoadPlayer();
        Assert.False(saved.Slote_de_soldados02);
        // Refunding the last node returns its point, 0 to 1, and relocks slot_3.
        Assert.Equal(1, saved.pontos_upgrade);
        Assert.Equal("block", Sprite("slot_3"));

        var grant = new GameObject("ip").AddComponent<ip_upgrade>();
        // A step runs the new ip_upgrade's startup before clickbtn, after which the save holds 20
        // points.
        Host.Step();
        grant.clickbtn();
        Assert.Equal(20, SaveSystem.LoadPlayer().pontos_upgrade);
    }
}
