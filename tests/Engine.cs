// Test helpers: each test starts the engine stand-in afresh, with its own save folder.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Engine : IDisposable
{
    protected readonly string SaveFolder = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));

    protected Engine()
    {
        Host.Reset(SaveFolder, typeof(SaveSystem).Assembly);
    }

    public void Dispose()
    {
        Host.Reset(SaveFolder);
        Directory.Delete(SaveFolder, true);
    }

    protected static int SceneIndex() => UnityEngine.SceneManagement.SceneManager.GetActiveScene().buildIndex;

    /// <summary>Clicks the button on the active object of that name.</summary>
    protected static void Click(string button) => GameObject.Find(button).GetComponent<UnityEngine.UI.Button>().onClick.Invoke();

    /// <summary>Opens the game on its main menu (scene 0), as the example does.</summary>
    protected static void OpenMenu()
    {
        Scenes.Register();
        Host.LoadScene(0);
        Host.Step(2);
    }

    /// <summary>Starts the game on its menu with this save and these coins, then loads the level;
    /// <paramref name="extra"/> adds objects to the level's scene.</summary>
    protected static void EnterLevel(int fase = 2, Dados_jogador save = null, int coins = 0, Action extra = null)
    {
        SaveSystem.SaveGame(save ?? new Dados_jogador());
        PlayerPrefs.SetInt("moedasSave", coins);
        OpenMenu();
        if (extra != null) Host.RegisterScene(fase, () => { Scenes.Level(); extra(); });
        Host.LoadScene(fase);
        Host.Run(0.2f);
    }

    /// <summary>An orc of the level's kind at (x, y), with the name that picks its behaviour.</summary>
    protected static personagem Orc(float x, float y, string name = "Orc")
    {
        Transform prefab = Host.All<WaveSpawner>().First().waves[0].enemy;
        personagem orc = UnityEngine.Object.Instantiate(prefab, new Vector3(x, y, 0), Quaternion.identity).GetComponent<personagem>();
        orc.name = name;
        return orc;
    }

    /// <summary>A hero of the level's buyable kinds (0 soldier, 1 pikeman, 2 arquebusier, 3 knight, 4 musketeer, 5 archer).</summary>
    protected static personagem Hero(int kind, float x, float y)
    {
        GameObject prefab = GameObject.Find("Canvas_botoes").GetComponent<criar_novo_heroi>().Personagem[kind];
        return UnityEngine.Object.Instantiate(prefab, new Vector3(x, y, 0), Quaternion.identity).GetComponentInChildren<personagem>();
    }

    protected static GameObject Prefab(string name, Action<GameObject> make) => Host.Prefab(() =>
    {
        var go = new GameObject(name);
        make(go);
        return go;
    });

    /// <summary>An object with a trigger rectangle at (x, y).</summary>
    protected static GameObject Trigger(string name, float x, float y, float w = 1, float h = 1)
    {
        var go = new GameObject(name);
        go.transform.position = new Vector3(x, y, 0);
        Scenes.Box(go, w, h);
        return go;
    }

    /// <summary>A mouse click on the object: button 0 down this frame and its OnMouseDown.</summary>
    protected static void MouseDown(GameObject go)
    {
        Input.PressMouse(0, go.transform.position);
        go.SendMessage("OnMouseDown");
    }
}
