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

    /// <summary>A GameObject with the given components, made as a scene makes it.</summary>
    protected static GameObject Make(string name, params Type[] components)
    {
        var go = new GameObject(name);
        foreach (Type t in components) go.AddComponent(t);
        return go;
    }
}
