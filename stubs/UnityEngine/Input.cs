// Stand-in for Unity's Input and KeyCode: the keyboard state is set by the host before each frame.
// Not Unity's code. No joysticks are connected.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32,
        Equals = 61, Underscore = 95,
        Alpha0 = 48, Alpha1 = 49, Alpha2 = 50, Alpha3 = 51, Alpha4 = 52, Alpha5 = 53, Alpha6 = 54, Alpha7 = 55, Alpha8 = 56, Alpha9 = 57,
        A = 97, B = 98, C = 99, D = 100, E = 101, F = 102, G = 103, H = 104, I = 105, J = 106, K = 107, L = 108, M = 109,
        N = 110, O = 111, P = 112, Q = 113, R = 114, S = 115, T = 116, U = 117, V = 118, W = 119, X = 120, Y = 121, Z = 122,
        Delete = 127, UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276, Home = 278, End = 279,
        RightShift = 303, LeftShift = 304, RightControl = 305, LeftControl = 306, RightAlt = 307, LeftAlt = 308, Mouse0 = 323,
    }

    public static class Input
    {
        private static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
        private static readonly HashSet<KeyCode> wasHeld = new HashSet<KeyCode>();

        public static Vector3 mousePosition { get; set; }

        /// <summary>The host sets the keys held during the coming frame.</summary>
        public static void SetKeys(IEnumerable<KeyCode> keys)
        {
            held.Clear();
            foreach (KeyCode k in keys) held.Add(k);
        }

        internal static void EndFrame()
        {
            wasHeld.Clear();
            wasHeld.UnionWith(held);
        }

        internal static void Reset() { held.Clear(); wasHeld.Clear(); mousePosition = Vector3.zero; }

        internal static bool HeldLastFrame(KeyCode key) { return wasHeld.Contains(key); }

        public static bool GetKey(KeyCode key) { return held.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { return held.Contains(key) && !wasHeld.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return !held.Contains(key) && wasHeld.Contains(key); }
        public static bool anyKey { get { return held.Count > 0; } }
        public static bool anyKeyDown { get { foreach (KeyCode k in held) if (!wasHeld.Contains(k)) return true; return false; } }
        /// <summary>
        /// Mouse buttons always read as not pressed here, even though mousePosition can be set;
        /// Unity reports the real button state.
        /// </summary>
        public static bool GetMouseButton(int button) { return false; }
        public static bool GetMouseButtonDown(int button) { return false; }
        /// <summary>
        /// Axes always read 0 here, even while arrow keys are held through SetKeys; Unity's default
        /// Horizontal and Vertical axes follow those keys.
        /// </summary>
        public static float GetAxis(string axisName) { return 0f; }
        public static float GetAxisRaw(string axisName) { return 0f; }
        public static bool GetButton(string buttonName) { return false; }
        public static bool GetButtonDown(string buttonName) { return false; }
        public static string[] GetJoystickNames() { return new string[0]; }
    }
}
