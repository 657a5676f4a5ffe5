// Stand-in for Easy Save 3 (ES3): keys kept as JSON in one file, "SaveFile.es3", under Application.persistentDataPath.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using UnityEngine;

/// <summary>
/// Values are written by the engine's field rules (public and [SerializeField] fields, not [NonSerialized]); fields
/// that refer to engine objects are left out. A ScriptableObject is saved by value and loaded into a new instance.
/// The file is read on every call: nothing is cached.
/// </summary>
public static partial class ES3
{
    const string FileName = "SaveFile.es3";

    static readonly JsonSerializer Serializer = JsonSerializer.Create(new JsonSerializerSettings
    {
        ContractResolver = new FieldRules(),
        ObjectCreationHandling = ObjectCreationHandling.Replace,
        ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
    });

    static string FilePath => Path.Combine(Application.persistentDataPath, FileName);

    public static void Save<T>(string key, T value)
    {
        var root = ReadFile();
        root[key] = value == null ? JValue.CreateNull() : JToken.FromObject(value, Serializer);
        Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
        File.WriteAllText(FilePath, root.ToString(Formatting.Indented));
    }

    /// <summary>The value saved under <paramref name="key"/>, or <paramref name="defaultValue"/> when there is none.</summary>
    public static T Load<T>(string key, T defaultValue)
    {
        if (!ReadFile().TryGetValue(key, out var token)) return defaultValue;
        if (token.Type == JTokenType.Null) return default;
        if (typeof(ScriptableObject).IsAssignableFrom(typeof(T)))
        {
            var instance = ScriptableObject.CreateInstance(typeof(T));
            using (var reader = token.CreateReader()) Serializer.Populate(reader, instance);
            return (T)(object)instance;
        }
        return token.ToObject<T>(Serializer);
    }

    static JObject ReadFile() => File.Exists(FilePath) ? JObject.Parse(File.ReadAllText(FilePath)) : new JObject();

    /// <summary>The engine's serialization rules for fields; engine object references are skipped.</summary>
    class FieldRules : DefaultContractResolver
    {
        static readonly Type[] EngineBases =
            { typeof(UnityEngine.Object), typeof(ScriptableObject), typeof(Component), typeof(Behaviour), typeof(MonoBehaviour) };

        protected override List<MemberInfo> GetSerializableMembers(Type objectType)
        {
            var members = new List<MemberInfo>();
            for (var type = objectType; type != null && type != typeof(object) && !EngineBases.Contains(type);
                 type = type.BaseType)
            {
                foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public |
                                                     BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (field.IsDefined(typeof(NonSerializedAttribute), false) || field.IsInitOnly) continue;
                    if (!field.IsPublic && !field.IsDefined(typeof(SerializeField), true)) continue;
                    if (RefersToEngineObject(field.FieldType)) continue;
                    members.Add(field);
                }
            }
            return members;
        }

        protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
        {
            var property = base.CreateProperty(member, memberSerialization);
            property.ValueProvider = new ReflectionValueProvider(member);
            property.Readable = true;
            property.Writable = true;
            return property;
        }

        static bool RefersToEngineObject(Type type)
        {
            if (typeof(UnityEngine.Object).IsAssignableFrom(type)) return true;
            if (type.IsArray) return RefersToEngineObject(type.GetElementType());
            return type.IsGenericType && typeof(IEnumerable).IsAssignableFrom(type) &&
                   type.GetGenericArguments().Any(RefersToEngineObject);
        }
    }
}
