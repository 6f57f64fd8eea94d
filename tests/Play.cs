using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test plays from a fresh save folder, with Global as the program starts it.</summary>
public abstract class Play : IDisposable
{
    protected readonly string save = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid());
    readonly StringWriter printed = new StringWriter();

    /// <summary>Global's static values as the program starts, taken before any test plays.</summary>
    static readonly (FieldInfo field, object value)[] start = typeof(Global).GetFields(BindingFlags.Public | BindingFlags.Static)
        .Select(f => (f, Copy(f.GetValue(null)))).ToArray();

    static object Copy(object value) => value is Array array ? array.Clone() : value;

    protected Play()
    {
        foreach (var (field, value) in start) field.SetValue(null, Copy(value));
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

    /// <summary>Starts the program on a save holding these Global values (English unless
    /// given), and continues it with the title's Load button.</summary>
    protected string Resume(params (string key, object value)[] saved)
    {
        ES2.Save(1, "Global.language");
        foreach (var (key, value) in saved) ES2.Save(value, "Global." + key);
        ES2.Save(true, "Global.hajimekara");
        Game.Start(save);
        return Do("click loadButton", "wait 3.1");
    }

    protected static (string, object) Slot(int slot, int item) => ("globalButtonItemNum[" + slot + "]", item);
    protected static (string, object) Position(int spot) => ("nowPositonNum", spot);
    protected static (string, object) Facing(int direction) => ("rotateNum", direction);

    protected static GameObject Find(string name) => GameObject.Find(name);
    protected static string Text(string name) => Find(name).GetComponent<Text>().text;
    protected static string Icon(int slot) => Find("item" + slot + "_icon").GetComponent<Image>().sprite?.name;
    protected static string Load(string key) => ES2.Exists("Global." + key) ? ES2.Load<string>("Global." + key) : null;
    protected static Transform Camera => Find("Main Camera").transform;
    protected static string Scene => Host.SceneName;
}
