// Stand-in of the game engine's values, settings and components (not the engine): each member
// does the small real work that the scripts in src/ ask of it.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static float Distance(Vector3 a, Vector3 b)
        {
            var d = a - b;
            return (float)Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
        }
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }

    public static class Time
    {
        public static float deltaTime, timeSinceLevelLoad;
    }

    public static class Random
    {
        static readonly System.Random source = new System.Random();
        public static float Range(float min, float max) => min + (float)source.NextDouble() * (max - min);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    /// <summary>Kept for the process; a key never set reads 0.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public static int GetInt(string key) => values.TryGetValue(key, out var v) && v is int i ? i : 0;
        public static float GetFloat(string key) => values.TryGetValue(key, out var v) && v is float f ? f : 0;
        public static void SetInt(string key, int value) => values[key] = value;
        public static void SetFloat(string key, float value) => values[key] = value;
        public static void DeleteAll() => values.Clear();
    }

    public static class Application
    {
        public static string loadedLevelName, openedURL;
        public static bool quitAsked;

        /// <summary>Ends the scene at the end of this frame.</summary>
        public static void LoadLevel(string name)
        {
            loadedLevelName = name;
            Scene.ending = true;
        }

        public static void Quit() => quitAsked = true;
        public static void OpenURL(string url) => openedURL = url;
    }

    public enum KeyCode { Escape = 27 }

    /// <summary>The host fills what is held or pressed for the next frame; the frame lets it go.</summary>
    public static class Input
    {
        public static readonly HashSet<string> held = new HashSet<string>();
        public static readonly HashSet<KeyCode> pressed = new HashSet<KeyCode>();
        public static bool mouseDown, mouseUp;
        public static Vector3 mousePosition;
        public static bool GetKey(string name) => held.Contains(name);
        public static bool GetKeyDown(KeyCode key) => pressed.Contains(key);
        public static bool GetMouseButtonDown(int button) => button == 0 && mouseDown;
        public static bool GetMouseButtonUp(int button) => button == 0 && mouseUp;

        internal static void LetGo()
        {
            held.Clear();
            pressed.Clear();
            mouseDown = mouseUp = false;
        }
    }

    public static class QualitySettings
    {
        static int level;
        public static void SetQualityLevel(int index) => level = index;
        public static int GetQualityLevel() => level;
    }

    public class AudioClip
    {
        public float length;
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1, time;
        public bool isPlaying;

        public void Play()
        {
            isPlaying = true;
            time = 0;
        }

        internal void Advance(float deltaTime)
        {
            if (!isPlaying) return;
            time += deltaTime;
            isPlaying = time < clip.length;
        }
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        public bool GetBool(string name) => bools.TryGetValue(name, out var b) && b;
        public void SetBool(string name, bool value) => bools[name] = value;
    }

    public enum LightRenderMode { Auto, ForcePixel, ForceVertex }

    public class Light : Behaviour
    {
        public LightRenderMode renderMode;
    }

    public class Material
    {
        readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();
        public void SetTextureOffset(string name, Vector2 offset) => offsets[name] = offset;
        public Vector2 GetTextureOffset(string name) => offsets.TryGetValue(name, out var o) ? o : default;
    }

    public class Renderer : Component
    {
        public Material material = new Material();
    }

    public class Sprite : Object { }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
    }

    /// <summary>A box: the object's localScale around its position.</summary>
    public class Collider : Component
    {
        public bool isTrigger;

        internal bool Overlaps(Collider other)
        {
            Vector3 a = transform.position, b = other.transform.position, s = transform.localScale, t = other.transform.localScale;
            return Math.Abs(a.x - b.x) * 2 < s.x + t.x && Math.Abs(a.y - b.y) * 2 < s.y + t.y && Math.Abs(a.z - b.z) * 2 < s.z + t.z;
        }
    }

    public class Collision
    {
        public GameObject gameObject;
    }
}

namespace UnityEngine.UI
{
    public class Image : Behaviour { public Sprite sprite; }
    public class Button : Behaviour { }
    public class Text : Behaviour { }
}

// Imported by the scripts, with nothing called from them.
namespace UnityEngine.Events { public class UnityEvent { } }
namespace UnityEngine.SceneManagement { public static class SceneManager { } }
namespace Boo.Lang { public static class Builtins { } }
namespace Boo.Lang.Runtime { public static class RuntimeServices { } }

namespace UnityScript.Lang
{
    public static class UnityBuiltins
    {
        public static int parseInt(float value) => (int)value;
        public static int parseInt(string value) => int.Parse(value);
    }
}
