// Stand-in for the rest of UnityEngine that the scripts call: Input and KeyCode, Application, Screen,
// rendering components (Renderer, SpriteRenderer, Sprite, Camera, Canvas, RectTransform), Animator,
// ParticleSystem, audio (AudioSource, AudioClip, AudioListener) and JsonUtility. Nothing is drawn or
// heard: each keeps what it is told, and audio time advances while a source plays.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace UnityEngine
{
    public enum KeyCode
    {
        None, Backspace, Tab, Return, Escape, Space,
        Alpha0, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        UpArrow, DownArrow, RightArrow, LeftArrow, LeftShift, RightShift, LeftControl, RightControl,
        Mouse0, Mouse1, Mouse2, Mouse3, Mouse4, Mouse5, Mouse6,
    }

    public static class Input
    {
        static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
        public static Vector3 mousePosition { get; internal set; }
        internal static void Press(KeyCode k) { if (held.Add(k)) down.Add(k); }
        internal static void Release(KeyCode k) { if (held.Remove(k)) up.Add(k); }
        internal static void EndFrame() { down.Clear(); up.Clear(); }
        internal static void Clear() { held.Clear(); EndFrame(); mousePosition = Vector3.zero; }

        public static bool GetKey(KeyCode k) => held.Contains(k);
        public static bool GetKeyDown(KeyCode k) => down.Contains(k);
        public static bool anyKey => held.Count > 0;
        public static bool GetMouseButton(int button) => held.Contains(KeyCode.Mouse0 + button);
        public static bool GetMouseButtonDown(int button) => down.Contains(KeyCode.Mouse0 + button);
        public static bool GetMouseButtonUp(int button) => up.Contains(KeyCode.Mouse0 + button);
    }

    public static class Application
    {
        /// <summary>The folder the host set (Host.dataPath), made if missing, as the player's always exists.</summary>
        public static string dataPath => System.IO.Directory.CreateDirectory(Host.dataPath).FullName;
        /// <summary>Set by Quit; nothing closes.</summary>
        public static bool quitRequested { get; private set; }
        public static void Quit() => quitRequested = true;
        internal static void Reset() => quitRequested = false;
    }

    public static class Screen
    {
        public static int width { get; private set; } = 1920;
        public static int height { get; private set; } = 1080;
        public static bool fullScreen { get; set; } = true;
        /// <summary>
        /// Width and height change at once here; in Unity a resolution switch takes effect when the
        /// current frame ends.
        /// </summary>
        public static void SetResolution(int w, int h, bool full) { width = w; height = h; fullScreen = full; }
        internal static void Reset() { width = 1920; height = 1080; fullScreen = true; }
    }

    public class Sprite : Object { }

    public class Renderer : Component
    {
        public bool enabled = true;
        // Seen when its position lies in the main camera's view (or when there is no camera).
        public bool isVisible => enabled && gameObject.activeInHierarchy && (Camera.main == null || InView(Camera.main.WorldToScreenPoint(transform.position)));
        /// <summary>
        /// Only the position is tested, only against the main camera, and with no camera everything
        /// counts as seen; Unity tests the renderer's bounds against every camera, so with none
        /// nothing is visible.
        /// </summary>
        static bool InView(Vector3 p) => p.x >= 0 && p.x <= Screen.width && p.y >= 0 && p.y <= Screen.height;
    }

    public class SpriteRenderer : Renderer
    {
        public Color color = Color.white;
        public Sprite sprite;
    }

    public class Canvas : Behaviour { }

    public class RectTransform : Transform
    {
        public enum Axis { Horizontal, Vertical }
        public Vector2 sizeDelta;
        /// <summary>
        /// Anchors are not modelled, so the size goes straight into sizeDelta; in Unity that holds
        /// only when the anchors on the axis coincide.
        /// </summary>
        public void SetSizeWithCurrentAnchors(Axis axis, float size)
        {
            if (axis == Axis.Horizontal) sizeDelta.x = size; else sizeDelta.y = size;
        }
    }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
    }

    public class Animator : Behaviour
    {
        Dictionary<string, object> parameters = new Dictionary<string, object>();
        /// <summary>Triggers set and not yet consumed by a transition (the host or a test may clear them).</summary>
        public HashSet<string> triggers = new HashSet<string>();
        public float speed = 1f;
        internal override void OnCloned() { parameters = new Dictionary<string, object>(parameters); triggers = new HashSet<string>(triggers); }
        public void SetBool(string name, bool value) => parameters[name] = value;
        public bool GetBool(string name) => parameters.TryGetValue(name, out object v) && (bool)v;
        public void SetTrigger(string name) => triggers.Add(name);
    }

    public class ParticleSystem : Component
    {
        public bool playOnAwake = true;
        public bool isPlaying { get; private set; }
        /// <summary>
        /// isPlaying stays true until Stop; in Unity a non-looping system stops playing once its
        /// duration has passed and its particles are gone.
        /// </summary>
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
        internal override void OnActivated() { if (playOnAwake) isPlaying = true; }
    }

    public class AudioClip : Object
    {
        public float length = 1f;
        public static AudioClip Create(string name, float length) => new AudioClip { name = name, length = length };
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f, pitch = 1f;
        public bool loop, playOnAwake = true;
        float position;
        public bool isPlaying { get; private set; }
        /// <summary>Every clip passed to PlayOneShot, in order.</summary>
        public List<AudioClip> oneShots = new List<AudioClip>();
        internal override void OnCloned() { oneShots = new List<AudioClip>(); }

        public float time { get => position; set => position = value; }
        // A stopped source starts from the time it was given (0 after Stop); a playing one restarts.
        public void Play() { if (isPlaying) position = 0f; isPlaying = clip != null; Host.Tick(this, Advance); }
        public void Stop() { isPlaying = false; position = 0f; }
        public void PlayOneShot(AudioClip c) => oneShots.Add(c);
        /// <summary>
        /// volumeScale is ignored and the clip is only recorded; Unity scales the shot's volume by
        /// it.
        /// </summary>
        public void PlayOneShot(AudioClip c, float volumeScale) => oneShots.Add(c);

        void OnEnable() { if (playOnAwake && clip != null && !isPlaying) Play(); }

        bool Advance()
        {
            if (!isPlaying || destroyed) return false;
            position += Time.unscaledDeltaTime * pitch;
            if (position >= clip.length)
            {
                if (loop) position %= clip.length;
                else { Stop(); return false; }
            }
            return true;
        }
    }

    public static class AudioListener
    {
        public static float volume { get; set; } = 1f;
    }

    public struct LayerMask
    {
        public int value;
        public static implicit operator int(LayerMask m) => m.value;
        public static implicit operator LayerMask(int v) => new LayerMask { value = v };
    }

    public static class JsonUtility
    {
        static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };

        public static string ToJson(object obj) => ToNode(obj).ToJsonString();
        public static T FromJson<T>(string json) => (T)FromNode(JsonNode.Parse(json), typeof(T), null);

        // Unity writes the public fields and the [SerializeField] private ones, not properties.
        static IEnumerable<FieldInfo> Fields(Type t) =>
            t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
             .Where(f => !f.IsNotSerialized && (f.IsPublic || f.IsDefined(typeof(SerializeField))));

        /// <summary>
        /// Field types need no [Serializable] and readonly fields are written too, while Unity
        /// leaves both out; a null field gives JSON null where Unity writes an empty string or a
        /// default object.
        /// </summary>
        static JsonNode ToNode(object value)
        {
            if (value == null) return null;
            Type t = value.GetType();
            if (t.IsPrimitive || t == typeof(string) || t.IsEnum) return JsonValue.Create(t.IsEnum ? Convert.ToInt32(value) : value);
            if (value is System.Collections.IEnumerable list)
            {
                var a = new JsonArray();
                foreach (object item in list) a.Add(ToNode(item));
                return a;
            }
            var o = new JsonObject();
            foreach (FieldInfo f in Fields(t)) o[f.Name] = ToNode(f.GetValue(value));
            return o;
        }

        static object FromNode(JsonNode node, Type t, object existing)
        {
            if (node == null) return existing;
            if (t.IsPrimitive || t == typeof(string)) return node.Deserialize(t, options);
            if (t.IsEnum) return Enum.ToObject(t, node.GetValue<int>());
            if (t.IsArray)
            {
                var items = node.AsArray();
                var a = Array.CreateInstance(t.GetElementType(), items.Count);
                for (int i = 0; i < items.Count; i++) a.SetValue(FromNode(items[i], t.GetElementType(), null), i);
                return a;
            }
            if (typeof(System.Collections.IList).IsAssignableFrom(t))
            {
                var l = (System.Collections.IList)Activator.CreateInstance(t);
                foreach (JsonNode item in node.AsArray()) l.Add(FromNode(item, t.GetGenericArguments()[0], null));
                return l;
            }
            object obj = existing ?? Activator.CreateInstance(t, true);
            foreach (FieldInfo f in Fields(t))
                if (node.AsObject().TryGetPropertyValue(f.Name, out JsonNode child)) f.SetValue(obj, FromNode(child, f.FieldType, f.GetValue(obj)));
            return obj;
        }
    }
}
