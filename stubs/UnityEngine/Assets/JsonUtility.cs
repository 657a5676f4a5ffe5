// Stand-in for the engine's (Unity's) JsonUtility: Newtonsoft.Json restricted to Unity's field rules (public or
// [SerializeField] fields of serializable types, base classes first, no properties; engine structs as {"x":…,"y":…}).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace UnityEngine
{
    public static partial class JsonUtility
    {
        static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            ContractResolver = new UnityFieldResolver(),
            ObjectCreationHandling = ObjectCreationHandling.Replace,
            ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor,
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
        };

        public static string ToJson(object obj) => ToJson(obj, false);

        public static string ToJson(object obj, bool prettyPrint)
        {
            if (obj == null) return "";
            var text = new StringWriter();
            using (var writer = new JsonTextWriter(text) { Formatting = prettyPrint ? Formatting.Indented : Formatting.None, Indentation = 4 })
                JsonSerializer.Create(Settings).Serialize(writer, obj);
            return text.ToString();
        }

        public static T FromJson<T>(string json) => (T)FromJson(json, typeof(T));

        public static object FromJson(string json, Type type)
        {
            if (typeof(Object).IsAssignableFrom(type))
                throw new ArgumentException("Cannot deserialize JSON to new instances of type '" + type.Name + "'.");
            // A top-level JSON array deserializes here into an array or List type, unlike Unity's
            // JsonUtility, which throws an ArgumentException because the JSON must represent an
            // object type.
            return JsonConvert.DeserializeObject(json, type, Settings);
        }

        sealed class UnityFieldResolver : DefaultContractResolver
        {
            protected override List<MemberInfo> GetSerializableMembers(Type objectType)
            {
                const BindingFlags declared = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
                var members = new List<MemberInfo>();
                var chain = new List<Type>();
                for (Type t = objectType; t != null && t != typeof(object) && t != typeof(ValueType); t = t.BaseType) chain.Insert(0, t);
                foreach (Type t in chain)
                {
                    var fields = t.GetFields(declared).Where(f => AssetLoader.IsUnitySerialized(f) && Serializable(f.FieldType)).ToList();
                    members.AddRange(fields);
                    // Engine structs keep their values in properties when they have no public fields (e.g. x, y).
                    if (fields.Count == 0 && t.IsValueType && t.Assembly == typeof(JsonUtility).Assembly)
                        members.AddRange(t.GetProperties(BindingFlags.Instance | BindingFlags.Public)
                            .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0));
                }
                return members;
            }

            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                var property = base.CreateProperty(member, memberSerialization);
                property.Readable = true;
                property.Writable = true;
                return property;
            }

            // The field types Unity writes: primitives, enums, strings, engine structs, [Serializable] classes and structs,
            // and one-dimensional arrays and List<T> of those. Object references are left out.
            static bool Serializable(Type t)
            {
                if (t.IsPrimitive || t.IsEnum || t == typeof(string)) return true;
                if (typeof(Object).IsAssignableFrom(t)) return false;
                Type element = t.IsArray && t.GetArrayRank() == 1 ? t.GetElementType()
                    : t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>) ? t.GetGenericArguments()[0] : null;
                if (element != null)
                    return !element.IsArray && !(element.IsGenericType && element.GetGenericTypeDefinition() == typeof(List<>)) && Serializable(element);
                if (AssetLoader.IsSystem(t.Assembly) || t.IsAbstract || t.IsInterface) return false;
                return t.IsDefined(typeof(SerializableAttribute), false) || (t.IsValueType && t.Assembly == typeof(JsonUtility).Assembly);
            }
        }
    }
}
