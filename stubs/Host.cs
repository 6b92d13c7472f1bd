// The host's part of the engine stand-in: what Unity's player does around the game's scripts. It keeps
// the scene's objects, runs frames in Unity's order (Start, FixedUpdate with the physics step, Update,
// coroutines, Invoke, tweens, LateUpdate, delayed Destroy, a pending scene load), sets the keyboard
// and mouse state, makes the Input System's callback contexts and sets Application.dataPath.
// The start (example/) and the tests drive the game only through this class.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using UnityEngine.InputSystem;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Host
    {
        static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<(Object obj, float due)> destroyQueue = new List<(Object, float)>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<Invocation> invokes = new List<Invocation>();
        static readonly List<(object key, Func<bool> tick)> tickers = new List<(object, Func<bool>)>();
        internal static string pendingScene;
        static float fixedAccumulator;

        /// <summary>Exceptions a script threw; with throwErrors off they are kept here and the frame goes on, as in Unity.</summary>
        public static readonly List<Exception> errors = new List<Exception>();
        public static bool throwErrors = true;
        /// <summary>Scene names by build index, for SceneManager.LoadScene(int).</summary>
        public static readonly List<string> buildScenes = new List<string>();
        public static string dataPath = Path.Combine(AppContext.BaseDirectory, "Data");

        internal class Invocation { public MonoBehaviour owner; public string method; public float due; }

        /// <summary>Forgets every object and all engine state, for a fresh start.</summary>
        public static void Reset()
        {
            objects.Clear(); destroyQueue.Clear(); coroutines.Clear(); invokes.Clear(); tickers.Clear();
            errors.Clear(); pendingScene = null; fixedAccumulator = 0;
            Time.timeScale = 1f; Time.time = Time.unscaledTime = Time.deltaTime = Time.unscaledDeltaTime = 0; Time.frameCount = 0;
            Input.Clear();
            SceneManager.Reset();
            UnityEngine.EventSystems.EventSystem.current = null;
            AudioListener.volume = 1f;
            Application.Reset();
            Screen.Reset();
            Physics.gravity = new Vector3(0, -9.81f, 0);
            Camera.main = null;
        }

        /// <summary>A prefab asset: an object outside the scene that is never run, only cloned by Instantiate.</summary>
        public static GameObject Prefab(string name, params Type[] components)
        {
            var go = new GameObject(name);
            MakeAsset(go);
            foreach (Type t in components) go.AddComponent(t);
            return go;
        }

        /// <summary>Runs one frame of dt real seconds.</summary>
        public static void Frame(float dt = 0.02f)
        {
            Time.frameCount++;
            Time.unscaledDeltaTime = dt;
            Time.unscaledTime += dt;
            float scaled = dt * Time.timeScale;
            RunStarts();
            fixedAccumulator += scaled;
            // Unlike Unity, no Time.maximumDeltaTime cap limits how many fixed steps run in one
            // long frame, so Frame(1f) runs every step that one second holds.
            while (fixedAccumulator >= Time.fixedDeltaTime - 1e-6f)
            {
                fixedAccumulator -= Time.fixedDeltaTime;
                Time.deltaTime = Time.fixedDeltaTime;
                foreach (Behaviour b in Running()) Send(b, "FixedUpdate");
                Physics.Step(Time.fixedDeltaTime);
            }
            Time.time += scaled;
            Time.deltaTime = scaled;
            RunStarts();
            foreach (Behaviour b in Running()) Send(b, "Update");
            RunCoroutines();
            RunInvokes();
            foreach (var t in tickers.ToList())
                if (tickers.Contains(t) && !t.tick()) tickers.Remove(t);
            foreach (Behaviour b in Running()) Send(b, "LateUpdate");
            foreach (var entry in destroyQueue.ToList())
                if (entry.due <= Time.time) { destroyQueue.Remove(entry); DestroyNow(entry.obj); }
            Input.EndFrame();
            if (pendingScene != null) LoadPendingScene();
        }

        /// <summary>Runs frames of dt seconds until the given real time has passed.</summary>
        public static void Run(float seconds, float dt = 0.02f)
        {
            for (int i = 0, n = (int)Math.Round(seconds / dt); i < n; i++) Frame(dt);
        }

        /// <summary>Names the scene that the host laid out at the start, without a load.</summary>
        public static void NameScene(string name) => SceneManager.Name(name);

        /// <summary>
        /// Calls a handler by name on every running script that has it taking the given arguments, as
        /// PlayerInput does for an action (OnSelect, OnClick, ...); an OnSelect(BaseEventData) is no such handler.
        /// </summary>
        public static void Broadcast(string method, params object[] args)
        {
            foreach (Behaviour b in Running().ToList())
                if (!b.destroyed && b.isActiveAndEnabled && FindMethod(b.GetType(), method, args.Length) is MethodInfo m
                    && m.GetParameters().Zip(args, (p, a) => a == null || p.ParameterType.IsInstanceOfType(a)).All(ok => ok)) Send(b, method, args);
        }

        // --- input ---
        public static void Press(KeyCode key) => Input.Press(key);
        public static void Release(KeyCode key) => Input.Release(key);
        /// <summary>A key pressed for one frame and released.</summary>
        public static void Tap(KeyCode key) { Press(key); Frame(); Release(key); Frame(); }
        public static void MouseDown(int button) => Press(KeyCode.Mouse0 + button);
        public static void MouseUp(int button) => Release(KeyCode.Mouse0 + button);
        public static void SetMousePosition(Vector3 position) => Input.mousePosition = position;

        /// <summary>The context that PlayerInput hands to an action's handler.</summary>
        public static InputAction.CallbackContext Context(InputActionPhase phase, object value = null) =>
            new InputAction.CallbackContext(phase, value);

        /// <summary>Runs tick once a frame after Invoke (audio time, tweens) until it returns false; a new tick for the same key replaces the old.</summary>
        internal static void Tick(object key, Func<bool> tick)
        {
            tickers.RemoveAll(t => t.key == key);
            tickers.Add((key, tick));
        }

        // --- objects ---
        internal static void Register(GameObject go) => objects.Add(go);
        internal static IEnumerable<GameObject> SceneObjects() => objects.Where(g => !g.destroyed).ToList();
        public static IEnumerable<GameObject> AllObjects() => SceneObjects();

        internal static void MakeAsset(GameObject go)
        {
            foreach (Transform t in go.transform.SelfAndDescendants())
            {
                t.gameObject.isAsset = true;
                objects.Remove(t.gameObject);
            }
        }

        static IEnumerable<Behaviour> Running() =>
            SceneObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<Behaviour>()).ToList()
                .Where(b => !b.destroyed && b.enabled && b.awoken && b.gameObject.activeInHierarchy);

        static void RunStarts()
        {
            foreach (Behaviour b in Running().Where(b => !b.started).ToList())
                if (!b.destroyed && b.enabled && b.gameObject.activeInHierarchy && !b.started)
                {
                    b.started = true;
                    object r = Send(b, "Start");
                    if (r is IEnumerator e && b is MonoBehaviour mb) StartCoroutine(mb, e);
                }
        }

        internal static void Wake(Component c)
        {
            if (c is Behaviour b)
            {
                if (!b.awoken) { b.awoken = true; Send(b, "Awake"); }
                if (b.enabled && !b.destroyed && b.gameObject.activeInHierarchy) Send(b, "OnEnable");
            }
            else c.OnActivated();
        }

        internal static void ActiveChanged(GameObject go, bool nowActive)
        {
            foreach (Transform t in go.transform.SelfAndDescendants().ToList())
            {
                if (t.gameObject != go && !t.gameObject.activeSelf) continue;
                if (t.gameObject.isAsset) continue;
                foreach (Component c in t.gameObject.components.ToList())
                {
                    if (nowActive) Wake(c);
                    else if (c is Behaviour b && b.awoken && b.enabled) Send(b, "OnDisable");
                }
                if (!nowActive) coroutines.RemoveAll(co => co.owner.gameObject == t.gameObject);
            }
        }

        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
        internal static MethodInfo FindMethod(Type type, string name, int parameters)
        {
            if (methods.TryGetValue((type, name, parameters), out MethodInfo m)) return m;
            for (Type t = type; t != null && m == null; t = t.BaseType)
                m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == parameters);
            return methods[(type, name, parameters)] = m;
        }

        /// <summary>Calls a script's message (Update, OnTriggerEnter, an animation event ...) by name, as Unity does.</summary>
        public static object Send(Component target, string message, params object[] args)
        {
            MethodInfo m = FindMethod(target.GetType(), message, args.Length);
            if (m == null) return null;
            return Call(() => m.Invoke(target, args.Length == 0 ? null : args));
        }

        internal static object Call(Func<object> action)
        {
            try { return action(); }
            catch (Exception e)
            {
                Exception inner = e is TargetInvocationException t && t.InnerException != null ? t.InnerException : e;
                if (throwErrors) ExceptionDispatchInfo.Capture(inner).Throw();
                errors.Add(inner);
                return null;
            }
        }

        // --- Instantiate ---
        internal static T Clone<T>(T original, Vector3? position, Quaternion? rotation, Transform parent) where T : Object
        {
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject copy = CopyTree(source, map);
            foreach (var pair in map.ToList())
                if (pair.Key is Component src && !(src is Transform)) CopyFields(src, (Component)pair.Value, map);
            copy.name = source.name + "(Clone)";
            if (parent != null) copy.transform.SetParent(parent, position.HasValue);
            if (position.HasValue) { copy.transform.position = position.Value; copy.transform.rotation = rotation.Value; }
            foreach (Transform t in copy.transform.SelfAndDescendants())
                if (!t.gameObject.isAsset && !objects.Contains(t.gameObject)) objects.Add(t.gameObject);
            if (copy.activeInHierarchy) ActiveChanged(copy, true);
            return (T)map[original];
        }

        static GameObject CopyTree(GameObject source, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(source.name, false) { tag = source.tag, layer = source.layer, active = source.active };
            copy.components.Clear();
            map[source] = copy;
            foreach (Component c in source.components)
            {
                Component n;
                if (c.GetType().Assembly == typeof(Host).Assembly)
                {
                    n = (Component)c.CloneFields();
                    n.OnCloned();
                }
                else n = (Component)Activator.CreateInstance(c.GetType(), true);
                n.gameObject = copy;
                n.destroyed = false;
                if (n is Behaviour b) { b.awoken = b.started = false; b.enabled = ((Behaviour)c).enabled; }
                copy.components.Add(n);
                map[c] = n;
            }
            foreach (Transform child in source.transform.children.ToList())
                CopyTree(child.gameObject, map).transform.SetParent(copy.transform, false);
            return copy;
        }

        static void CopyFields(Component src, Component dst, Dictionary<Object, Object> map)
        {
            for (Type t = src.GetType(); t != null && t.Assembly != typeof(Host).Assembly; t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsNotSerialized || !(f.IsPublic || f.IsDefined(typeof(SerializeField)))) continue;
                    f.SetValue(dst, CopyValue(f.GetValue(src), map));
                }
        }

        static object CopyValue(object value, Dictionary<Object, Object> map)
        {
            switch (value)
            {
                case Object o: return map.TryGetValue(o, out Object m) ? m : o;
                case Array a:
                    var copy = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                    for (int i = 0; i < a.Length; i++) copy.SetValue(CopyValue(a.GetValue(i), map), i);
                    return copy;
                case IList list when value.GetType().IsGenericType:
                    var l = (IList)Activator.CreateInstance(value.GetType());
                    foreach (object item in list) l.Add(CopyValue(item, map));
                    return l;
                // Any other object, including an instance of a serializable class, is shared
                // between the original and the clone here, whereas Unity's Instantiate makes a
                // separate copy of such a value.
                default: return value;
            }
        }

        // --- Destroy ---
        internal static void DestroyNow(Object obj)
        {
            if (obj == null) return;
            if (obj is GameObject go)
            {
                var all = go.transform.SelfAndDescendants().ToList();
                foreach (Transform t in all)
                    foreach (Component c in t.gameObject.components.ToList()) Teardown(c);
                foreach (Transform t in all) { t.gameObject.destroyed = true; objects.Remove(t.gameObject); }
                go.transform.parent?.children.Remove(go.transform);
            }
            else if (obj is Component c && !(c is Transform))
            {
                Teardown(c);
                c.gameObject.components.Remove(c);
            }
        }

        static void Teardown(Component c)
        {
            if (c is Behaviour b && b.awoken)
            {
                if (b.enabled && b.gameObject.activeInHierarchy) Send(b, "OnDisable");
                Send(b, "OnDestroy");
            }
            c.destroyed = true;
            coroutines.RemoveAll(co => co.owner == c);
            invokes.RemoveAll(i => i.owner == c);
        }

        // --- scenes ---
        static void LoadPendingScene()
        {
            string name = pendingScene;
            pendingScene = null;
            // Unlike Unity's scene load, no objects of the new scene are made here: only the old
            // roots that are not kept are destroyed, and SceneManager is told the new name.
            foreach (GameObject root in SceneObjects().Where(g => g.transform.parent == null && !g.keptOnLoad).ToList()) DestroyNow(root);
            destroyQueue.RemoveAll(d => d.obj == null);
            SceneManager.SetActive(name);
        }

        // --- coroutines and Invoke ---
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var co = new Coroutine { owner = owner };
            co.stack.Push(routine);
            coroutines.Add(co);
            Step(co);
            return co;
        }

        static void Step(Coroutine co)
        {
            co.lastFrame = Time.frameCount;
            co.waitingOn = null;
            while (co.stack.Count > 0)
            {
                IEnumerator e = co.stack.Peek();
                bool more = false;
                // If MoveNext throws while throwErrors is off, more stays false, so only the
                // innermost enumerator is dropped and any outer one resumes. In Unity an exception
                // ends the whole coroutine.
                Call(() => more = e.MoveNext());
                if (!more) { co.stack.Pop(); continue; }
                object y = e.Current;
                if (y is IEnumerator nested) { co.stack.Push(nested); continue; }
                // Any other yielded value, such as WaitForEndOfFrame or WaitForFixedUpdate, is
                // treated like null. The coroutine then resumes in the next frame's coroutine pass
                // after Update, not at the end of the current frame or after FixedUpdate as in
                // Unity.
                co.waitingOn = y switch
                {
                    WaitForSeconds w => (object)(Time.time + w.seconds),
                    WaitForSecondsRealtime r => new Func<bool>(() => Time.unscaledTime < r.until),
                    _ => y,
                };
                if (y is WaitForSecondsRealtime rt) rt.until = Time.unscaledTime + rt.seconds;
                return;
            }
            co.done = true;
            coroutines.Remove(co);
        }

        static bool Waiting(Coroutine co) => co.waitingOn switch
        {
            float until => Time.time < until,
            Coroutine other => !other.done,
            Func<bool> keepWaiting => keepWaiting(),
            _ => false,
        };

        static void RunCoroutines()
        {
            foreach (Coroutine co in coroutines.ToList())
            {
                if (!coroutines.Contains(co) || co.lastFrame == Time.frameCount) continue;
                if (co.owner.destroyed || !co.owner.gameObject.activeInHierarchy) { coroutines.Remove(co); continue; }
                if (!Waiting(co)) Step(co);
            }
        }

        static void RunInvokes()
        {
            foreach (Invocation i in invokes.ToList())
            {
                if (!invokes.Contains(i) || Time.time < i.due) continue;
                invokes.Remove(i);
                if (!i.owner.destroyed) Call(() => FindMethod(i.owner.GetType(), i.method, 0)?.Invoke(i.owner, null));
            }
        }
    }
}
