// Test helpers: each test starts the engine stand-in afresh, with its own save folder.
using System;
using System.IO;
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

    /// <summary>A GameObject with the given components, made as a scene makes it.</summary>
    protected static GameObject Make(string name, params Type[] components)
    {
        var go = new GameObject(name);
        foreach (Type t in components) go.AddComponent(t);
        return go;
    }
}
