using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test plays from a fresh save folder, with Global as the program starts it.</summary>
public abstract class Play : IDisposable
{
    protected readonly string save = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid());
    readonly StringWriter printed = new StringWriter();

    protected Play()
    {
        typeof(Global).TypeInitializer.Invoke(null, null);
        Host.Out = printed;
        Game.Start(save);
    }

    public void Dispose()
    {
        Host.Out = Console.Out;
        Directory.Delete(save, true);
    }

    /// <summary>Runs the player's commands; returns what was printed meanwhile.</summary>
    protected string Do(params string[] commands)
    {
        printed.GetStringBuilder().Clear();
        foreach (string c in commands) Game.Command(c);
        return printed.ToString();
    }

    protected static string Text(string name) => GameObject.Find(name).GetComponent<Text>().text;
    protected static bool Saved(string key) => File.Exists(Path.Combine(Application.persistentDataPath, key));
    protected static string Load(string key) => File.ReadAllText(Path.Combine(Application.persistentDataPath, key));
}
