using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : Engine
{
    [Fact]
    public void J1_the_game_opens_on_the_main_menu_with_its_music_and_ondeEstou_persists()
    {
        Scenes.Register();
        Host.LoadScene(0);
        Host.Step(3);

        Assert.Equal(0, ondeEstou.instance.fase);
        Assert.Equal("vitoria_derrota_menu_2", gerente_audio.inst.sons_musica_vitoria_derrota.clip.name);
        Assert.True(gerente_audio.inst.sons_musica_vitoria_derrota.isPlaying);

        ondeEstou kept = ondeEstou.instance;
        GameObject.Find("Load_game").GetComponent<Button>().onClick.Invoke();
        Host.Step(2);

        Assert.Equal(1, SceneIndex());
        Assert.True(kept == ondeEstou.instance);
        Assert.Equal(1, kept.fase);
        Assert.NotNull(GameObject.Find("ondeEstou"));
        Assert.False(gerente_audio.inst.sons_musica_vitoria_derrota.isPlaying);
    }

    private static int SceneIndex() => UnityEngine.SceneManagement.SceneManager.GetActiveScene().buildIndex;
}
