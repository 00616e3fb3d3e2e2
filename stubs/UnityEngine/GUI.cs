// Stand-in for Unity's immediate-mode GUI: draws are recorded each frame for the host to print.
// Not Unity's code. No button is ever clicked (there is no mouse).
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Records each draw as a text line in GUI.Draws, which Reset clears every frame. Unlike Unity,
    /// buttons always return false, and style, scale mode, matrix and color never affect what is
    /// recorded. A copied GUIStyle keeps only fontSize.
    /// </summary>
    public class GUIStyle
    {
        public GUIStyle() { }
        public GUIStyle(GUIStyle other) { fontSize = other.fontSize; }
        public int fontSize { get; set; }
        public Font font { get; set; }
        public GUIStyleState normal { get; set; } = new GUIStyleState();
        public TextAnchor alignment { get; set; }
    }

    public class GUIStyleState
    {
        public Color textColor { get; set; } = Color.white;
        public Texture2D background { get; set; }
    }

    public class Font : Object { }

    public enum TextAnchor { UpperLeft = 0, UpperCenter = 1, UpperRight = 2, MiddleLeft = 3, MiddleCenter = 4, MiddleRight = 5, LowerLeft = 6, LowerCenter = 7, LowerRight = 8 }

    public static class GUI
    {
        /// <summary>This frame's draws, one line each: "texture rect" or "button label rect".</summary>
        public static readonly List<string> Draws = new List<string>();

        public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;
        public static Color color { get; set; } = Color.white;
        public static int depth { get; set; }

        internal static void Reset() { Draws.Clear(); matrix = Matrix4x4.identity; color = Color.white; }

        private static string NameOf(Texture t) { return t == null ? "(none)" : t.name; }

        public static void DrawTexture(Rect position, Texture image) { Draws.Add(NameOf(image) + " " + position); }
        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode) { DrawTexture(position, image); }
        public static bool Button(Rect position, string text) { Draws.Add("button '" + text + "' " + position); return false; }
        public static bool Button(Rect position, Texture image) { Draws.Add("button " + NameOf(image) + " " + position); return false; }
        public static void Label(Rect position, string text) { Draws.Add("label '" + text + "' " + position); }
        public static void Label(Rect position, string text, GUIStyle style) { Label(position, text); }
        public static void Box(Rect position, string text) { Draws.Add("box '" + text + "' " + position); }
    }

    public enum ScaleMode { StretchToFill = 0, ScaleAndCrop = 1, ScaleToFit = 2 }
}
