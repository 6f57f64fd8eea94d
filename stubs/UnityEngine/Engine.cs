// Stand-in for the Unity engine's services that src/ calls: time, input, raycasts, triggers,
// camera, sound, animation, materials, resources, WWW and the application. What a player would
// see or hear is printed through Host.Print.
using System.IO;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime => 1f / 60f;
        public static float time => Host.frame / 60f;
    }

    public enum KeyCode { D, S }

    public static class Input
    {
        public static Vector3 mousePosition => new Vector3();
        public static bool GetMouseButtonDown(int button) => button == 0 && Host.tapping;
        public static bool GetKeyDown(KeyCode key) => Host.key == key;
    }

    public struct Ray
    {
        public Vector3 origin;
    }

    public struct RaycastHit
    {
        public Collider collider { get; internal set; }
    }

    /// <summary>The pointer stands in for the projection: the ray hits the tapped object.</summary>
    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance)
        {
            Collider c = Host.tapped && Host.tapped.activeInHierarchy ? Host.tapped.GetComponent<Collider>() : null;
            hit = new RaycastHit { collider = c };
            return c;
        }
    }

    /// <summary>A trigger calls OnTriggerStay for every other active collider within radius.</summary>
    public class Collider : Component
    {
        public bool isTrigger;
        public float radius;
    }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60;
        public static Camera main => Host.Active<Camera>();
        public Ray ScreenPointToRay(Vector3 position) => new Ray { origin = transform.position };
    }

    public class AudioSource : Behaviour
    {
        public bool playOnAwake;
        public void Play() => Host.Print("sound " + name);
    }

    public class Animator : Behaviour
    {
        string state;
        public void Play(string stateName)
        {
            if (stateName != state) Host.Print("anim " + name + ": " + stateName);
            state = stateName;
        }
    }

    public class Material : Object
    {
        public Color color = Color.white;
    }

    public class Renderer : Component
    {
        public Material material { get; set; } = new Material();
    }

    public class Sprite : Object
    {
        public Sprite(string name) { this.name = name; }
    }

    public static class Resources
    {
        public static Object Load(string path) =>
            Host.prefabs.TryGetValue(path, out var build) ? new Prefab { name = Path.GetFileName(path), build = build } : null;
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    /// <summary>Reads the file at its path; a coroutine that yields it goes on next frame. It holds
    /// no native resource here, so Dispose has nothing to free.</summary>
    public class WWW : System.IDisposable
    {
        public readonly byte[] bytes;
        public WWW(string url) { bytes = File.Exists(url) ? File.ReadAllBytes(url) : new byte[0]; }
        public void Dispose() { }
    }

    public static class Debug
    {
        public static void Log(object message) => Host.Print("log " + message);
        public static void LogError(object message) => Host.Print("error " + message);
    }

    public static class Application
    {
        public static int targetFrameRate;
        public static string streamingAssetsPath { get; internal set; }
        public static string temporaryCachePath { get; internal set; }
        public static string persistentDataPath { get; internal set; }
        public static void OpenURL(string url) => Host.Print("url " + url);
        public static void CaptureScreenshot(string filename, int superSize) =>
            Host.Print("screenshot " + filename + " x" + superSize);
    }
}
