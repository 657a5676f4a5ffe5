// Stand-in for the engine's (Unity's) UnityEngine.Object: not the engine, a plain replacement that lets the game run.
// An object lives until it is destroyed; after that it compares equal to null, as in the engine.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Object
    {
        static int nextInstanceId;
        readonly int instanceId = --nextInstanceId;
        internal bool destroyed;
        string objectName;

        public string name { get => GetObjectName(); set => SetObjectName(value); }

        internal virtual string GetObjectName() => objectName;

        internal virtual void SetObjectName(string value) => objectName = value;

        public int GetInstanceID() => instanceId;

        public override int GetHashCode() => instanceId;

        public override bool Equals(object other) => other is Object o ? this == o : other == null && !Alive(this);

        public override string ToString() => destroyed ? "null" : (name ?? "") + " (" + GetType().FullName + ")";

        static bool Alive(Object o) => !ReferenceEquals(o, null) && !o.destroyed;

        public static bool operator ==(Object a, Object b)
        {
            if (ReferenceEquals(a, b)) return true;
            if (ReferenceEquals(b, null)) return !Alive(a);
            if (ReferenceEquals(a, null)) return !Alive(b);
            return false;
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        public static implicit operator bool(Object o) => Alive(o);

        // ---- Instantiate ----

        public static Object Instantiate(Object original) => Cloner.Instantiate(original, null, false, null, null);

        public static Object Instantiate(Object original, Transform parent) => Cloner.Instantiate(original, parent, false, null, null);

        public static T Instantiate<T>(T original) where T : Object => (T)Instantiate((Object)original);

        public static T Instantiate<T>(T original, Transform parent) where T : Object => (T)Instantiate((Object)original, parent);

        // ---- Destroy ----

        /// <summary>Destroys at the end of the frame (or after t seconds of scaled time).</summary>
        public static void Destroy(Object obj, float t = 0f)
        {
            if (!Alive(obj)) return;
            Lifecycle.ScheduleDestroy(obj, t);
        }

        public static void DestroyImmediate(Object obj) => DestroyImmediate(obj, false);

        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
        {
            if (!Alive(obj)) return;
            // allowDestroyingAssets is ignored here: an asset GameObject still only gets the "not
            // permitted" error from Lifecycle. The engine destroys the asset when that flag is
            // true.
            Lifecycle.DestroyNow(obj);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go == null) return;
            go.transform.root.gameObject.dontDestroyOnLoad = true;
        }

        // ---- Find ----

        public static T FindObjectOfType<T>() where T : Object => (T)FindObjectOfType(typeof(T), false);

        public static Object FindObjectOfType(Type type, bool includeInactive)
        {
            foreach (Object o in Lifecycle.FindAll(type, includeInactive)) return o;
            return null;
        }

        public static T[] FindObjectsOfType<T>() where T : Object => FindObjectsOfType<T>(false);

        public static T[] FindObjectsOfType<T>(bool includeInactive) where T : Object
        {
            var list = new List<T>();
            foreach (Object o in Lifecycle.FindAll(typeof(T), includeInactive)) list.Add((T)o);
            return list.ToArray();
        }
    }
}
