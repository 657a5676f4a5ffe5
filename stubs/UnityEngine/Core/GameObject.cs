// Stand-in for the engine's (Unity's) GameObject: not the engine, a plain replacement that lets the game run.
// Holds the components (the Transform first), the active flag, layer and tag.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum SendMessageOptions { RequireReceiver = 0, DontRequireReceiver = 1 }

    public sealed partial class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool activeSelfField = true;
        internal bool isAsset;
        internal bool dontDestroyOnLoad;
        string tagField = "Untagged";

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, false) { }

        GameObject(string name, bool asset)
        {
            this.name = name;
            isAsset = asset;
            AddComponentInternal(typeof(Transform), false);
            if (!asset) Lifecycle.Register(this);
        }

        /// <summary>Makes a GameObject that belongs to no scene (a prefab or other asset): it gets no messages and is
        /// not found by Find; Instantiate of it gives normal scene objects.</summary>
        internal static GameObject CreateAsset(string name) => new GameObject(name, true);

        public Transform transform => components.Count > 0 ? components[0] as Transform : null;

        public GameObject gameObject => this;

        /// <summary>
        /// Any int is stored here, with no range check; the engine accepts only layers 0 to 31 and
        /// logs an error for any other value.
        /// </summary>
        public int layer { get; set; }

        /// <summary>
        /// Any string is accepted here, and null becomes "Untagged". The engine instead throws for
        /// a tag that is not defined in its tag list.
        /// </summary>
        public string tag { get => tagField; set => tagField = value ?? "Untagged"; }

        public bool CompareTag(string tag) => tagField == tag;

        public bool activeSelf => activeSelfField;

        public bool activeInHierarchy
        {
            get
            {
                for (Transform t = transform; t != null; t = t.parentField)
                    if (!t.owner.activeSelfField) return false;
                return true;
            }
        }

        public void SetActive(bool value)
        {
            if (activeSelfField == value) return;
            activeSelfField = value;
            Lifecycle.RefreshTree(this);
        }

        public static GameObject Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            bool rooted = name.StartsWith("/");
            string[] parts = name.Trim('/').Split('/');
            foreach (GameObject go in Lifecycle.SceneObjects())
            {
                if (go.name != parts[parts.Length - 1] || !go.activeInHierarchy) continue;
                Transform t = go.transform;
                bool ok = true;
                for (int i = parts.Length - 2; i >= 0 && ok; i--)
                {
                    t = t.parentField;
                    ok = t != null && t.owner.name == parts[i];
                }
                if (ok && (!rooted || t.parentField == null)) return go;
            }
            return null;
        }

        // ---- components ----

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type componentType) => AddComponentInternal(componentType, true);

        internal Component AddComponentInternal(Type type, bool runMessages)
        {
            // A Transform subclass (RectTransform) replaces the object's Transform, keeping its place in the hierarchy.
            Transform old = typeof(Transform).IsAssignableFrom(type) && components.Count > 0 ? components[0] as Transform : null;
            if (old != null && old.GetType() == type) return old;
            Component c;
            GameObject previous = Component.constructingFor;
            Component.constructingFor = this;
            try { c = (Component)Activator.CreateInstance(type, true); }
            finally { Component.constructingFor = previous; }
            c.owner = this;
            if (old != null)
            {
                ((Transform)c).TakeOver(old);
                components[0] = c;
                old.destroyed = true;
                Lifecycle.Unregister(old);
            }
            else components.Add(c);
            if (!isAsset) Lifecycle.Register(c);
            if (runMessages) Lifecycle.RefreshComponent(c);
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
                if (c is T t && !c.destroyed) return t;
            return default;
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in components)
                if (type.IsInstanceOfType(c) && !c.destroyed) return c;
            return null;
        }

        public bool TryGetComponent<T>(out T component)
        {
            component = GetComponent<T>();
            return component != null;
        }

        public T[] GetComponents<T>()
        {
            var list = new List<T>();
            GetComponents(list);
            return list.ToArray();
        }

        public void GetComponents<T>(List<T> results)
        {
            results.Clear();
            foreach (Component c in components)
                if (c is T t && !c.destroyed) results.Add(t);
        }

        public T GetComponentInChildren<T>(bool includeInactive = false)
        {
            if (!includeInactive && !activeInHierarchy) return default;
            T own = GetComponent<T>();
            if (own != null) return own;
            foreach (Transform child in transform.children)
            {
                T found = child.owner.GetComponentInChildren<T>(includeInactive);
                if (found != null) return found;
            }
            return default;
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            var list = new List<T>();
            if (includeInactive || activeInHierarchy) CollectInChildren(list, includeInactive);
            return list.ToArray();
        }

        void CollectInChildren<T>(List<T> list, bool includeInactive)
        {
            if (!includeInactive && !activeSelfField) return;
            foreach (Component c in components)
                if (c is T t && !c.destroyed) list.Add(t);
            foreach (Transform child in transform.children) child.owner.CollectInChildren(list, includeInactive);
        }

        // ---- messages ----

        public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            if (!activeInHierarchy) return;
            bool received = false;
            foreach (Component c in components.ToArray())
                if (!c.destroyed && Messages.SendWithArgument(c, methodName, value)) received = true;
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        public void SendMessage(string methodName, SendMessageOptions options) => SendMessage(methodName, null, options);
    }
}
