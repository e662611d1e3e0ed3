using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SaveTests : Engine
{
    [Fact]
    public void J10_save_round_trips_and_delete_removes_it()
    {
        var data = new Dados_jogador { level = 7, pontos_upgrade = 2, veterano_pikeman = 450, Furia = true, survival_Cidade = true };
        SaveSystem.SaveGame(data);

        Dados_jogador loaded = SaveSystem.LoadPlayer();
        Assert.Equal(7, loaded.level);
        Assert.Equal(2, loaded.pontos_upgrade);
        Assert.Equal(450, loaded.veterano_pikeman);
        Assert.True(loaded.Furia);
        Assert.True(loaded.survival_Cidade);
        Assert.False(loaded.Defesa);

        SaveSystem.deletar();
        Assert.False(File.Exists(Path.Combine(Application.persistentDataPath, "player.fun")));
        Assert.Null(SaveSystem.LoadPlayer());
    }
}
