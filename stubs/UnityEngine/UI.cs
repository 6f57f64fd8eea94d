// Stand-in for the Unity engine's UI (Text, Image, Button), events, scene manager and Unity Ads.
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        string current = "";
        public string text
        {
            get => current;
            set
            {
                // Unity's Text only stores the string; this stub also prints each changed value,
                // with line breaks turned into spaces.
                if (value != current) Host.Print("text " + name + ": " + value.Replace("\r", " ").Replace("\n", " "));
                current = value;
            }
        }
    }

    public class Image : Behaviour
    {
        Sprite current;
        public Color color = Color.white;
        public Sprite sprite
        {
            get => current;
            set
            {
                if (value != current) Host.Print("sprite " + name + ": " + (value ? value.name : "none"));
                current = value;
            }
        }
    }

    public class Button : Behaviour
    {
        public UnityEvent onClick = new UnityEvent();
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        readonly List<UnityAction> listeners = new List<UnityAction>();
        public void AddListener(UnityAction call) => listeners.Add(call);
        public void Invoke() => listeners.ForEach(l => l());
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex;
    }

    /// <summary>Switches at the end of the frame to a scene the host registered.</summary>
    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex) => Host.nextScene = sceneBuildIndex;
        public static void LoadScene(string sceneName) => Host.nextScene = Host.scenes.FindIndex(s => s.name == sceneName);
        public static Scene GetActiveScene() => new Scene { buildIndex = Host.scene };
    }
}

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    /// <summary>Ready once initialized; Show prints and reports Finished. No ad is fetched.</summary>
    public static class Advertisement
    {
        static bool initialized;
        public static void Initialize(string gameId) => initialized = true;
        /// <summary>
        /// Ignores placementId and is true once Initialize has run, unlike Unity Ads, which answers
        /// per placement.
        /// </summary>
        public static bool IsReady(string placementId) => initialized;
        public static void Show(string placementId, ShowOptions showOptions)
        {
            Host.Print("ad " + placementId);
            showOptions.resultCallback?.Invoke(ShowResult.Finished);
        }
    }
}
