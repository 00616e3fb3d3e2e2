// Stand-in for Unity's Transform: the hierarchy and the position of a GameObject. Not Unity's
// code. World position is the parent's world position plus the local position (no rotation or
// scale is applied to children).
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        internal readonly List<Transform> children = new List<Transform>();
        private Transform parentTransform;

        public Vector3 localPosition { get; set; }
        public Quaternion localRotation { get; set; } = Quaternion.identity;
        public Vector3 localScale { get; set; } = Vector3.one;

        public Transform parent
        {
            get { return parentTransform; }
            set { SetParent(value, true); }
        }

        public void SetParent(Transform newParent) { SetParent(newParent, true); }

        public void SetParent(Transform newParent, bool worldPositionStays)
        {
            Vector3 world = position;
            if (!ReferenceEquals(parentTransform, null)) parentTransform.children.Remove(this);
            parentTransform = newParent;
            if (!ReferenceEquals(newParent, null)) newParent.children.Add(this);
            if (worldPositionStays) position = world;
        }

        public Transform root
        {
            get
            {
                Transform t = this;
                while (!ReferenceEquals(t.parentTransform, null)) t = t.parentTransform;
                return t;
            }
        }

        public Vector3 position
        {
            get { return ReferenceEquals(parentTransform, null) ? localPosition : parentTransform.position + localPosition; }
            set { localPosition = ReferenceEquals(parentTransform, null) ? value : value - parentTransform.position; }
        }

        /// <summary>
        /// World rotation is the local one in this stub; Unity's also takes in the parents'
        /// rotations.
        /// </summary>
        public Quaternion rotation
        {
            get { return localRotation; }
            set { localRotation = value; }
        }

        public Vector3 eulerAngles
        {
            get { return localRotation.eulerAngles; }
            set { localRotation = Quaternion.Euler(value); }
        }

        public Vector3 localEulerAngles
        {
            get { return localRotation.eulerAngles; }
            set { localRotation = Quaternion.Euler(value); }
        }

        public Vector3 lossyScale
        {
            get { return ReferenceEquals(parentTransform, null) ? localScale : Vector3.Scale(parentTransform.lossyScale, localScale); }
        }

        public Vector3 right { get { return localRotation * Vector3.right; } }
        public Vector3 up { get { return localRotation * Vector3.up; } }
        public Vector3 forward { get { return localRotation * Vector3.forward; } }

        public int childCount { get { return children.Count; } }

        public Transform GetChild(int index) { return children[index]; }

        public Transform Find(string n)
        {
            foreach (Transform c in children)
                if (c.gameObject.name == n) return c;
            return null;
        }

        public bool IsChildOf(Transform other)
        {
            for (Transform t = this; t != null; t = t.parent)
                if (ReferenceEquals(t, other)) return true;
            return false;
        }

        public void DetachChildren()
        {
            foreach (Transform c in children.ToArray()) c.SetParent(null);
        }

        /// <summary>
        /// Both overloads move in world axes whatever the space; Unity's default and Space.Self
        /// move along the object's own axes.
        /// </summary>
        public void Translate(Vector3 translation) { position = position + translation; }
        public void Translate(Vector3 translation, Space relativeTo) { position = position + translation; }
        public void Translate(float x, float y, float z) { Translate(new Vector3(x, y, z)); }
        public void Translate(float x, float y, float z, Space relativeTo) { Translate(new Vector3(x, y, z)); }

        public void Rotate(Vector3 eulers) { localRotation = localRotation * Quaternion.Euler(eulers); }
        public void Rotate(float x, float y, float z) { Rotate(new Vector3(x, y, z)); }
        /// <summary>
        /// Unity turns by angle degrees about the axis; this stub turns by the axis times the angle
        /// as Euler angles.
        /// </summary>
        public void Rotate(Vector3 axis, float angle) { Rotate(axis * angle); }

        /// <summary>
        /// Does nothing in this stub; Unity turns the transform to face the target.
        /// </summary>
        public void LookAt(Transform target) { }

        public IEnumerator GetEnumerator() { return children.ToArray().GetEnumerator(); }
    }

    public enum Space { World = 0, Self = 1 }
}
