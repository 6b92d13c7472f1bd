// Stand-in for UnityEngine.SceneManagement: LoadScene takes effect at the end of the frame (Host),
// everything not kept by DontDestroyOnLoad is destroyed and sceneLoaded is raised so that a host can
// lay out the new scene. No scene files exist.
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        static Scene active;
        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;

        public static Scene GetActiveScene() => active;
        public static void LoadScene(string sceneName) => Host.pendingScene = sceneName;
        public static void LoadScene(int sceneBuildIndex) => Host.pendingScene = Host.buildScenes[sceneBuildIndex];

        internal static void SetActive(string name)
        {
            active = new Scene { name = name };
            sceneLoaded?.Invoke(active, LoadSceneMode.Single);
        }

        /// <summary>Names the scene the host laid out first, without a load.</summary>
        internal static void Reset() { active = new Scene { name = "" }; sceneLoaded = null; }
        internal static void Name(string name) => active = new Scene { name = name };
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

    public class UnityEvent
    {
        readonly System.Collections.Generic.List<UnityAction> listeners = new System.Collections.Generic.List<UnityAction>();
        public void AddListener(UnityAction call) => listeners.Add(call);
        public void Invoke() { foreach (UnityAction a in listeners.ToArray()) Host.Call(() => { a(); return null; }); }
    }
}
