// The Unity player's part: puts up scenes from the table, runs frames, sets animation-event values
// when a clip would end, and prints what each frame changed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using TMPro;
using UnityEngine;

namespace Player
{
    public sealed class Host
    {
        private readonly TextWriter output;
        private readonly List<string> lines = new List<string>();
        private readonly Dictionary<object, string> shownText = new Dictionary<object, string>(ReferenceEqualityComparer.Instance);
        private readonly List<(Component target, string member, object value, int frame)> clipEnds = new List<(Component, string, object, int)>();
        private List<string> lastDraws = new List<string>();
        private readonly List<(Type type, string member, object value, float seconds)> clipRules = new List<(Type, string, object, float)>();
        private readonly HashSet<(Component, string)> clipSeen = new HashSet<(Component, string)>();

        public Host(TextWriter output)
        {
            this.output = output;
            Engine.Reset();
            Engine.Output = line => lines.Add(line);
            Engine.ObjectCreated = go => lines.Add("+ " + go.name);
            Engine.ObjectDestroyed = go => lines.Add("- " + go.name);
            Engine.SceneLoaded = name => Scenes.PutUp(name, this);
            UnityEngine.SceneManagement.SceneManager.BuildScenes.Clear();
            UnityEngine.SceneManagement.SceneManager.BuildScenes.AddRange(Scenes.Order);
        }

        /// <summary>Puts up the first scene of the build.</summary>
        public void Boot() { LoadFirst(Scenes.Order[0]); }

        /// <summary>Puts up a scene at once, as the player does for the first scene.</summary>
        public void LoadFirst(string scene)
        {
            UnityEngine.SceneManagement.SceneManager.LoadScene(scene);
            Engine.Frame();
            Flush();
        }

        /// <summary>What an animation event would do when a clip of <paramref name="seconds"/> ends on a live object.</summary>
        public void ClipEnd(Component target, string member, object value, float seconds)
        {
            clipEnds.Add((target, member, value, Engine.FrameCount + (int)Math.Round(seconds * 60)));
        }

        /// <summary>The same for every object of type <typeparamref name="T"/> made from now on: its clip ends <paramref name="seconds"/> after it appears.</summary>
        public void ClipEndOnEach<T>(string member, object value, float seconds) where T : Component
        {
            if (!clipRules.Contains((typeof(T), member, value, seconds))) clipRules.Add((typeof(T), member, value, seconds));
        }

        public void Frame(params KeyCode[] keys)
        {
            Input.SetKeys(keys);
            foreach (var rule in clipRules)
                foreach (Component c in UnityEngine.Object.FindObjectsOfType<Component>())
                    if (rule.type.IsInstanceOfType(c) && clipSeen.Add((c, rule.member))) ClipEnd(c, rule.member, rule.value, rule.seconds);
            RunClipEnds();
            Engine.Frame();
            Flush();
        }

        private void RunClipEnds()
        {
            foreach (var clip in clipEnds.ToArray())
            {
                if (clip.target == null) { clipEnds.Remove(clip); continue; }
                if (Engine.FrameCount < clip.frame) continue;
                clipEnds.Remove(clip);
                const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
                PropertyInfo p = clip.target.GetType().GetProperty(clip.member, flags);
                if (p != null) p.SetValue(clip.target, clip.value);
                else clip.target.GetType().GetField(clip.member, flags).SetValue(clip.target, clip.value);
            }
        }

        private void Flush()
        {
            foreach (Component c in UnityEngine.Object.FindObjectsOfType<Component>())
            {
                string text = TextOf(c);
                if (text == null) continue;
                if (shownText.TryGetValue(c, out string old) && old == text) continue;
                shownText[c] = text;
                if (text.Length > 0) lines.Add("label " + c.name + ": " + text.Replace("\n", "\\n"));
            }
            if (!GUIDrawsEqual())
            {
                lastDraws = new List<string>(GUI.Draws);
                foreach (string d in lastDraws) lines.Add("draw " + d);
            }
            foreach (string s in AudioSource.Played) lines.Add("sound " + s);
            AudioSource.Played.Clear();
            if (lines.Count == 0) return;
            output.WriteLine("frame " + Engine.FrameCount + ":");
            foreach (string l in lines) output.WriteLine("  " + l);
            lines.Clear();
        }

        private bool GUIDrawsEqual()
        {
            if (GUI.Draws.Count != lastDraws.Count) return false;
            for (int i = 0; i < lastDraws.Count; i++)
                if (GUI.Draws[i] != lastDraws[i]) return false;
            return true;
        }

        private static string TextOf(Component c)
        {
            switch (c)
            {
                case UILabel l: return l.text;
                case TMP_Text t: return t.text;
                case TextMesh m: return m.text;
                case GUIText g: return g.text;
                case UnityEngine.UI.Text u: return u.text;
                default: return null;
            }
        }

        /// <summary>Runs a script of lines: key names held for one frame, an empty line for a frame with no key, "wait N" for N frames.</summary>
        public void Run(TextReader input, bool realTime)
        {
            DateTime next = DateTime.UtcNow;
            string line;
            while (!Engine.QuitRequested && (line = input.ReadLine()) != null)
            {
                line = line.Trim();
                int frames = 1;
                List<KeyCode> keys = new List<KeyCode>();
                if (line.StartsWith("wait ")) frames = int.Parse(line.Substring(5));
                else foreach (string name in line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
                    keys.Add((KeyCode)Enum.Parse(typeof(KeyCode), name, true));
                for (int i = 0; i < frames && !Engine.QuitRequested; i++)
                {
                    if (realTime)
                    {
                        next = next.AddTicks(TimeSpan.TicksPerSecond / 60);
                        TimeSpan sleep = next - DateTime.UtcNow;
                        if (sleep > TimeSpan.Zero) System.Threading.Thread.Sleep(sleep);
                    }
                    Frame(keys.ToArray());
                }
            }
        }
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            Host host = new Host(Console.Out);
            host.Boot();
            host.Run(Console.In, true);
        }
    }
}
