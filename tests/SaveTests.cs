/*
 * Exercises SaveSystem and the Save component against the host's persistent storage. It
 * round-trips a Dados_jogador through SaveGame and LoadPlayer and deletes player.fun. It also
 * checks that the Save text box shows and writes back the pontoss PlayerPrefs string.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SaveTests : Engine
{
    [Fact]
    public void Save_round_trips_and_delete_removes_it()
    {
        var data = new Dados_jogador { level = 7, pontos_upgrade = 2, veterano_pikeman = 450, Furia = true, survival_Cidade = true };
        SaveSystem.SaveGame(data);

        Dados_jogador loaded = SaveSystem.LoadPlayer();
        Assert.Equal(7, loaded.level);
        Assert.Equal(2, loaded.pontos_upgrade);
        Assert.Equal(450, loaded.veterano_pikeman);
        Assert.True(loaded.Furia);
        Assert.True(loaded.survival_Cidade);
        // A flag never set in the saved data loads as false.
        Assert.False(loaded.Defesa);

        SaveSystem.deletar();
        Assert.False(File.Exists(Path.Combine(Application.persistentDataPath, "player.fun")));
        // After deletar, LoadPlayer returns level 0.
        Assert.Equal(0, SaveSystem.LoadPlayer().level);
    }

    [Fact]
    public void Save_shows_and_keeps_the_text_under_pontoss()
    {
        PlayerPrefs.SetString("pontoss", "120");
        Save save = null;
        Host.Build(() =>
        {
            save = new GameObject("save").AddComponent<Save>();
            save.txt = new GameObject("txt").AddComponent<Text>();
            save.caixaTXT = new GameObject("caixa").AddComponent<InputField>();
        });
        // One step lets Save run its startup, which shows the stored pontoss text.
        Host.Step();
        Assert.Equal("120", save.txt.text);

        save.caixaTXT.text = "300";
        save.SalvarFloat();
        // Resetting the host before reading shows that SalvarFloat persisted 300 rather than only
        // holding it in memory.
        Host.Reset(SaveFolder);
        Assert.Equal("300", PlayerPrefs.GetString("pontoss"));
    }
}
