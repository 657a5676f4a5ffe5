// Stand-in for the engine's (Unity's) object lifetime: the scene's objects in creation order, Awake/OnEnable/OnDisable
// as objects become active or inactive, pending Starts, deferred and immediate destruction.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    internal static class Lifecycle
    {
        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Component> components = new List<Component>();
        static readonly List<Component> pendingStart = new List<Component>();
        static readonly List<(Object obj, float due)> pendingDestroy = new List<(Object, float)>();

        static void ResetForHost()
        {
            objects.Clear();
            components.Clear();
            pendingStart.Clear();
            pendingDestroy.Clear();
        }

        internal static void Register(GameObject go)
        {
            objects.Add(go);
        }

        internal static void Register(Component c) => components.Add(c);

        internal static void Unregister(Component c) => components.Remove(c);

        static bool Live(GameObject go) => !go.destroyed && !go.isAsset;

        /// <summary>The scene's live GameObjects (DontDestroyOnLoad ones included), in creation order.</summary>
        internal static List<GameObject> SceneObjects()
        {
            var list = new List<GameObject>(objects.Count);
            foreach (GameObject go in objects)
                if (Live(go)) list.Add(go);
            return list;
        }

        internal static IEnumerable<Object> FindAll(Type type, bool includeInactive)
        {
            if (type == typeof(GameObject))
            {
                foreach (GameObject go in SceneObjects())
                    if (includeInactive || go.activeInHierarchy) yield return go;
                yield break;
            }
            foreach (Component c in components.ToArray())
                if (!c.destroyed && Live(c.owner) && type.IsInstanceOfType(c) && (includeInactive || c.owner.activeInHierarchy))
                    yield return c;
        }

        /// <summary>Children of an asset are assets: they leave the scene.</summary>
        internal static void MakeAsset(GameObject go)
        {
            go.isAsset = true;
            foreach (Component c in go.components) components.Remove(c);
            foreach (Transform child in go.transform.children) MakeAsset(child.owner);
        }

        static void Subtree(GameObject go, List<GameObject> into)
        {
            into.Add(go);
            foreach (Transform child in go.transform.children) Subtree(child.owner, into);
        }

        // ---- activation ----

        internal static void RefreshTree(GameObject root)
        {
            if (root.isAsset || root.destroyed) return;
            var all = new List<GameObject>();
            Subtree(root, all);
            foreach (GameObject go in all)
                foreach (Component c in go.components.ToArray())
                    RefreshComponent(c);
        }

        /// <summary>Brings one component in line with its object's state: Awake once active, OnEnable/OnDisable as it
        /// becomes (in)active and enabled; coroutines stop when the object is deactivated.</summary>
        internal static void RefreshComponent(Component c)
        {
            GameObject go = c.owner;
            if (c.destroyed || go == null || go.isAsset || go.destroyed) return;
            bool active = go.activeInHierarchy;
            if (active && !c.awoken)
            {
                c.awoken = true;
                MethodInfoCall(c, Messages.For(c.GetType()).Awake);
                if (c.destroyed || go.destroyed) return;
                active = go.activeInHierarchy;
            }
            bool want = active && c.awoken && (!(c is Behaviour b) || b.enabledField);
            if (want && !c.enabledState)
            {
                c.enabledState = true;
                if (!c.started) pendingStart.Add(c);
                MethodInfoCall(c, Messages.For(c.GetType()).OnEnable);
            }
            else if (!want && c.enabledState)
            {
                c.enabledState = false;
                MethodInfoCall(c, Messages.For(c.GetType()).OnDisable);
            }
            if (!active && c is MonoBehaviour mb) Coroutines.StopAll(mb);
        }

        static object MethodInfoCall(Component c, System.Reflection.MethodInfo m) => m == null ? null : Messages.Call(c, m);

        internal static void RunStarts()
        {
            while (pendingStart.Count > 0)
            {
                Component[] batch = pendingStart.ToArray();
                pendingStart.Clear();
                foreach (Component c in batch)
                {
                    if (c.destroyed || c.started || !c.enabledState) continue;
                    c.started = true;
                    object result = MethodInfoCall(c, Messages.For(c.GetType()).Start);
                    if (result is System.Collections.IEnumerator e && c is MonoBehaviour mb && !c.destroyed) mb.StartCoroutine(e);
                }
            }
        }

        /// <summary>Calls one per-frame message on every enabled, started component, in creation order.</summary>
        internal static void Run(Func<Messages.Table, System.Reflection.MethodInfo> pick)
        {
            // Components run in the fixed order they were registered, and no script execution
            // order setting is read. The engine guarantees no order between scripts unless one is
            // configured.
            foreach (Component c in components.ToArray())
            {
                if (c.destroyed || !c.enabledState || !c.started) continue;
                System.Reflection.MethodInfo m = pick(Messages.For(c.GetType()));
                if (m != null) Messages.Call(c, m);
            }
        }

        internal static void SendToAll(Func<Messages.Table, System.Reflection.MethodInfo> pick)
        {
            foreach (Component c in components.ToArray())
            {
                if (c.destroyed || !c.awoken) continue;
                System.Reflection.MethodInfo m = pick(Messages.For(c.GetType()));
                if (m != null) Messages.Call(c, m);
            }
        }

        // ---- destruction ----

        internal static void ScheduleDestroy(Object obj, float delay) => pendingDestroy.Add((obj, Time.timeField + Math.Max(0f, delay)));

        internal static void ProcessDestroys()
        {
            for (int guard = 0; guard < 100 && pendingDestroy.Count > 0; guard++)
            {
                var due = new List<Object>();
                for (int i = pendingDestroy.Count - 1; i >= 0; i--)
                    if (pendingDestroy[i].due <= Time.timeField + 1e-5f) { due.Insert(0, pendingDestroy[i].obj); pendingDestroy.RemoveAt(i); }
                if (due.Count == 0) break;
                foreach (Object o in due) DestroyNow(o);
            }
            components.RemoveAll(c => c.destroyed || c.owner.isAsset);
            objects.RemoveAll(go => go.destroyed || go.isAsset);
        }

        internal static void DestroyNow(Object obj)
        {
            if (ReferenceEquals(obj, null) || obj.destroyed) return;
            switch (obj)
            {
                case GameObject go:
                    DestroyGameObject(go);
                    break;
                case Transform t:
                    Debug.LogError("Can't destroy Transform component of '" + t.name + "'. If you want to destroy the game object, please call 'Destroy' on the game object instead.");
                    break;
                case Component c:
                    if (c.enabledState) { c.enabledState = false; MethodInfoCall(c, Messages.For(c.GetType()).OnDisable); }
                    if (c.awoken) MethodInfoCall(c, Messages.For(c.GetType()).OnDestroy);
                    Finish(c);
                    c.owner?.components.Remove(c);
                    components.Remove(c);
                    break;
                default:
                    Messages.Send(obj, "OnDisable");
                    Messages.Send(obj, "OnDestroy");
                    obj.destroyed = true;
                    break;
            }
        }

        static void DestroyGameObject(GameObject root)
        {
            if (root.isAsset)
            {
                Debug.LogError("Destroying assets is not permitted to avoid data loss.");
                return;
            }
            var all = new List<GameObject>();
            Subtree(root, all);
            foreach (GameObject go in all)
                foreach (Component c in go.components.ToArray())
                    if (!c.destroyed && c.enabledState) { c.enabledState = false; MethodInfoCall(c, Messages.For(c.GetType()).OnDisable); }
            foreach (GameObject go in all)
                foreach (Component c in go.components.ToArray())
                    if (!c.destroyed && c.awoken) MethodInfoCall(c, Messages.For(c.GetType()).OnDestroy);
            Transform t = root.transform;
            t.parentField?.children.Remove(t);
            t.parentField = null;
            foreach (GameObject go in all)
            {
                go.destroyed = true;
                foreach (Component c in go.components) Finish(c);
            }
        }

        static void Finish(Component c)
        {
            c.destroyed = true;
            if (c is MonoBehaviour mb)
            {
                Coroutines.StopAll(mb);
                Invokes.Cancel(mb, null);
            }
        }
    }
}
