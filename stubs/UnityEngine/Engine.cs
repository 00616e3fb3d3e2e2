// The stand-in engine's frame loop: not part of Unity's API, but the part of the Unity player
// that the host (player/ or a test) drives. It keeps the live objects, calls the lifecycle
// methods, runs coroutines and Invoke, carries out destroys and scene loads at the end of a frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Runs the player loop that the host drives. Each Frame advances time, wakes and starts new
    /// scripts, and calls the update messages. It then steps Invoke and coroutines and finally
    /// carries out due destroys and any pending scene load. Objects made inside Build or Clone are
    /// woken together once the outermost call ends, through the shared building count.
    /// </summary>
    public static class Engine
    {
        internal sealed class PendingInvoke
        {
            public readonly string Method;
            public float When;
            public readonly float Repeat;
            public PendingInvoke(string method, float when, float repeat) { Method = method; When = when; Repeat = repeat; }
        }

        private sealed class PendingDestroy
        {
            public Object Target;
            public float When;
        }

        private static readonly List<GameObject> live = new List<GameObject>();
        private static readonly List<MonoBehaviour> pendingAwake = new List<MonoBehaviour>();
        private static readonly List<MonoBehaviour> pendingStart = new List<MonoBehaviour>();
        private static readonly List<AudioSource> pendingPlay = new List<AudioSource>();
        private static readonly List<PendingDestroy> destroys = new List<PendingDestroy>();
        private static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        private static int building;

        /// <summary>Every error a script threw during a frame; as in Unity, the frame goes on.</summary>
        public static readonly List<Exception> Errors = new List<Exception>();

        /// <summary>Where Debug.Log and the engine's notices go.</summary>
        public static Action<string> Output = Console.WriteLine;

        /// <summary>Told after a scene load has cleared the old scene: the host puts up the new one.</summary>
        public static Action<string> SceneLoaded;

        public static Action<GameObject> ObjectCreated;
        public static Action<GameObject> ObjectDestroyed;

        /// <summary>Set by Application.Quit.</summary>
        public static bool QuitRequested { get; internal set; }

        public static int FrameCount { get; private set; }

        internal static string PendingScene;
        internal static readonly List<AsyncOperation> pendingAsync = new List<AsyncOperation>();

        /// <summary>Clears every object and all engine state, for a fresh start.</summary>
        public static void Reset()
        {
            foreach (GameObject go in live.ToArray()) go.destroyed = true;
            live.Clear();
            pendingAwake.Clear();
            pendingStart.Clear();
            pendingPlay.Clear();
            destroys.Clear();
            pendingAsync.Clear();
            PendingScene = null;
            Errors.Clear();
            QuitRequested = false;
            FrameCount = 0;
            building = 0;
            Time.Reset();
            Screen.Reset();
            Input.Reset();
            GUI.Reset();
            AudioSource.Played.Clear();
            SceneManagement.SceneManager.Reset();
        }

        /// <summary>A prefab: a template object that takes no part in frames until instantiated.</summary>
        public static GameObject Prefab(string name, Transform parent = null)
        {
            GameObject go = new GameObject(name, true);
            if (!ReferenceEquals(parent, null)) go.transform.SetParent(parent, false);
            return go;
        }

        /// <summary>Runs <paramref name="build"/> with Awake held back, then wakes what it made, as a scene load does.</summary>
        public static void Build(Action build)
        {
            building++;
            try { build(); }
            finally { building--; }
            if (building == 0) FlushAwake();
        }

        internal static void Register(GameObject go)
        {
            live.Add(go);
            ObjectCreated?.Invoke(go);
        }

        internal static IEnumerable<GameObject> LiveObjects()
        {
            foreach (GameObject go in live.ToArray())
                if (!go.destroyed && !go.isTemplateObject) yield return go;
        }

        internal static void ComponentAdded(Component c)
        {
            if (c is AudioSource source && !c.gameObject.isTemplateObject) pendingPlay.Add(source);
            if (!(c is MonoBehaviour mb) || c.gameObject.isTemplateObject) return;
            pendingAwake.Add(mb);
            if (building == 0) FlushAwake();
        }

        internal static void ActiveChanged(GameObject go, bool nowActive)
        {
            foreach (MonoBehaviour mb in go.GetComponentsInChildren<MonoBehaviour>(true))
            {
                if (!mb.awoken) { if (nowActive) pendingAwake.Add(mb); continue; }
                if (mb.enabled) CallMessage(mb, nowActive ? "OnEnable" : "OnDisable");
            }
            if (nowActive && building == 0) FlushAwake();
        }

        private static void FlushAwake()
        {
            while (true)
            {
                MonoBehaviour next = pendingAwake.Find(mb => !mb.destroyed && !mb.owner.isTemplateObject && mb.owner.activeInHierarchy);
                if (next == null) break;
                pendingAwake.Remove(next);
                next.awoken = true;
                CallMessage(next, "Awake");
                if (next.enabled && !next.destroyed) CallMessage(next, "OnEnable");
                pendingStart.Add(next);
            }
            pendingAwake.RemoveAll(mb => mb.destroyed);
            // An AudioSource with Play On Awake starts its clip when its object first becomes active.
            foreach (AudioSource source in pendingPlay.FindAll(a => a.destroyed || a.owner.activeInHierarchy))
            {
                pendingPlay.Remove(source);
                if (!source.destroyed && source.enabled && source.playOnAwake && source.clip != null) source.Play();
            }
        }

        private static void FlushStart()
        {
            foreach (MonoBehaviour mb in pendingStart.ToArray())
            {
                if (mb.destroyed) { pendingStart.Remove(mb); continue; }
                if (!mb.enabled || !mb.owner.activeInHierarchy) continue;
                pendingStart.Remove(mb);
                mb.started = true;
                CallMessage(mb, "Start");
            }
        }

        private static MethodInfo FindMethod(Type type, string name)
        {
            if (methods.TryGetValue((type, name), out MethodInfo found)) return found;
            for (Type t = type; t != null && found == null; t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == name && m.GetParameters().Length <= 1) { found = m; break; }
            }
            methods[(type, name)] = found;
            return found;
        }

        internal static bool CallMessage(Component c, string name) { return CallMessage(c, name, null); }

        /// <summary>Calls a message method by name, as Unity does; returns whether the component had it.</summary>
        internal static bool CallMessage(Component c, string name, object arg)
        {
            MethodInfo m = FindMethod(c.GetType(), name);
            if (m == null) return false;
            object result = Run(() => m.Invoke(c, m.GetParameters().Length == 1 ? new[] { arg } : null));
            if (result is IEnumerator routine && c is MonoBehaviour mb) mb.StartCoroutine(routine);
            return true;
        }

        private static object Run(Func<object> call)
        {
            try { return call(); }
            catch (Exception e)
            {
                Exception inner = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
                Errors.Add(inner);
                Debug.LogError(inner.GetType().Name + ": " + inner.Message + "\n" + inner.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Inactive objects are skipped but their coroutines are kept, so these resume on
        /// reactivation; Unity stops them when the GameObject is deactivated.
        /// </summary>
        private static List<MonoBehaviour> Running()
        {
            List<MonoBehaviour> list = new List<MonoBehaviour>();
            foreach (GameObject go in LiveObjects())
            {
                if (!go.activeInHierarchy) continue;
                foreach (Component c in go.components.ToArray())
                    if (c is MonoBehaviour mb && mb.started && !mb.destroyed) list.Add(mb);
            }
            return list;
        }

        private static void CallAll(string name)
        {
            foreach (MonoBehaviour mb in Running())
                if (mb.enabled && !mb.destroyed && mb.owner.activeInHierarchy) CallMessage(mb, name);
        }

        /// <summary>One frame of the Unity player.</summary>
        public static void Frame()
        {
            FrameCount++;
            Time.Advance();
            GUI.Reset();
            FlushAwake();
            FlushStart();
            // Called exactly once per frame here, whereas Unity may call FixedUpdate zero or
            // several times a frame depending on the fixed timestep.
            CallAll("FixedUpdate");
            CallAll("Update");
            RunInvokes();
            RunCoroutines();
            FlushStart();
            CallAll("LateUpdate");
            CallAll("OnGUI");
            RunDestroys();
            RunSceneLoad();
            Input.EndFrame();
        }

        private static void RunInvokes()
        {
            foreach (MonoBehaviour mb in Running())
            {
                foreach (PendingInvoke inv in mb.invokes.ToArray())
                {
                    if (inv.When > Time.time + 1e-5f || mb.destroyed) continue;
                    if (inv.Repeat < 0) mb.invokes.Remove(inv);
                    else inv.When += inv.Repeat;
                    // A name the script lacks just makes CallMessage return false, so nothing is
                    // logged, unlike Unity, which logs that the method couldn't be called.
                    CallMessage(mb, inv.Method);
                }
            }
        }

        internal static void Step(Coroutine c)
        {
            c.waitingOn = null;
            c.lastFrame = FrameCount;
            object moved = Run(() => c.routine.MoveNext());
            if (!(moved is bool more) || !more)
            {
                c.done = true;
                c.owner.coroutines.Remove(c);
                return;
            }
            object current = c.routine.Current;
            if (current is WaitForSeconds w) w.until = Time.time + w.seconds;
            if (current is IEnumerator nested) current = c.owner.StartCoroutine(nested);
            c.waitingOn = current;
        }

        private static bool Ready(object waiting)
        {
            switch (waiting)
            {
                case null: return true;
                case WaitForSeconds w: return Time.time + 1e-5f >= w.until;
                case Coroutine other: return other.done;
                case AsyncOperation op: return op.isDone;
                case CustomYieldInstruction custom: return !custom.keepWaiting;
                default: return true;
            }
        }

        private static void RunCoroutines()
        {
            foreach (MonoBehaviour mb in Running())
            {
                foreach (Coroutine c in mb.coroutines.ToArray())
                {
                    if (c.done || c.lastFrame == FrameCount || mb.destroyed) continue;
                    if (Ready(c.waitingOn)) Step(c);
                }
            }
        }

        internal static void QueueDestroy(Object obj, float delay)
        {
            if (obj.destroyQueued && delay <= 0) { destroys.RemoveAll(d => d.Target == (object)obj); }
            obj.destroyQueued = true;
            destroys.Add(new PendingDestroy { Target = obj, When = Time.time + delay });
        }

        private static void RunDestroys()
        {
            foreach (PendingDestroy d in destroys.ToArray())
            {
                if (d.When > Time.time + 1e-5f) continue;
                destroys.Remove(d);
                DestroyNow(d.Target);
            }
        }

        internal static void DestroyNow(Object obj)
        {
            if (ReferenceEquals(obj, null) || obj.destroyed) return;
            if (obj is GameObject go)
            {
                foreach (Transform child in go.transform.children.ToArray()) DestroyNow(child.gameObject);
                foreach (Component c in go.components.ToArray()) DestroyComponent(c);
                go.destroyed = true;
                Transform parent = go.transform.parent;
                if (!ReferenceEquals(parent, null)) parent.children.Remove(go.transform);
                live.Remove(go);
                ObjectDestroyed?.Invoke(go);
            }
            else if (obj is Component comp)
            {
                // Silently does nothing here; Unity logs an error when asked to destroy a
                // Transform.
                if (comp is Transform) return;
                DestroyComponent(comp);
                comp.owner.components.Remove(comp);
            }
            else obj.destroyed = true;
        }

        private static void DestroyComponent(Component c)
        {
            if (c is MonoBehaviour mb)
            {
                if (mb.awoken)
                {
                    if (mb.enabled && mb.owner.activeInHierarchy) CallMessage(mb, "OnDisable");
                    CallMessage(mb, "OnDestroy");
                }
                mb.StopAllCoroutines();
                mb.invokes.Clear();
            }
            c.destroyed = true;
        }

        private static void RunSceneLoad()
        {
            foreach (AsyncOperation op in pendingAsync.ToArray())
            {
                if (!op.allowSceneActivation) continue;
                pendingAsync.Remove(op);
                PendingScene = op.sceneName;
                op.Finish();
            }
            if (PendingScene == null) return;
            string scene = PendingScene;
            PendingScene = null;
            foreach (GameObject go in LiveObjects())
                if (go.transform.parent == null && !go.keepOnLoad) DestroyNow(go);
            destroys.RemoveAll(d => d.Target.destroyed);
            SceneManagement.SceneManager.SetActive(scene);
            Output?.Invoke("[scene] " + scene);
            if (SceneLoaded != null) Build(() => SceneLoaded(scene));
        }

        /// <summary>Instantiate: copies a whole hierarchy with its components.</summary>
        internal static Object Clone(Object original, Vector3? position, Quaternion? rotation, Transform parent)
        {
            if (ReferenceEquals(original, null)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            if (source == null)
            {
                // Anything that is not a GameObject or a component gets only a shallow member
                // copy, not Unity's serialized deep copy.
                MethodInfo copy = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);
                Object plain = (Object)copy.Invoke(original, null);
                return plain;
            }
            Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            GameObject made = null;
            building++;
            try
            {
                made = CloneTree(source, map, source.name + "(Clone)");
                foreach (KeyValuePair<object, object> pair in map)
                    if (pair.Key is Component from && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);
                if (!ReferenceEquals(parent, null)) made.transform.SetParent(parent, false);
                if (position.HasValue) made.transform.position = position.Value;
                if (rotation.HasValue) made.transform.rotation = rotation.Value;
            }
            finally { building--; }
            if (building == 0) FlushAwake();
            if (original is Component oc) return (Object)map[oc];
            return made;
        }

        private static GameObject CloneTree(GameObject source, Dictionary<object, object> map, string name)
        {
            GameObject copy = new GameObject(name, false);
            copy.tag = source.tag;
            copy.layer = source.layer;
            copy.activeSelfFlag = source.activeSelfFlag;
            copy.transform.localPosition = source.transform.localPosition;
            copy.transform.localRotation = source.transform.localRotation;
            copy.transform.localScale = source.transform.localScale;
            map[source] = copy;
            map[source.transform] = copy.transform;
            foreach (Component c in source.components)
            {
                if (c is Transform || c.destroyed) continue;
                Component nc = (Component)Activator.CreateInstance(c.GetType(), true);
                nc.owner = copy;
                copy.components.Add(nc);
                map[c] = nc;
                if (c is Behaviour b) ((Behaviour)nc).enabled = b.enabled;
                if (nc is MonoBehaviour mb) pendingAwake.Add(mb);
                if (nc is AudioSource audio) pendingPlay.Add(audio);
            }
            foreach (Transform child in source.transform.children)
            {
                if (child.gameObject.destroyed) continue;
                GameObject childCopy = CloneTree(child.gameObject, map, child.gameObject.name);
                childCopy.transform.SetParent(copy.transform, false);
            }
            return copy;
        }

        private static void CopyFields(Component from, Component to, Dictionary<object, object> map)
        {
            bool script = from.GetType().Assembly != typeof(Engine).Assembly;
            for (Type t = from.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (script && !f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
                    if (f.IsInitOnly || f.IsNotSerialized) continue;
                    f.SetValue(to, Remap(f.GetValue(from), map));
                }
            }
        }

        private static object Remap(object value, Dictionary<object, object> map)
        {
            if (value == null) return null;
            if (map.TryGetValue(value, out object mapped)) return mapped;
            if (value is Array array && !(value is string))
            {
                Array copy = (Array)array.Clone();
                for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(copy.GetValue(i), map), i);
                return copy;
            }
            if (value is IList list && value.GetType().IsGenericType)
            {
                IList copy = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list) copy.Add(Remap(item, map));
                return copy;
            }
            // Any other object, such as a Serializable class instance or a dictionary, is shared
            // between the original and the clone. Unity copies serialized classes by value
            // instead.
            return value;
        }
    }
}
