// Stand-in for the engine's (Unity's) message dispatch: methods such as Update are found by name with reflection
// (any visibility, base classes included), cached per type, and exceptions they throw are logged, not propagated.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    internal static class Messages
    {
        internal sealed class Table
        {
            public MethodInfo Awake, OnEnable, Start, FixedUpdate, Update, LateUpdate, OnDisable, OnDestroy, OnApplicationQuit;
        }

        const BindingFlags Declared = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        static readonly Dictionary<Type, Table> tables = new Dictionary<Type, Table>();
        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
        static readonly Dictionary<(Type, string, Type), MethodInfo> withArgument = new Dictionary<(Type, string, Type), MethodInfo>();

        /// <summary>While true (EngineHost.Reset), exceptions are only logged even if EngineHost.ThrowExceptions is set.</summary>
        internal static bool neverThrow;

        internal static Table For(Type type)
        {
            if (tables.TryGetValue(type, out Table t)) return t;
            t = new Table
            {
                Awake = FindMethod(type, "Awake", 0),
                OnEnable = FindMethod(type, "OnEnable", 0),
                Start = FindMethod(type, "Start", 0),
                FixedUpdate = FindMethod(type, "FixedUpdate", 0),
                Update = FindMethod(type, "Update", 0),
                LateUpdate = FindMethod(type, "LateUpdate", 0),
                OnDisable = FindMethod(type, "OnDisable", 0),
                OnDestroy = FindMethod(type, "OnDestroy", 0),
                OnApplicationQuit = FindMethod(type, "OnApplicationQuit", 0),
            };
            tables[type] = t;
            return t;
        }

        /// <summary>The most derived instance method of that name and parameter count, of any visibility.</summary>
        internal static MethodInfo FindMethod(Type type, string name, int parameterCount)
        {
            var key = (type, name, parameterCount);
            if (methods.TryGetValue(key, out MethodInfo found)) return found;
            for (Type t = type; t != null && t != typeof(Object) && t != typeof(object); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(Declared))
                    if (m.Name == name && !m.ContainsGenericParameters && m.GetParameters().Length == parameterCount) { found = m; break; }
                if (found != null) break;
            }
            methods[key] = found;
            return found;
        }

        static MethodInfo FindMethodFor(Type type, string name, object value)
        {
            Type valueType = value?.GetType();
            var key = (type, name, valueType);
            if (withArgument.TryGetValue(key, out MethodInfo found)) return found;
            for (Type t = type; t != null && t != typeof(Object) && t != typeof(object) && found == null; t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(Declared))
                {
                    if (m.Name != name || m.ContainsGenericParameters) continue;
                    ParameterInfo[] ps = m.GetParameters();
                    if (ps.Length == 1 && (valueType == null ? !ps[0].ParameterType.IsValueType : ps[0].ParameterType.IsAssignableFrom(valueType)))
                    { found = m; break; }
                }
            }
            if (found == null) found = FindMethod(type, name, 0);
            withArgument[key] = found;
            return found;
        }

        /// <summary>Calls a method, logging what it throws as the engine does ("[exception] …").</summary>
        internal static object Call(object target, MethodInfo m, object[] args = null)
        {
            try
            {
                return m.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null);
            }
            catch (Exception e)
            {
                Report(e);
                return null;
            }
        }

        /// <summary>Sends a message without arguments; true if the target has such a method.</summary>
        internal static bool Send(object target, string name)
        {
            MethodInfo m = FindMethod(target.GetType(), name, 0);
            if (m == null) return false;
            Call(target, m);
            return true;
        }

        /// <summary>SendMessage: a one-parameter method that takes the value, or a method without parameters.</summary>
        internal static bool SendWithArgument(object target, string name, object value)
        {
            MethodInfo m = FindMethodFor(target.GetType(), name, value);
            if (m == null) return false;
            Call(target, m, m.GetParameters().Length == 1 ? new[] { value } : null);
            return true;
        }

        internal static void Report(Exception e)
        {
            // Unlike the engine, which only logs script exceptions and carries on, this rethrows
            // with the original stack trace. It does so when EngineHost.ThrowExceptions is set and
            // neverThrow is false.
            if (EngineHost.ThrowExceptions && !neverThrow) ExceptionDispatchInfo.Capture(e).Throw();
            string where = "";
            if (e.StackTrace != null)
            {
                string first = e.StackTrace.Split('\n')[0].Trim();
                if (first.Length > 0) where = " (" + first + ")";
            }
            EngineHost.Log("[exception] " + e.GetType().Name + ": " + e.Message + where);
        }
    }
}
