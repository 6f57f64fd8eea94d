// The host's part of starting the game: the data folders, the scenes in build order, and the
// player's commands (click, tap, key, wait, look).
using System;
using System.Globalization;
using System.IO;
using UnityEngine;

public static class Game
{
    public static void Start(string saveFolder)
    {
        Host.Reset(Path.GetFullPath(saveFolder), Path.Combine(AppContext.BaseDirectory, "StreamingAssets"));
        Scenes.Register();
        Host.LoadScene(0);
    }

    public static void Command(string line)
    {
        string[] words = line.Trim().Split(' ', 2);
        string arg = words.Length > 1 ? words[1] : "";
        switch (words[0])
        {
            case "click":
                if (!Host.Click(arg)) Host.Print("no button " + arg);
                break;
            case "tap":
                if (!Host.Tap(arg)) Host.Print("nothing named " + arg);
                break;
            case "key":
                if (Enum.TryParse(arg, true, out KeyCode key) && Enum.IsDefined(key)) Host.Key(key);
                else { Host.Print("no key " + arg); Host.Frame(); }
                break;
            case "wait":
                Host.Wait(float.Parse(arg, CultureInfo.InvariantCulture));
                break;
            case "look":
                Transform view = GameObject.Find("Main Camera")?.transform;
                Camera camera = view ? view.GetComponent<Camera>() : null;
                Host.Print(camera ? $"camera at {view.position} turned {view.eulerAngles} fov {camera.fieldOfView}" : "no camera");
                Host.Frame();
                break;
            case "":
                break;
            default:
                Host.Print("commands: click NAME, tap NAME, key K, wait SECONDS, look");
                break;
        }
    }
}
