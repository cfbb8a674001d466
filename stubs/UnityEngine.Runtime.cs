// Stand-in for the Unity engine (UnityEngine): time, input, random numbers, the log, PlayerPrefs,
// Resources, Application, the camera, audio, sprites, 2D bodies and colliders. Audio, the screen
// capture and the URL opener are the device's stand-ins: they print what they are asked.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class Time
    {
        /// <summary>
        /// The step is fixed at Host.deltaTime every frame, while Unity's varies with the real time
        /// each frame takes.
        /// </summary>
        public static float deltaTime { get { return Host.deltaTime; } }
    }

    public static class Random
    {
        static System.Random random = new System.Random();
        /// <summary>
        /// The same seed gives other numbers than in Unity, whose generator differs from
        /// System.Random.
        /// </summary>
        public static void InitState(int seed) { random = new System.Random(seed); }
        /// <summary>An int from min up to max, max excluded.</summary>
        public static int Range(int min, int max) { return max <= min ? min : random.Next(min, max); }
        /// <summary>A float from min up to max, both included.</summary>
        public static float Range(float min, float max) { return min + (float)random.NextDouble() * (max - min); }
    }

    public static class Debug
    {
        public static void Log(object message) { Host.Print(message == null ? "Null" : message.ToString()); }
    }

    public static class Input
    {
        public static Vector3 mousePosition { get { return Host.pointerPosition; } }
        /// <summary>
        /// Only button 0 can report a press here; Unity also reports the right and middle buttons.
        /// </summary>
        public static bool GetMouseButtonDown(int button) { return button == 0 && Host.downFrame == Engine.frame; }
    }

    public static class Screen
    {
        public static int width { get { return Size(0, 1920); } }
        public static int height { get { return Size(1, 1080); } }

        /// <summary>The SCREEN_SIZE setting, such as 1440x1080; unset, 1920 x 1080.</summary>
        static int Size(int part, int unset)
        {
            string size = Environment.GetEnvironmentVariable("SCREEN_SIZE");
            return string.IsNullOrEmpty(size) ? unset : int.Parse(size.Split('x')[part]);
        }
    }

    public enum RuntimePlatform { WindowsEditor, IPhonePlayer, Android }
    public enum Space { World, Self }

    public static class Application
    {
        /// <summary>The folder named by the PERSISTENT_DATA_PATH setting, else ./savedata.</summary>
        public static string persistentDataPath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("PERSISTENT_DATA_PATH");
                if (string.IsNullOrEmpty(path)) path = Path.Combine(Environment.CurrentDirectory, "savedata");
                Directory.CreateDirectory(path);
                return path;
            }
        }
        /// <summary>
        /// Always Android here, while Unity reports the platform the player actually runs on.
        /// </summary>
        public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
        public static void OpenURL(string url) { Host.Print("[OpenURL] " + url); }

        /// <summary>The renderer's stand-in: writes a blank PNG under the data path.</summary>
        public static void CaptureScreenshot(string filename)
        {
            string path = Path.Combine(persistentDataPath, filename);
            File.WriteAllBytes(path, Convert.FromBase64String(
                "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg=="));
            Host.Print("[screenshot] " + path);
        }
    }

    /// <summary>Strings kept in one file under the data path.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;
        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "playerprefs.json"); } }
        static Dictionary<string, string> Values
        {
            get
            {
                if (values == null)
                    values = File.Exists(FilePath)
                        ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath))
                        : new Dictionary<string, string>();
                return values;
            }
        }
        internal static void Forget() { values = null; }
        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue)
        {
            string v;
            return Values.TryGetValue(key, out v) ? v : defaultValue;
        }
        public static void SetString(string key, string value)
        {
            Values[key] = value ?? "";
            // Every SetString writes the file at once, while Unity writes PlayerPrefs to disk only
            // on Save or quit.
            File.WriteAllText(FilePath, JsonSerializer.Serialize(values));
        }
    }

    public static class Resources
    {
        public static Object Load(string path) { return Load<Object>(path); }
        public static T Load<T>(string path) where T : Object
        {
            T[] all = LoadAll<T>(path);
            return all.Length > 0 ? all[0] : null;
        }
        public static T[] LoadAll<T>(string path) where T : Object
        {
            List<T> found = new List<T>();
            List<Object> assets;
            if (Engine.resources.TryGetValue(path, out assets))
                foreach (Object o in assets) if (o is T t) found.Add(t);
            return found.ToArray();
        }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute { }

    public class YieldInstruction { }
    public sealed class Coroutine : YieldInstruction { }
    public sealed class WaitForEndOfFrame : YieldInstruction { }
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
    public class AsyncOperation : YieldInstruction { }

    public interface ICanvasRaycastFilter
    {
        bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera);
    }

    /// <summary>With no renderer, a screen point is a world point, through a camera or not.</summary>
    public static class RectTransformUtility
    {
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = rect.InverseTransformPoint(screenPoint);
            return true;
        }
    }

    public sealed class Camera : Behaviour
    {
        public Rect rect { get; set; } = new Rect(0, 0, 1, 1);
        /// <summary>The first enabled camera on an active object tagged MainCamera.</summary>
        public static Camera main
        {
            get
            {
                foreach (GameObject go in Engine.ActiveObjects())
                    if (go.tag == "MainCamera" && go.GetComponent<Camera>() is Camera c && c.enabled) return c;
                return null;
            }
        }
        public Ray ScreenPointToRay(Vector3 pos) { return new Ray(pos, Vector3.forward); }
    }

    public sealed class Sprite : Object
    {
        public Sprite(string name) { this.name = name; }
    }

    public sealed class AudioClip : Object
    {
        public AudioClip(string name) { this.name = name; }
    }

    public static class AudioListener
    {
        public static float volume = 1f;
    }

    /// <summary>The speaker's stand-in: prints the clip that would play.</summary>
    public sealed class AudioSource : Behaviour
    {
        public AudioClip clip;
        public void PlayOneShot(AudioClip clip)
        {
            if (clip == null) { Host.Print("PlayOneShot was called with a null AudioClip."); return; }
            Host.Print("[sound] " + clip.name + (AudioListener.volume == 0f ? " (muted)" : ""));
        }
    }

    public sealed class SpriteRenderer : Component
    {
        public Sprite sprite;
        public Color color = Color.white;
        public string sortingLayerName = "Default";
    }

    public class Collider2D : Behaviour { }
    public sealed class BoxCollider2D : Collider2D { }

    public static class Physics2D
    {
        public static Vector2 gravity = new Vector2(0, -9.81f);
        /// <summary>Hits the collider of the object under the host's pointer.</summary>
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance)
        {
            GameObject go = Host.pointer;
            // Origin, direction and distance are ignored: the hit is whatever collider the host's
            // pointer object has, while Unity casts the ray through the scene.
            Collider2D col = go != null && go.activeInHierarchy ? go.GetComponent<Collider2D>() : null;
            return new RaycastHit2D { collider = col != null && col.enabled ? col : null };
        }
    }

    /// <summary>A plain body: velocity, gravity and forces; no collisions.</summary>
    public sealed class Rigidbody2D : Component
    {
        public Vector2 velocity;
        public bool isKinematic;
        [NonSerialized] Vector2 force;
        public void AddForce(Vector2 force) { if (!isKinematic) this.force += force; }
        internal void Simulate(float dt)
        {
            // A kinematic body does not move here, while Unity still moves it by its velocity,
            // only without forces or gravity.
            if (isKinematic) { force = Vector2.zero; return; }
            velocity += (force + Physics2D.gravity) * dt;
            force = Vector2.zero;
            transform.position += (Vector3)(velocity * dt);
        }
    }
}
