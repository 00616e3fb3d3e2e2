// Stand-ins for Unity's Time, Debug, Application, Screen, Cursor, the yield instructions and
// AsyncOperation. Not Unity's code: the frame rate is fixed at 60 frames a second.
using System;

namespace UnityEngine
{
    public static class Time
    {
        public const float FrameSeconds = 1f / 60f;
        public static float timeScale { get; set; } = 1f;
        public static float time { get; private set; }
        public static float unscaledTime { get; private set; }
        /// <summary>
        /// Fixed at a sixtieth of a second times timeScale, so frames never depend on real time,
        /// unlike Unity, where it is the time the last frame took.
        /// </summary>
        public static float deltaTime { get { return FrameSeconds * timeScale; } }
        public static float unscaledDeltaTime { get { return FrameSeconds; } }
        public static float fixedDeltaTime { get; set; } = FrameSeconds;
        public static float timeSinceLevelLoad { get { return time - levelStart; } }
        public static int frameCount { get { return Engine.FrameCount; } }
        private static float levelStart;

        internal static void Advance() { time += deltaTime; unscaledTime += FrameSeconds; }
        internal static void LevelLoaded() { levelStart = time; }
        internal static void Reset() { time = 0; unscaledTime = 0; levelStart = 0; timeScale = 1f; fixedDeltaTime = FrameSeconds; }
    }

    public static class Debug
    {
        public static void Log(object message) { Engine.Output?.Invoke("[log] " + message); }
        public static void LogWarning(object message) { Engine.Output?.Invoke("[warning] " + message); }
        public static void LogError(object message) { Engine.Output?.Invoke("[error] " + message); }
        public static void LogException(Exception e) { LogError(e); }
    }

    public static class Application
    {
        public static string dataPath { get; set; } = AppContext.BaseDirectory;
        public static string persistentDataPath { get; set; } = AppContext.BaseDirectory;
        public static bool runInBackground { get; set; }
        public static int targetFrameRate { get; set; } = 60;
        /// <summary>
        /// Always LinuxPlayer in this stub, whatever machine runs it, unlike Unity, which reports
        /// the platform it runs on.
        /// </summary>
        public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }
        public static bool isPlaying { get { return true; } }
        public static string loadedLevelName { get { return SceneManagement.SceneManager.GetActiveScene().name; } }

        public static void LoadLevel(string name) { SceneManagement.SceneManager.LoadScene(name); }
        public static void LoadLevel(int index) { SceneManagement.SceneManager.LoadScene(index); }
        /// <summary>
        /// Only raises a flag and writes a line; Unity's Quit closes the player.
        /// </summary>
        public static void Quit() { Engine.QuitRequested = true; Engine.Output?.Invoke("[quit]"); }
    }

    public enum RuntimePlatform { WindowsPlayer = 2, LinuxPlayer = 13, Switch = 32 }

    public struct Resolution
    {
        public int width;
        public int height;
        public int refreshRate;
        public override string ToString() { return width + " x " + height; }
    }

    public static class Screen
    {
        public static int width { get; private set; } = 1920;
        public static int height { get; private set; } = 1080;
        public static bool fullScreen { get; set; }
        public static Resolution currentResolution { get; set; } = new Resolution { width = 1920, height = 1080, refreshRate = 60 };
        /// <summary>The display's modes: a test may give the display others, until the next Reset.</summary>
        public static Resolution[] resolutions
        {
            // Unity's resolutions has no setter; here a test can set the list, and null brings
            // back the three fixed modes.
            set { modes = value; }
            get
            {
                return modes ?? new[]
                {
                    new Resolution { width = 640, height = 360, refreshRate = 60 },
                    new Resolution { width = 1280, height = 720, refreshRate = 60 },
                    new Resolution { width = 1920, height = 1080, refreshRate = 60 },
                };
            }
        }

        private static Resolution[] modes;

        internal static void Reset()
        {
            modes = null;
            SetResolution(1920, 1080, false);
            currentResolution = new Resolution { width = 1920, height = 1080, refreshRate = 60 };
        }

        public static void SetResolution(int w, int h, bool full)
        {
            width = w;
            height = h;
            fullScreen = full;
        }
    }

    public static class Cursor
    {
        public static bool visible { get; set; } = true;
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        internal float until;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    public sealed class WaitForFixedUpdate : YieldInstruction { }

    public abstract class CustomYieldInstruction
    {
        public abstract bool keepWaiting { get; }
    }

    public sealed class WaitUntil : CustomYieldInstruction
    {
        private readonly Func<bool> predicate;
        public WaitUntil(Func<bool> predicate) { this.predicate = predicate; }
        public override bool keepWaiting { get { return !predicate(); } }
    }

    public sealed class WaitWhile : CustomYieldInstruction
    {
        private readonly Func<bool> predicate;
        public WaitWhile(Func<bool> predicate) { this.predicate = predicate; }
        public override bool keepWaiting { get { return predicate(); } }
    }

    public class AsyncOperation : YieldInstruction
    {
        internal readonly string sceneName;
        public bool allowSceneActivation { get; set; } = true;
        public bool isDone { get; private set; }
        public float progress { get { return isDone ? 1f : 0.9f; } }
        internal AsyncOperation(string sceneName) { this.sceneName = sceneName; }
        internal void Finish() { isDone = true; }
    }
}
