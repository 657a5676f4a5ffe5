// Stand-in for the engine's (Unity's) Instantiate: copies a GameObject hierarchy (or another object) by the engine's
// serialization rules, remapping references inside the copied tree to the copies.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    internal static class Cloner
    {
        static readonly Assembly stubs = typeof(Object).Assembly;
        static readonly Dictionary<Type, FieldInfo[]> fieldCache = new Dictionary<Type, FieldInfo[]>();
        static readonly Dictionary<Type, bool> serializableCache = new Dictionary<Type, bool>();
        static readonly Dictionary<Type, bool> plainStructCache = new Dictionary<Type, bool>();
        static readonly object Skip = new object();

        sealed class Context
        {
            public readonly Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            public readonly Dictionary<object, object> memo = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            public readonly List<(Component from, Component to)> pairs = new List<(Component, Component)>();
        }

        internal static Object Instantiate(Object original, Transform parent, bool worldSpace, Vector3? position, Quaternion? rotation)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            var ctx = new Context();
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            if (source == null)
            {
                object copy = NewInstance(original.GetType());
                CopyFields(original, copy, ctx);
                var result = (Object)copy;
                result.name = original.name + "(Clone)";
                if (result is ScriptableObject)
                {
                    Messages.Send(result, "Awake");
                    Messages.Send(result, "OnEnable");
                }
                return result;
            }

            GameObject root = CreateTree(source, ctx);
            foreach (var (from, to) in ctx.pairs) CopyFields(from, to, ctx);
            root.name = source.name + "(Clone)";

            // Placement before any Awake runs.
            Transform rt = root.transform, st = source.transform;
            if (parent == null && st.parentField != null)
            {
                rt.localPositionField = st.position;
                rt.localRotationField = st.rotation;
                rt.localScaleField = st.lossyScale;
            }
            if (parent != null)
            {
                rt.parentField = parent;
                parent.children.Add(rt);
                if (position == null && worldSpace)
                {
                    rt.position = st.position;
                    rt.rotation = st.rotation;
                }
                if (parent.owner.isAsset) Lifecycle.MakeAsset(root);
            }
            if (position != null) rt.position = position.Value;
            if (rotation != null) rt.rotation = rotation.Value;

            Lifecycle.RefreshTree(root);
            return original is GameObject ? (Object)root : ctx.map[original];
        }

        static GameObject CreateTree(GameObject source, Context ctx)
        {
            var copy = new GameObject(source.name)
            {
                layer = source.layer,
                tag = source.tag,
            };
            copy.activeSelfField = source.activeSelfField;
            ctx.map[source] = copy;
            foreach (Component c in source.components.ToArray())
            {
                if (c.destroyed) continue;
                Component d = c is Transform && c.GetType() == typeof(Transform) ? copy.transform : copy.AddComponentInternal(c.GetType(), false);
                ctx.map[c] = d;
                ctx.pairs.Add((c, d));
                if (c is Behaviour b) ((Behaviour)d).enabledField = b.enabledField;
            }
            foreach (Transform child in source.transform.children.ToArray())
            {
                if (child.owner.destroyed) continue;
                GameObject cc = CreateTree(child.owner, ctx);
                cc.transform.parentField = copy.transform;
                copy.transform.children.Add(cc.transform);
            }
            return copy;
        }

        static object NewInstance(Type t)
        {
            if (t.IsValueType) return Activator.CreateInstance(t);
            try { return Activator.CreateInstance(t, true); }
            catch (MissingMethodException) { return RuntimeHelpers.GetUninitializedObject(t); }
        }

        static void CopyFields(object from, object to, Context ctx)
        {
            foreach (FieldInfo f in FieldsOf(from.GetType()))
            {
                object v = Copy(f.GetValue(from), ctx);
                if (!ReferenceEquals(v, Skip)) f.SetValue(to, v);
            }
        }

        static object Copy(object v, Context ctx)
        {
            // A null value stays null in the copy, whereas the engine's serialization gives a
            // serialized array, List or [Serializable] class field that is null a new, empty or
            // default instance in the clone.
            if (v == null) return null;
            if (v is Object o) return ctx.map.TryGetValue(o, out Object mapped) ? mapped : o;
            Type t = v.GetType();
            if (t.IsPrimitive || t.IsEnum || v is string || v is decimal) return v;
            if (t.IsValueType)
            {
                if (IsPlainStruct(t)) return v;
                object box = RuntimeHelpers.GetObjectValue(v);
                CopyFields(v, box, ctx);
                return box;
            }
            // Each plain object is copied only once, and every reference to it gets that one copy,
            // so shared references and cycles carry over; the engine's serialization keeps no such
            // identity for [Serializable] classes without [SerializeReference]: it gives each
            // reference its own copy and stops nesting at a fixed depth.
            if (ctx.memo.TryGetValue(v, out object done)) return done;
            if (v is Array a)
            {
                if (a.Rank != 1) return v;
                Array na = Array.CreateInstance(t.GetElementType(), a.Length);
                ctx.memo[v] = na;
                for (int i = 0; i < a.Length; i++) na.SetValue(CopyElement(a.GetValue(i), ctx), i);
                return na;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                var list = (IList)Activator.CreateInstance(t);
                ctx.memo[v] = list;
                foreach (object item in (IList)v) list.Add(CopyElement(item, ctx));
                return list;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Dictionary<,>))
            {
                var dict = (IDictionary)Activator.CreateInstance(t);
                ctx.memo[v] = dict;
                foreach (DictionaryEntry e in (IDictionary)v) dict[CopyElement(e.Key, ctx)] = CopyElement(e.Value, ctx);
                return dict;
            }
            if (t.Assembly == stubs || IsGameSerializable(t))
            {
                if (v is Delegate) return Skip;
                object n = NewInstance(t);
                ctx.memo[v] = n;
                CopyFields(v, n, ctx);
                return n;
            }
            return Skip;
        }

        static object CopyElement(object v, Context ctx)
        {
            object c = Copy(v, ctx);
            return ReferenceEquals(c, Skip) ? v : c;
        }

        /// <summary>A struct without reference-type fields: a plain copy of the value is a deep copy.</summary>
        static bool IsPlainStruct(Type t)
        {
            if (plainStructCache.TryGetValue(t, out bool plain)) return plain;
            plainStructCache[t] = true;
            plain = true;
            foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                Type ft = f.FieldType;
                if (ft.IsPrimitive || ft.IsEnum) continue;
                if (!ft.IsValueType || !IsPlainStruct(ft)) { plain = false; break; }
            }
            plainStructCache[t] = plain;
            return plain;
        }

        static bool IsFramework(Assembly a)
        {
            string n = a.GetName().Name;
            return n.StartsWith("System") || n.StartsWith("Microsoft") || n == "mscorlib" || n == "netstandard" || n.StartsWith("Newtonsoft");
        }

        static bool IsGameSerializable(Type t) =>
            t.IsDefined(typeof(SerializableAttribute), false) && !t.IsAbstract && !t.IsInterface && t.Assembly != stubs && !IsFramework(t.Assembly);

        /// <summary>Unity's rule for the type of a serialized field of a game class.</summary>
        static bool IsSerializableType(Type t, bool allowCollection = true)
        {
            if (allowCollection && serializableCache.TryGetValue(t, out bool known)) return known;
            bool ok;
            if (t.IsPrimitive || t.IsEnum || t == typeof(string)) ok = true;
            else if (typeof(Object).IsAssignableFrom(t)) ok = true;
            else if (typeof(Delegate).IsAssignableFrom(t) || t.IsInterface || t.IsPointer) ok = false;
            else if (t.IsArray) ok = allowCollection && t.GetArrayRank() == 1 && IsSerializableType(t.GetElementType(), false);
            else if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
                ok = allowCollection && IsSerializableType(t.GetGenericArguments()[0], false);
            else if (t.Assembly == stubs) ok = !t.IsAbstract;
            else ok = IsGameSerializable(t);
            if (allowCollection) serializableCache[t] = ok;
            return ok;
        }

        static bool IsCoreBase(Type t) =>
            t == typeof(Object) || t == typeof(Component) || t == typeof(Behaviour) || t == typeof(MonoBehaviour) ||
            t == typeof(ScriptableObject) || t == typeof(object) || t == typeof(ValueType);

        /// <summary>The fields Instantiate copies: for game types Unity's rule (public or [SerializeField], not
        /// [NonSerialized], static, const or readonly, of a serializable type); for stand-in types every instance
        /// field not marked [NonSerialized]. Fields of the core base classes are never copied this way.</summary>
        internal static FieldInfo[] FieldsOf(Type type)
        {
            if (fieldCache.TryGetValue(type, out FieldInfo[] cached)) return cached;
            var list = new List<FieldInfo>();
            for (Type t = type; t != null && !IsCoreBase(t); t = t.BaseType)
            {
                bool standIn = t.Assembly == stubs;
                foreach (FieldInfo f in t.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    if (f.IsLiteral || f.IsDefined(typeof(NonSerializedAttribute), false) || typeof(Delegate).IsAssignableFrom(f.FieldType)) continue;
                    if (standIn) { list.Add(f); continue; }
                    if (f.IsInitOnly) continue;
                    if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
                    if (IsSerializableType(f.FieldType)) list.Add(f);
                }
            }
            cached = list.ToArray();
            fieldCache[type] = cached;
            return cached;
        }
    }
}
