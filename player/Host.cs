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
        private readonly List<(Type type, int frames, string[] clips)> clipLoops = new List<(Type, int, string[])>();
        private readonly HashSet<string> loopingClips = new HashSet<string>();
        private readonly List<(Type type, string method, int frames, string[] clips)> clipEvents = new List<(Type, string, int, string[])>();
        private readonly Dictionary<Component, (string clip, int start)> clipsPlaying = new Dictionary<Component, (string, int)>(ReferenceEqualityComparer.Instance);

        public Host(TextWriter output)
        {
            this.output = output;
            Engine.Reset();
            // A new start makes its prefabs anew.
            Scenes.shared = null;
            Engine.Output = line => lines.Add(line);
            Engine.ObjectCreated = go => lines.Add("+ " + go.name);
            Engine.ObjectDestroyed = go => lines.Add("- " + go.name);
            Engine.SceneLoaded = name => Scenes.PutUp(name, this);
            UnityEngine.SceneManagement.SceneManager.BuildScenes.Clear();
            UnityEngine.SceneManagement.SceneManager.BuildScenes.AddRange(Scenes.Order);
        }

        /// <summary>A debug build: 03_ConsoleCheck is put up with TotalDebug set.</summary>
        public bool DebugBuild { get; private set; }

        /// <summary>A demo build: PC_HUD.DemoVerOn is set before the first scene.</summary>
        public bool DemoBuild { get; private set; }

        /// <summary>The command line: "--debug" makes the run a debug build, "--demo" a demo build.</summary>
        public void Options(params string[] args)
        {
            foreach (string arg in args)
                if (arg == "--debug") DebugBuild = true;
                else if (arg == "--demo") DemoBuild = true;
                else throw new ArgumentException("unknown option " + arg + "; the player takes --debug and --demo");
        }

        /// <summary>Puts up the first scene of the build.</summary>
        public void Boot() { LoadFirst(Scenes.Order[0]); }

        /// <summary>Puts up a scene at once, as the player does for the first scene.</summary>
        public void LoadFirst(string scene)
        {
            PC_HUD.DemoVerOn = DemoBuild;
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

        /// <summary>
        /// For every live component of type <paramref name="type"/> (made in the scene or instantiated later): each time
        /// its clip (CurrentAnimation) has played <paramref name="seconds"/>, the clip's end event sets AnimationEnd = 1.
        /// Only the named <paramref name="clips"/> carry the event, when they are named.
        /// </summary>
        public void ClipEnds(Type type, float seconds, params string[] clips)
        {
            if (!clipLoops.Exists(r => r.type == type)) clipLoops.Add((type, (int)Math.Round(seconds * 60), clips));
        }

        /// <summary>Clips that play on in a loop and carry no end event (a stance, a walk).</summary>
        public void LoopingClips(params string[] clips)
        {
            loopingClips.UnionWith(clips);
        }

        /// <summary>
        /// An event inside a clip: when one of <paramref name="clips"/> has played <paramref name="seconds"/> on a live
        /// component of type <paramref name="type"/>, the clip calls <paramref name="method"/> on its object.
        /// </summary>
        public void ClipEvent(Type type, string method, float seconds, params string[] clips)
        {
            if (!clipEvents.Exists(e => e.type == type && e.method == method)) clipEvents.Add((type, method, (int)Math.Round(seconds * 60), clips));
        }

        public void Frame(params KeyCode[] keys)
        {
            Input.SetKeys(keys);
            Component[] live = UnityEngine.Object.FindObjectsOfType<Component>();
            foreach (var rule in clipRules)
                foreach (Component c in live)
                    if (rule.type.IsInstanceOfType(c) && clipSeen.Add((c, rule.member))) ClipEnd(c, rule.member, rule.value, rule.seconds);
            RunClipEnds();
            RunClipRules(live);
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
                SetMember(clip.target, clip.member, clip.value);
            }
        }

        private const BindingFlags MemberFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        private static object Member(Component c, string name)
        {
            PropertyInfo p = c.GetType().GetProperty(name, MemberFlags);
            return p != null ? p.GetValue(c) : c.GetType().GetField(name, MemberFlags).GetValue(c);
        }

        private static void SetMember(Component c, string name, object value)
        {
            PropertyInfo p = c.GetType().GetProperty(name, MemberFlags);
            if (p != null) p.SetValue(c, value);
            else c.GetType().GetField(name, MemberFlags).SetValue(c, value);
        }

        private void RunClipRules(Component[] live)
        {
            foreach ((Type type, int frames, string[] clips) in clipLoops)
            {
                foreach (Component c in live)
                {
                    if (!type.IsInstanceOfType(c) || c == null) continue;
                    string now = (string)Member(c, "CurrentAnimation");
                    if (!clipsPlaying.TryGetValue(c, out var playing) || playing.clip != now)
                    {
                        clipsPlaying[c] = (now, Engine.FrameCount);
                        continue;
                    }
                    int played = Engine.FrameCount - playing.start;
                    foreach (var e in clipEvents)
                        if (e.type.IsInstanceOfType(c) && played == e.frames && Array.IndexOf(e.clips, now) >= 0)
                            c.SendMessage(e.method, SendMessageOptions.DontRequireReceiver);
                    if (played < frames || (int)Member(c, "AnimationEnd") != 0) continue;
                    if (clips.Length > 0 && Array.IndexOf(clips, now) < 0 || now != null && loopingClips.Contains(now)) continue;
                    // The clip has come round to its end: its event fires and it plays on from the start.
                    SetMember(c, "AnimationEnd", 1);
                    clipsPlaying[c] = (now, Engine.FrameCount);
                }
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
            host.Options(args);
            host.Boot();
            host.Run(Console.In, true);
        }
    }
}
