// Stand-in for the Unity engine's scenes. Scene files are not read: the host hands Host.Scenes what
// each scene holds, by name.
using System;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public enum LoadSceneMode
    {
        Single,
        Additive
    }

    public static class SceneManager
    {
        private static Scene active;
        public static event Action<Scene, LoadSceneMode> sceneLoaded;

        public static Scene GetActiveScene() => active;

        // Destroys the scene being left, all but what DontDestroyOnLoad kept, builds the named one,
        // then raises sceneLoaded with it.
        public static void LoadScene(string sceneName)
        {
            Action build = Host.Scenes[sceneName];
            GameObject.live.RemoveAll(g => !g.keep);
            active = new Scene { name = sceneName };
            build();
            sceneLoaded?.Invoke(active, LoadSceneMode.Single);
        }

        internal static void Reset()
        {
            active = default;
            sceneLoaded = null;
        }
    }
}
