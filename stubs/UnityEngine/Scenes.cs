// Stand-in for UnityEngine.SceneManagement. Not Unity's code. A load takes effect at the end of
// the frame: the old scene's objects go (but those kept by DontDestroyOnLoad), and the host is
// told the new scene's name so that it puts up its objects.
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
        public int buildIndex { get; internal set; }
        public bool IsValid() { return name != null; }
    }

    public enum LoadSceneMode { Single = 0, Additive = 1 }

    public static class SceneManager
    {
        /// <summary>The build's scene list, in order, set by the host: LoadScene(int) reads it.</summary>
        public static readonly List<string> BuildScenes = new List<string>();

        private static Scene active = new Scene { name = "", buildIndex = -1 };

        public static Scene GetActiveScene() { return active; }

        public static int sceneCountInBuildSettings { get { return BuildScenes.Count; } }

        public static void LoadScene(string sceneName) { Engine.PendingScene = sceneName; }

        public static void LoadScene(string sceneName, LoadSceneMode mode) { LoadScene(sceneName); }

        public static void LoadScene(int sceneBuildIndex) { LoadScene(BuildScenes[sceneBuildIndex]); }

        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            AsyncOperation op = new AsyncOperation(sceneName);
            Engine.pendingAsync.Add(op);
            return op;
        }

        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex) { return LoadSceneAsync(BuildScenes[sceneBuildIndex]); }

        internal static void SetActive(string sceneName)
        {
            active = new Scene { name = sceneName, buildIndex = BuildScenes.IndexOf(sceneName) };
            Time.LevelLoaded();
        }

        internal static void Reset() { active = new Scene { name = "", buildIndex = -1 }; }
    }
}
