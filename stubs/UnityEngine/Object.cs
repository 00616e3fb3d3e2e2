// Stand-in for Unity's UnityEngine.Object: the base of every engine object. Not Unity's code:
// a plain replacement that lets the game's scripts run without the engine. A destroyed object
// compares equal to null, as in Unity.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        private string objectName;
        internal bool destroyed;
        internal bool destroyQueued;

        public virtual string name
        {
            get { return objectName; }
            set { objectName = value; }
        }

        public override string ToString() { return name + " (" + GetType().Name + ")"; }

        private static bool IsAlive(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }

        public static bool operator ==(Object a, Object b)
        {
            bool aliveA = IsAlive(a), aliveB = IsAlive(b);
            if (!aliveA && !aliveB) return true;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) { return !(a == b); }

        public override bool Equals(object other)
        {
            if (other == null) return !IsAlive(this);
            return ReferenceEquals(this, other);
        }

        public override int GetHashCode() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }

        public static implicit operator bool(Object o) { return IsAlive(o); }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }

        public static void Destroy(Object obj, float t)
        {
            if (!IsAlive(obj)) return;
            Engine.QueueDestroy(obj, t);
        }

        public static void DestroyImmediate(Object obj) { Engine.DestroyNow(obj); }

        /// <summary>
        /// The root of the hierarchy is marked even when a child is given; Unity keeps only root
        /// objects here and warns for others.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject;
            if (go == null && target is Component c) go = c.gameObject;
            if (go != null) go.transform.root.gameObject.keepOnLoad = true;
        }

        public static T Instantiate<T>(T original) where T : Object { return (T)Engine.Clone(original, null, null, null); }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        { return (T)Engine.Clone(original, position, rotation, null); }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object
        { return (T)Engine.Clone(original, position, rotation, parent); }

        public static T Instantiate<T>(T original, Transform parent) where T : Object
        { return (T)Engine.Clone(original, null, null, parent); }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        { return Engine.Clone(original, position, rotation, null); }

        /// <summary>
        /// Only components are searched, so a GameObject type gives null in this stub, unlike
        /// Unity, which also finds GameObjects.
        /// </summary>
        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (GameObject go in Engine.LiveObjects())
            {
                if (!go.activeInHierarchy) continue;
                foreach (Component c in go.components)
                    if (c is T t && IsAlive(c)) return t;
            }
            return null;
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            List<T> found = new List<T>();
            foreach (GameObject go in Engine.LiveObjects())
            {
                if (!go.activeInHierarchy) continue;
                foreach (Component c in go.components)
                    if (c is T t && IsAlive(c)) found.Add(t);
            }
            return found.ToArray();
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute { }

    /// <summary>
    /// The header, tooltip and range values are dropped in this stub; Unity's attributes keep them
    /// in public fields.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class TooltipAttribute : Attribute { public TooltipAttribute(string tooltip) { } }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class RangeAttribute : Attribute { public RangeAttribute(float min, float max) { } }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        public Type m_Type0;
        public RequireComponent(Type type) { m_Type0 = type; }
    }
}
