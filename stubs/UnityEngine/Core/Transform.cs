// Stand-in for the engine's (Unity's) Transform: not the engine, a plain replacement that lets the game run.
// Keeps the hierarchy and the local position/rotation/scale; world values are computed through the parents.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum Space { World = 0, Self = 1 }

    public partial class Transform : Component, IEnumerable
    {
        internal Vector3 localPositionField;
        internal Quaternion localRotationField = Quaternion.identity;
        internal Vector3 localScaleField = Vector3.one;
        [NonSerialized] internal Transform parentField;
        [NonSerialized] internal readonly List<Transform> children = new List<Transform>();

        /// <summary>Copies the place in the hierarchy and the local values of the Transform this one replaces.</summary>
        internal void TakeOver(Transform old)
        {
            localPositionField = old.localPositionField;
            localRotationField = old.localRotationField;
            localScaleField = old.localScaleField;
            parentField = old.parentField;
            if (parentField != null) parentField.children[parentField.children.IndexOf(old)] = this;
            children.AddRange(old.children);
            foreach (Transform c in children) c.parentField = this;
            old.children.Clear();
            old.parentField = null;
        }

        // ---- local values ----

        public Vector3 localPosition { get => localPositionField; set => localPositionField = value; }

        public Quaternion localRotation { get => localRotationField; set => localRotationField = value; }

        public Vector3 localScale { get => localScaleField; set => localScaleField = value; }

        public Vector3 localEulerAngles
        {
            get => localRotationField.eulerAngles;
            set => localRotationField = Quaternion.Euler(value);
        }

        // ---- world values ----

        public Vector3 position
        {
            get => parentField == null ? localPositionField : parentField.TransformPoint(localPositionField);
            set => localPositionField = parentField == null ? value : parentField.InverseTransformPoint(value);
        }

        public Quaternion rotation
        {
            get => parentField == null ? localRotationField : parentField.rotation * localRotationField;
            set => localRotationField = parentField == null ? value : Quaternion.Inverse(parentField.rotation) * value;
        }

        public Vector3 eulerAngles
        {
            get => rotation.eulerAngles;
            set => rotation = Quaternion.Euler(value);
        }

        public Vector3 lossyScale => parentField == null ? localScaleField : Vector3.Scale(parentField.lossyScale, localScaleField);

        public Vector3 right
        {
            get => rotation * Vector3.right;
            // Unity turns Vector3.right onto the given 3D vector, but this stub keeps only a
            // Z-axis angle from x and y, ignoring z and dropping any X or Y tilt; for example,
            // (0,1,0) gives Euler(0,0,90).
            set => rotation = Quaternion.Euler(0f, 0f, Mathf.Atan2(value.y, value.x) * Mathf.Rad2Deg);
        }

        public Vector3 up
        {
            get => rotation * Vector3.up;
            // As with right, only a Z-axis angle from atan2(-x, y) replaces the rotation, where
            // Unity turns Vector3.up onto the full 3D vector.
            set => rotation = Quaternion.Euler(0f, 0f, Mathf.Atan2(-value.x, value.y) * Mathf.Rad2Deg);
        }

        public Matrix4x4 localToWorldMatrix
        {
            get
            {
                Matrix4x4 local = Matrix4x4.TRS(localPositionField, localRotationField, localScaleField);
                return parentField == null ? local : parentField.localToWorldMatrix * local;
            }
        }

        public Vector3 TransformPoint(Vector3 p)
        {
            Vector3 inParent = localPositionField + localRotationField * Vector3.Scale(localScaleField, p);
            return parentField == null ? inParent : parentField.TransformPoint(inParent);
        }

        public Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 inParent = parentField == null ? p : parentField.InverseTransformPoint(p);
            Vector3 v = Quaternion.Inverse(localRotationField) * (inParent - localPositionField);
            return new Vector3(Div(v.x, localScaleField.x), Div(v.y, localScaleField.y), Div(v.z, localScaleField.z));
        }

        static float Div(float a, float b) => b == 0f ? 0f : a / b;

        public Vector3 TransformDirection(Vector3 d) => rotation * d;

        // ---- movement ----

        public void Translate(Vector3 translation) => Translate(translation, Space.Self);

        public void Translate(Vector3 translation, Space relativeTo)
        {
            position += relativeTo == Space.Self ? TransformDirection(translation) : translation;
        }

        public void Rotate(Vector3 axis, float angle) => Rotate(axis, angle, Space.Self);

        public void Rotate(Vector3 axis, float angle, Space relativeTo)
        {
            Quaternion q = Quaternion.AngleAxis(angle, axis);
            if (relativeTo == Space.Self) localRotationField = localRotationField * q;
            else rotation = q * rotation;
        }

        // ---- hierarchy ----

        public Transform parent { get => parentField; set => SetParent(value, true); }

        public Transform root
        {
            get
            {
                Transform t = this;
                while (t.parentField != null) t = t.parentField;
                return t;
            }
        }

        public int childCount => children.Count;

        public Transform GetChild(int index)
        {
            if (index < 0 || index >= children.Count) throw new IndexOutOfRangeException("Transform child out of bounds");
            return children[index];
        }

        public void SetParent(Transform p) => SetParent(p, true);

        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (ReferenceEquals(p, parentField)) return;
            for (Transform t = p; t != null; t = t.parentField)
                if (ReferenceEquals(t, this)) return;
            Vector3 pos = position, scale = lossyScale;
            Quaternion rot = rotation;
            parentField?.children.Remove(this);
            parentField = p;
            p?.children.Add(this);
            if (worldPositionStays)
            {
                position = pos;
                rotation = rot;
                Vector3 ps = p == null ? Vector3.one : p.lossyScale;
                localScaleField = new Vector3(Div(scale.x, ps.x), Div(scale.y, ps.y), Div(scale.z, ps.z));
            }
            if (p != null && p.owner.isAsset && !owner.isAsset) Lifecycle.MakeAsset(owner);
            if (p != null && !p.owner.isAsset) owner.dontDestroyOnLoad = false;
            if (!owner.isAsset) Lifecycle.RefreshTree(owner);
        }

        public Transform Find(string n)
        {
            Transform t = this;
            foreach (string part in n.Split('/'))
            {
                Transform next = null;
                foreach (Transform c in t.children)
                    if (c.owner.name == part) { next = c; break; }
                if (next == null) return null;
                t = next;
            }
            return t;
        }

        /// <summary>
        /// Walks a copy of the child list, so reparenting children inside a foreach doesn't change
        /// what is visited; Unity's enumerator reads children by index from the live hierarchy.
        /// </summary>
        public IEnumerator GetEnumerator() => children.ToArray().GetEnumerator();
    }
}
