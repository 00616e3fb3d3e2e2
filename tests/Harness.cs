// Shared test helpers: a player host that records its output, and frame stepping.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Player;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public sealed class Harness
    {
        /// <summary>Saves go under HOME: every test run gets a home of its own, with no save in it.</summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void OwnHome()
        {
            string home = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(home, "Documents"));
            Environment.SetEnvironmentVariable("HOME", home);
            Environment.SetEnvironmentVariable("NN_SAVE_DIR", Path.Combine(home, "nn"));
            // The fresh start's statics are read now, before any test has changed them.
            _ = fresh.Count;
        }

        public readonly StringWriter Output = new StringWriter();
        public readonly Host Host;

        /// <summary>The scripts' static state as a fresh start of the program has it.</summary>
        private static readonly List<(object member, object value)> fresh = FreshStatics();

        private static List<(object, object)> FreshStatics()
        {
            List<(object, object)> values = new List<(object, object)>();
            const BindingFlags flags = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            foreach (Type t in typeof(PC_HUD).Assembly.GetTypes())
            {
                if (t.ContainsGenericParameters) continue;
                foreach (FieldInfo f in t.GetFields(flags))
                {
                    if (f.IsLiteral) continue;
                    object value = f.GetValue(null);
                    // Lists keep what a fresh start has in them (the databases read from the data files stay filled).
                    if (value is System.Collections.IList list && !(value is Array) && t != typeof(MenuDatabase))
                        values.Add((f, new System.Collections.ArrayList(list)));
                    else if (!f.IsInitOnly) values.Add((f, value));
                }
            }
            return values;
        }

        /// <summary>Puts the scripts' statics back as a fresh start of the program has them.</summary>
        public static void FreshStart()
        {
            foreach ((object member, object value) in fresh)
            {
                FieldInfo f = (FieldInfo)member;
                if (value is System.Collections.ArrayList items)
                {
                    System.Collections.IList list = (System.Collections.IList)f.GetValue(null);
                    list.Clear();
                    foreach (object item in items) list.Add(item);
                }
                else f.SetValue(null, value);
            }
        }

        /// <summary>A harness on the statics of a fresh start.</summary>
        public static Harness Fresh()
        {
            FreshStart();
            return new Harness();
        }

        public Harness()
        {
            // The scripts roll UnityEngine.Random: every test rolls the same numbers.
            UnityEngine.Random.InitState(1);
            Host = new Host(Output);
        }

        /// <summary>Runs frames until the condition holds; fails after the limit.</summary>
        public void Until(Func<bool> condition, int limit = 2000, params KeyCode[] keys)
        {
            for (int i = 0; i < limit; i++)
            {
                if (condition()) return;
                Host.Frame(keys);
            }
            Assert.True(condition(), "condition not met after " + limit + " frames\n" + Tail());
        }

        public void Frames(int count, params KeyCode[] keys)
        {
            for (int i = 0; i < count; i++) Host.Frame(keys);
        }

        /// <summary>One key press: held for a frame, then released for a frame.</summary>
        public void Press(KeyCode key)
        {
            Host.Frame(key);
            Host.Frame();
        }

        public static bool Live<T>() where T : UnityEngine.Object { return UnityEngine.Object.FindObjectOfType<T>() != null; }

        public static string Scene { get { return UnityEngine.SceneManagement.SceneManager.GetActiveScene().name; } }

        public string Tail()
        {
            string s = Output.ToString();
            return s.Length > 3000 ? s.Substring(s.Length - 3000) : s;
        }
    }
}
