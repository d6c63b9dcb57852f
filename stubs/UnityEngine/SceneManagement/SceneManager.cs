// Stand-in for the Unity engine: scenes. Scenes are not written: loading one unloads the objects
// not kept with DontDestroyOnLoad at the end of the frame (an additive load keeps them and the
// active scene) and raises sceneLoaded, and the game's own code builds what the scene shows.
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public struct Scene
    {
        public string name { get; internal set; }
        public bool isLoaded { get { return name != null; } }
    }

    public static class SceneManager
    {
        static Scene active;
        static AsyncOperation pendingOperation;
        static LoadSceneMode pendingMode;

        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;

        public static Scene GetActiveScene() { return active; }

        public static void LoadScene(string sceneName) { LoadSceneAsync(sceneName); }
        public static AsyncOperation LoadSceneAsync(string sceneName) { return LoadSceneAsync(sceneName, LoadSceneMode.Single); }
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            EngineLoop.pendingScene = sceneName;
            pendingMode = mode;
            pendingOperation = new AsyncOperation();
            return pendingOperation;
        }

        internal static void FinishLoad()
        {
            string sceneName = EngineLoop.pendingScene;
            EngineLoop.pendingScene = null;
            if (pendingMode == LoadSceneMode.Single)
            {
                EngineLoop.UnloadScene();
                active = new Scene { name = sceneName };
            }
            pendingOperation.isDone = true;
            sceneLoaded?.Invoke(new Scene { name = sceneName }, pendingMode);
        }

        internal static void Reset() { active = default(Scene); sceneLoaded = null; }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);
}
