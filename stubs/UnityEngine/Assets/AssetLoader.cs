// Stand-in for the engine's (Unity's) asset loading: reads the game's assets from JSON files under EngineHost.AssetsPath.
//
// ASSET FORMAT (as implemented here)
// An asset is a UTF-8 JSON file; its reference is its path relative to src/Assets without ".json"
// ("Resources/DieAnimator" = src/Assets/Resources/DieAnimator.json). // and /* */ comments are allowed.
// Resources.Load(p) reads "Resources/"+p. A bundle ("StreamingAssets/itemdata") is a folder: LoadAllAssets<T> loads
// every *.json in it (recursively, ordinal path order) whose "$type" is T or derives from it; LoadAsset(n) by file name.
// Every file has "$type":
//  "GameObject": a prefab. {"$type":"GameObject","name":"X" (default: file name),"layer":"Player" or 9,"tag":"Player",
//     "active":true,"position":[x,y,z],"rotation":[x,y,z] (euler degrees),"scale":[x,y,z] (all local, optional),
//     "rectTransform":true (optional: the Transform is a RectTransform),
//     "components":[{"type":"Welvavel","enabled":true,"fields":{...}}, ...], "children":[{same, no "$type"}, ...]}
//     A component "type" "Transform"/"RectTransform" fills the object's own transform instead of adding one.
//  "Sprite" (blank placeholder), "TextAsset" ({"$type":"TextAsset","text":"..."}), or any other type name (game
//     ScriptableObjects, stand-in data assets like "RuntimeAnimatorController", "Material") with "fields":{...}.
//  The asset's name is its file name (a prefab may override it with "name").
// Type names: C# name, full name if ambiguous ("TheKiwiCoder.BehaviourTree"), nested as "Outer+Inner"; looked up in the
// Game assembly, then other non-system assemblies, then the stand-ins.
// Field values ("fields" of components, assets, inline objects); a name that is no settable field gives a [warn]:
//  - numbers, strings, bools; enums by name ("A, B" for flags) or number; null.
//  - Vector2/3/4, Vector2Int, Color ([r,g,b] or [r,g,b,a]), Rect: JSON arrays (constructor args);
//    Quaternion: [x,y,z] euler degrees or [x,y,z,w]; structs may also be objects {"x":1,"y":2}.
//  - LayerMask: an int or a list of layer names (["Ground","Player"]).
//  - arrays and List<T>: JSON arrays. [Serializable] classes/structs: objects of their fields.
//  - a reference inside the same prefab: {"ref":"Body/Arm"} (child names from the root, "" = the root); the field type
//    picks the GameObject, its Transform or its component of that type.
//  - an asset: {"asset":"Resources/Foo"} or the plain string "Resources/Foo"; a prefab asset gives the GameObject or,
//    for a component-typed field, its component. Sprite/AudioClip/Material/Texture(2D)/Font fields take any name:
//    with no such file, a blank placeholder named after the last path part.
//  - an inline object of another type: {"$type":"AnimationRunEvent","name":"optional","fields":{...}} (ScriptableObjects,
//    [SerializeReference] classes).
// Settable fields: game types follow Unity's rules (public or [SerializeField], not static/readonly/[NonSerialized],
// base classes included, [FormerlySerializedAs] old names accepted); stand-in types: any instance field, a writable
// property, or an auto-property by its name. Game fields left null get Unity's defaults ("" strings, empty arrays and
// lists, new [Serializable] objects). Prefab components get no messages (no Awake); ScriptableObjects are made by
// ScriptableObject.CreateInstance before their fields are filled. Same path = same cached object (until EngineHost.Reset).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json.Linq;

namespace UnityEngine
{
    internal static partial class AssetLoader
    {
        const BindingFlags Declared = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        static readonly Assembly StubsAssembly = typeof(AssetLoader).Assembly;
        static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();

        // Game code may change a loaded asset (a ScriptableObject's fields): every run starts from the files again.
        static void ResetForHost() => cache.Clear();
        static readonly Dictionary<string, Type> typeCache = new Dictionary<string, Type>();
        static bool triedGameAssembly;
        static readonly Type[] PlaceholderTypes = { typeof(Sprite), typeof(AudioClip), typeof(Material), typeof(Texture), typeof(Texture2D), typeof(Font) };

        // Loads the asset at assetPath (relative to EngineHost.AssetsPath, no extension); null if missing or not of type wanted.
        internal static Object Load(string assetPath, Type wanted)
        {
            return LoadFile(FileOf(assetPath), wanted);
        }

        internal static string FileOf(string assetPath)
        {
            string p = assetPath.Replace('\\', '/').TrimStart('/');
            if (!p.EndsWith(".json", StringComparison.OrdinalIgnoreCase)) p += ".json";
            return Path.GetFullPath(Path.Combine(EngineHost.AssetsPath, p));
        }

        // Loads the asset file at a full path; null if missing or not of type wanted.
        internal static Object LoadFile(string file, Type wanted)
        {
            file = Path.GetFullPath(file);
            if (!cache.TryGetValue(file, out var obj))
            {
                if (!File.Exists(file)) return null;
                obj = Read(file);
                if (obj == null) return null;
                cache[file] = obj;
            }
            return AsWanted(obj, wanted);
        }

        // The type named by a file's "$type", or null if it is no asset file.
        internal static Type TypeOfFile(string file)
        {
            if (cache.TryGetValue(Path.GetFullPath(file), out var obj)) return obj.GetType();
            try
            {
                return ParseFile(file) is JObject json ? AssetType((string)json["$type"]) : null;
            }
            catch (Exception e)
            {
                Debug.LogWarning("asset " + file + ": " + e.Message);
                return null;
            }
        }

        static JToken ParseFile(string file) =>
            JToken.Parse(File.ReadAllText(file), new JsonLoadSettings { CommentHandling = CommentHandling.Ignore });

        static Type AssetType(string name) => name == null ? null : name == "GameObject" ? typeof(GameObject) : FindType(name);

        static Object AsWanted(Object obj, Type wanted)
        {
            if (wanted == null || wanted.IsInstanceOfType(obj)) return obj;
            if (obj is GameObject go && (typeof(Component).IsAssignableFrom(wanted) || wanted.IsInterface))
                return go.GetComponent(wanted) as Object;
            return null;
        }

        static Object Read(string file)
        {
            string name = Path.GetFileNameWithoutExtension(file);
            if (!(ParseFile(file) is JObject json))
            {
                Debug.LogWarning("asset " + file + ": not a JSON object");
                return null;
            }
            string typeName = (string)json["$type"];
            var ctx = new Context { file = file };
            if (typeName == "GameObject") return BuildPrefab(json, name, ctx);
            Type type = AssetType(typeName);
            if (type == null || !typeof(Object).IsAssignableFrom(type))
            {
                Debug.LogWarning("asset " + file + ": unknown \"$type\" " + typeName);
                return null;
            }
            if (type == typeof(TextAsset)) return new TextAsset((string)json["text"] ?? "") { name = name };
            var asset = (Object)Create(type);
            asset.name = name;
            cache[file] = asset; // before its fields, so that it may refer to itself
            if (json["fields"] is JObject fields) FillFields(asset, fields, ctx);
            return asset;
        }

        // A blank placeholder (Sprite, AudioClip, …) named after the last part of the path, or the asset itself.
        static Object LoadRef(string assetPath, Type wanted, Context ctx)
        {
            Object obj = Load(assetPath, wanted);
            if (obj != null) return obj;
            Type placeholder = PlaceholderTypes.FirstOrDefault(t => wanted == t);
            if (placeholder == null || File.Exists(FileOf(assetPath)))
            {
                Debug.LogWarning("asset " + ctx.file + ": no asset " + assetPath + " of type " + wanted.Name);
                return null;
            }
            string key = "placeholder:" + placeholder.Name + ":" + FileOf(assetPath);
            if (!cache.TryGetValue(key, out obj))
            {
                obj = (Object)Activator.CreateInstance(placeholder, true);
                obj.name = assetPath.Replace('\\', '/').Split('/').Last();
                cache[key] = obj;
            }
            return obj;
        }

        sealed class Context
        {
            public string file;
            public GameObject root;
        }

        // ---- prefabs ----

        static GameObject BuildPrefab(JObject json, string name, Context ctx)
        {
            var pending = new List<Action>();
            ctx.root = BuildObject(json, null, name, ctx, pending);
            cache[ctx.file] = ctx.root; // before the fields, so that they may refer to the prefab itself
            foreach (var fill in pending) fill();
            return ctx.root;
        }

        // Creates the object, its components and children; the field values (which may refer across the tree) are
        // queued in pending and filled once the whole tree exists.
        static GameObject BuildObject(JObject json, Transform parent, string defaultName, Context ctx, List<Action> pending)
        {
            var go = GameObject.CreateAsset((string)json["name"] ?? defaultName);
            if (parent != null) go.transform.SetParent(parent, false);
            JToken layer = json["layer"];
            if (layer != null)
            {
                int n = layer.Type == JTokenType.Integer ? (int)layer : LayerMask.NameToLayer((string)layer);
                if (n < 0) Debug.LogWarning("asset " + ctx.file + ": unknown layer " + layer);
                else go.layer = n;
            }
            if (json["tag"] != null) go.tag = (string)json["tag"];

            var components = (json["components"] as JArray ?? new JArray()).OfType<JObject>()
                .Select(c => (json: c, type: FindType((string)c["type"]))).ToList();
            Type rectType = FindType("UnityEngine.RectTransform");
            bool wantsRect = (bool?)json["rectTransform"] == true || components.Any(c => c.type != null && c.type == rectType);
            if (wantsRect && rectType != null && !rectType.IsInstanceOfType(go.transform)) go.AddComponent(rectType);

            if (json["position"] is JArray pos) go.transform.localPosition = ToVector3(pos, 0f);
            if (json["rotation"] is JArray rot) go.transform.localRotation = Quaternion.Euler(ToVector3(rot, 0f));
            if (json["scale"] is JArray scale) go.transform.localScale = ToVector3(scale, 1f);

            var added = new HashSet<Component>();
            foreach (var (cjson, type) in components)
            {
                if (type == null || !typeof(Component).IsAssignableFrom(type))
                {
                    Debug.LogWarning("asset " + ctx.file + ": unknown component type " + cjson["type"] + " on " + go.name);
                    continue;
                }
                Component c;
                if (typeof(Transform).IsAssignableFrom(type) && type.IsInstanceOfType(go.transform)) c = go.transform;
                else
                {
                    // A component added already by [RequireComponent] is reused rather than doubled.
                    c = go.GetComponent(type);
                    if (c == null || added.Contains(c)) c = go.AddComponent(type);
                }
                added.Add(c);
                ApplyDefaults(c, 0);
                JToken enabled = cjson["enabled"];
                JObject fields = cjson["fields"] as JObject;
                pending.Add(() =>
                {
                    if (fields != null) FillFields(c, fields, ctx);
                    if (enabled != null) c.GetType().GetProperty("enabled")?.SetValue(c, (bool)enabled);
                });
            }

            foreach (var child in (json["children"] as JArray ?? new JArray()).OfType<JObject>())
                BuildObject(child, go.transform, "GameObject", ctx, pending);

            if ((bool?)json["active"] == false) pending.Add(() => go.SetActive(false));
            return go;
        }

        static Vector3 ToVector3(JArray a, float missing)
        {
            float At(int i) => i < a.Count ? (float)a[i] : missing;
            return new Vector3(At(0), At(1), At(2));
        }

        static GameObject FindInTree(Context ctx, string path)
        {
            if (ctx.root == null) return null;
            Transform t = ctx.root.transform;
            foreach (string part in path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Transform next = null;
                for (int i = 0; i < t.childCount && next == null; i++)
                    if (t.GetChild(i).name == part) next = t.GetChild(i);
                if (next == null) return null;
                t = next;
            }
            return t.gameObject;
        }

        // ---- fields ----

        static void FillFields(object target, JObject fields, Context ctx)
        {
            foreach (var prop in fields.Properties())
            {
                MemberInfo member = FindMember(target.GetType(), prop.Name);
                if (member == null)
                {
                    Debug.LogWarning("asset " + ctx.file + ": " + target.GetType().Name + " has no settable field " + prop.Name);
                    continue;
                }
                try
                {
                    if (member is FieldInfo f) f.SetValue(target, ConvertValue(prop.Value, f.FieldType, ctx));
                    else ((PropertyInfo)member).SetValue(target, ConvertValue(prop.Value, ((PropertyInfo)member).PropertyType, ctx));
                }
                catch (Exception e)
                {
                    if (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
                    Debug.LogWarning("asset " + ctx.file + ": " + target.GetType().Name + "." + prop.Name + ": " + e.Message);
                }
            }
        }

        static MemberInfo FindMember(Type type, string name)
        {
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                bool stub = t.Assembly == StubsAssembly;
                FieldInfo f = t.GetField(name, Declared);
                if (f != null && (stub ? !f.IsLiteral : IsUnitySerialized(f))) return f;
                if (!stub) continue;
                PropertyInfo p = t.GetProperty(name, Declared);
                if (p != null && p.CanWrite && p.GetIndexParameters().Length == 0) return p;
                f = t.GetField("<" + name + ">k__BackingField", Declared);
                if (f != null) return f;
            }
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(Declared))
                    if (f.CustomAttributes.Any(a => a.AttributeType.Name == "FormerlySerializedAsAttribute"
                                                    && a.ConstructorArguments.Count > 0 && (string)a.ConstructorArguments[0].Value == name))
                        return f;
            return null;
        }

        // Unity's rule for a game field: public or [SerializeField]/[SerializeReference], not static, const, readonly or [NonSerialized].
        internal static bool IsUnitySerialized(FieldInfo f)
        {
            if (f.IsStatic || f.IsLiteral || f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false)) return false;
            return f.IsPublic || f.CustomAttributes.Any(a => a.AttributeType.Name == "SerializeField"
                || a.AttributeType.Name == "SerializeFieldAttribute" || a.AttributeType.Name == "SerializeReference");
        }

        static object ConvertValue(JToken token, Type t, Context ctx)
        {
            if (token == null || token.Type == JTokenType.Null)
                return t.IsValueType ? Activator.CreateInstance(t) : null;
            if (t == typeof(string)) return token.Type == JTokenType.String ? (string)token : token.ToString(Newtonsoft.Json.Formatting.None);
            if (t.IsEnum)
                return token.Type == JTokenType.String ? Enum.Parse(t, (string)token, true) : Enum.ToObject(t, (long)token);
            if (t.IsPrimitive || t == typeof(decimal)) return token.ToObject(t);
            if (t == typeof(LayerMask))
            {
                if (!(token is JArray names)) return (LayerMask)(int)token;
                int mask = 0;
                foreach (var n in names)
                {
                    int layer = n.Type == JTokenType.Integer ? (int)n : LayerMask.NameToLayer((string)n);
                    if (layer < 0) Debug.LogWarning("asset " + ctx.file + ": unknown layer " + n);
                    else mask |= 1 << layer;
                }
                return (LayerMask)mask;
            }
            if (typeof(Object).IsAssignableFrom(t) || t.IsInterface) return ConvertReference(token, t, ctx);
            if (t.IsArray && token is JArray arr)
            {
                var array = Array.CreateInstance(t.GetElementType(), arr.Count);
                for (int i = 0; i < arr.Count; i++) array.SetValue(ConvertValue(arr[i], t.GetElementType(), ctx), i);
                return array;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>) && token is JArray items)
            {
                var list = (IList)Activator.CreateInstance(t);
                foreach (var item in items) list.Add(ConvertValue(item, t.GetGenericArguments()[0], ctx));
                return list;
            }
            if (token is JArray values && t.IsValueType) return ConvertStruct(values, t);
            if (token is JObject obj)
            {
                if (obj["$type"] != null) return CreateInline(obj, t, ctx);
                if (!t.IsAbstract && !t.IsInterface && !IsSystem(t.Assembly) && (t.IsValueType || t.GetConstructor(Declared & ~BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null) != null))
                {
                    object value = Create(t);
                    FillFields(value, obj, ctx);
                    return value;
                }
            }
            return token.ToObject(t);
        }

        // Vectors, colors, rects…: the array is the constructor's arguments (Quaternion [x,y,z] = euler degrees).
        static object ConvertStruct(JArray values, Type t)
        {
            if (t == typeof(Quaternion) && values.Count == 3) return Quaternion.Euler(ToVector3(values, 0f));
            foreach (var ctor in t.GetConstructors())
            {
                var ps = ctor.GetParameters();
                if (ps.Length == values.Count && ps.All(p => p.ParameterType.IsPrimitive))
                    return ctor.Invoke(ps.Select((p, i) => values[i].ToObject(p.ParameterType)).ToArray());
            }
            object value = Activator.CreateInstance(t);
            var fields = t.GetFields(BindingFlags.Instance | BindingFlags.Public).OrderBy(f => f.MetadataToken).ToArray();
            for (int i = 0; i < values.Count && i < fields.Length; i++) fields[i].SetValue(value, values[i].ToObject(fields[i].FieldType));
            return value;
        }

        static object ConvertReference(JToken token, Type t, Context ctx)
        {
            if (token.Type == JTokenType.String) return LoadRef((string)token, t, ctx);
            if (!(token is JObject obj)) throw new FormatException("expected {\"ref\":…}, {\"asset\":…} or {\"$type\":…}, got " + token);
            if (obj["asset"] != null) return LoadRef((string)obj["asset"], t, ctx);
            if (obj["$type"] != null) return CreateInline(obj, t, ctx);
            if (obj["ref"] == null) throw new FormatException("expected {\"ref\":…}, {\"asset\":…} or {\"$type\":…}, got " + token);
            GameObject go = FindInTree(ctx, (string)obj["ref"]);
            if (go == null)
            {
                Debug.LogWarning("asset " + ctx.file + ": no object " + obj["ref"] + " in the prefab");
                return null;
            }
            if (t.IsInstanceOfType(go)) return go;
            if (t.IsInstanceOfType(go.transform)) return go.transform;
            object c = go.GetComponent(t);
            if (c == null) Debug.LogWarning("asset " + ctx.file + ": no " + t.Name + " on " + obj["ref"]);
            return c;
        }

        // {"$type":"Name","name":…,"fields":{…}}: a ScriptableObject or a plain object of that type, made in place.
        static object CreateInline(JObject obj, Type fieldType, Context ctx)
        {
            Type type = FindType((string)obj["$type"]);
            if (type == null || !fieldType.IsAssignableFrom(type))
                throw new FormatException("\"$type\" " + obj["$type"] + " is unknown or no " + fieldType.Name);
            object value = Create(type);
            if (value is Object o) o.name = (string)obj["name"] ?? type.Name;
            if (obj["fields"] is JObject fields) FillFields(value, fields, ctx);
            return value;
        }

        static object Create(Type type)
        {
            object value = typeof(ScriptableObject).IsAssignableFrom(type)
                ? ScriptableObject.CreateInstance(type)
                : Activator.CreateInstance(type, true);
            ApplyDefaults(value, 0);
            return value;
        }

        // Unity never leaves a serialized field of a game type null: strings become "", arrays and lists empty, and
        // [Serializable] objects are made (to a depth of 7).
        internal static void ApplyDefaults(object obj, int depth)
        {
            for (Type t = obj.GetType(); t != null && t != typeof(object); t = t.BaseType)
            {
                if (t.Assembly == StubsAssembly || IsSystem(t.Assembly)) continue;
                foreach (FieldInfo f in t.GetFields(Declared))
                {
                    if (!IsUnitySerialized(f) || f.FieldType.IsValueType || f.GetValue(obj) != null) continue;
                    object value = DefaultOf(f.FieldType, depth);
                    if (value != null) f.SetValue(obj, value);
                }
            }
        }

        static object DefaultOf(Type t, int depth)
        {
            if (t == typeof(string)) return "";
            if (t.IsArray) return t.GetArrayRank() == 1 ? Array.CreateInstance(t.GetElementType(), 0) : null;
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return Activator.CreateInstance(t);
            if (typeof(Object).IsAssignableFrom(t) || typeof(Delegate).IsAssignableFrom(t) || t.IsAbstract || t.IsInterface
                || t.ContainsGenericParameters || IsSystem(t.Assembly) || depth >= 7) return null;
            bool serializable = t.Assembly == StubsAssembly ? t.GetConstructor(Type.EmptyTypes) != null : t.IsDefined(typeof(SerializableAttribute), false);
            if (!serializable || t.GetConstructor(Declared & ~BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null) == null) return null;
            object value = Activator.CreateInstance(t, true);
            ApplyDefaults(value, depth + 1);
            return value;
        }

        // ---- types ----

        internal static bool IsSystem(Assembly a)
        {
            string n = a.GetName().Name;
            return n.StartsWith("System") || n.StartsWith("Microsoft") || n == "mscorlib" || n == "netstandard"
                   || n.StartsWith("Newtonsoft") || n.StartsWith("xunit") || n.StartsWith("JetBrains") || n.StartsWith("testhost");
        }

        // A type by C# name ("Welvavel", "Outer+Inner", "TheKiwiCoder.BehaviourTree"): the Game assembly first, then the
        // other loaded non-system assemblies, then the stand-ins.
        internal static Type FindType(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            if (typeCache.TryGetValue(name, out var found)) return found;
            if (!triedGameAssembly && !AppDomain.CurrentDomain.GetAssemblies().Any(a => a.GetName().Name == "Game"))
            {
                triedGameAssembly = true;
                try { Assembly.Load("Game"); } catch (Exception) { } // not loaded yet when no game type has run so far
            }
            var assemblies = AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => a != StubsAssembly && !a.IsDynamic && !IsSystem(a))
                .OrderBy(a => a.GetName().Name == "Game" ? 0 : 1)
                .Concat(new[] { StubsAssembly });
            foreach (var a in assemblies)
            {
                Type[] types;
                try { types = a.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(x => x != null).ToArray(); }
                found = types.Where(x => x.FullName == name || x.FullName.EndsWith("." + name) || x.FullName.EndsWith("+" + name))
                    .OrderBy(x => x.FullName == name ? 0 : x.FullName.EndsWith("." + name) ? 1 : 2)
                    .ThenBy(x => typeof(Object).IsAssignableFrom(x) ? 0 : 1)
                    .ThenBy(x => x.FullName.Length)
                    .FirstOrDefault();
                if (found != null) break;
            }
            if (found != null) typeCache[name] = found;
            return found;
        }
    }
}
