// Stand-in for Unity's GameObject: a named, tagged holder of components in a hierarchy. Not
// Unity's code. Objects are looked up among the live objects of the stand-in engine.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Keeps a component list headed by its own Transform and registers with the engine unless it
    /// is a template, so prefabs and their children stay out of frames and lookups. SetActive tells
    /// the engine only when activeInHierarchy actually flips. Find and the tag searches scan the
    /// engine's live objects in registration order.
    /// </summary>
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool activeSelfFlag = true;
        internal bool keepOnLoad;
        internal bool isTemplate;
        private Transform ownTransform;

        /// <summary>
        /// Any string is accepted here, while Unity throws for a tag not defined in the project.
        /// </summary>
        public string tag { get; set; } = "Untagged";
        /// <summary>
        /// Any integer is stored, while Unity rejects layers outside 0 to 31.
        /// </summary>
        public int layer { get; set; }

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, false) { }

        internal GameObject(string name, bool template)
        {
            this.name = name;
            isTemplate = template;
            ownTransform = new Transform();
            ownTransform.owner = this;
            components.Add(ownTransform);
            if (!template) Engine.Register(this);
        }

        public GameObject(string name, params Type[] types) : this(name)
        {
            foreach (Type t in types) AddComponent(t);
        }

        public Transform transform { get { return ownTransform; } }
        public GameObject gameObject { get { return this; } }

        public bool activeSelf { get { return activeSelfFlag; } }

        public bool activeInHierarchy
        {
            get
            {
                if (!activeSelfFlag) return false;
                Transform p = ownTransform.parent;
                return p == null || p.gameObject.activeInHierarchy;
            }
        }

        public bool isTemplateObject { get { return isTemplate || (ownTransform.parent != null && ownTransform.parent.gameObject.isTemplateObject); } }

        public void SetActive(bool value)
        {
            if (activeSelfFlag == value) return;
            bool wasActive = activeInHierarchy;
            activeSelfFlag = value;
            if (wasActive != activeInHierarchy) Engine.ActiveChanged(this, value);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type type)
        {
            // As in Unity, the components a script requires come with it.
            foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (GetComponent(r.m_Type0) == null) AddComponent(r.m_Type0);
            Component c = (Component)Activator.CreateInstance(type, true);
            c.owner = this;
            components.Add(c);
            Engine.ComponentAdded(c);
            return c;
        }

        private static bool Alive(Component c) { return !c.destroyed; }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
                if (c is T t && Alive(c)) return t;
            return default(T);
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in components)
                if (type.IsInstanceOfType(c) && Alive(c)) return c;
            return null;
        }

        public Component GetComponent(string type)
        {
            foreach (Component c in components)
                if (c.GetType().Name == type && Alive(c)) return c;
            return null;
        }

        public T[] GetComponents<T>()
        {
            List<T> list = new List<T>();
            foreach (Component c in components)
                if (c is T t && Alive(c)) list.Add(t);
            return list.ToArray();
        }

        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            T[] all = GetComponentsInChildren<T>(includeInactive);
            return all.Length > 0 ? all[0] : default(T);
        }

        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> list = new List<T>();
            Collect(this, includeInactive, list);
            return list.ToArray();
        }

        private static void Collect<T>(GameObject go, bool includeInactive, List<T> list)
        {
            if (go.destroyed || (!includeInactive && !go.activeSelfFlag)) return;
            foreach (Component c in go.components)
                if (c is T t && Alive(c)) list.Add(t);
            foreach (Transform child in go.transform.children)
                Collect(child.gameObject, includeInactive, list);
        }

        public T GetComponentInParent<T>()
        {
            for (Transform t = ownTransform; t != null; t = t.parent)
            {
                T found = t.gameObject.GetComponent<T>();
                if (found != null) return found;
            }
            return default(T);
        }

        public bool CompareTag(string t) { return tag == t; }

        public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            bool received = false;
            foreach (Component c in components.ToArray())
            {
                if (!(c is MonoBehaviour) || c.destroyed) continue;
                if (Engine.CallMessage(c, methodName, value)) received = true;
            }
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        public void BroadcastMessage(string methodName)
        {
            SendMessage(methodName, null, SendMessageOptions.DontRequireReceiver);
            foreach (Transform child in transform.children.ToArray())
                child.gameObject.BroadcastMessage(methodName);
        }

        public static GameObject Find(string name)
        {
            if (name.Contains("/"))
            {
                string[] parts = name.Trim('/').Split('/');
                foreach (GameObject go in Engine.LiveObjects())
                {
                    if (go.transform.parent != null || go.name != parts[0] || !go.activeInHierarchy) continue;
                    Transform t = go.transform;
                    for (int i = 1; i < parts.Length && t != null; i++) t = t.Find(parts[i]);
                    if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                }
                return null;
            }
            foreach (GameObject go in Engine.LiveObjects())
                if (go.name == name && go.activeInHierarchy) return go;
            return null;
        }

        public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            foreach (GameObject go in Engine.LiveObjects())
                if (go.tag == tag && go.activeInHierarchy) return go;
            return null;
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            List<GameObject> list = new List<GameObject>();
            foreach (GameObject go in Engine.LiveObjects())
                if (go.tag == tag && go.activeInHierarchy) list.Add(go);
            return list.ToArray();
        }
    }
}
