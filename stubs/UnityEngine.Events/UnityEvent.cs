// Stand-in for the engine's (Unity's) UnityEngine.Events: events that call their listeners in order; a UnityEvent
// also calls the persistent calls set as data (the inspector's list): "OnDie":{"calls":[{"target":{"ref":""},
// "method":"PlayerOnDie"}]} — a parameterless method of the target component, or of a component of the target GameObject.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);

    public class UnityEvent
    {
        readonly List<UnityAction> listeners = new List<UnityAction>();
        public List<PersistentCall> calls = new List<PersistentCall>();

        public void AddListener(UnityAction call) => listeners.Add(call);

        public void RemoveAllListeners() => listeners.Clear();

        public void Invoke()
        {
            foreach (var pc in calls.ToArray()) pc.Call();
            foreach (var call in listeners.ToArray()) call();
        }
    }

    public class UnityEvent<T0>
    {
        readonly List<UnityAction<T0>> listeners = new List<UnityAction<T0>>();

        public void AddListener(UnityAction<T0> call) => listeners.Add(call);

        public void Invoke(T0 arg0)
        {
            foreach (var call in listeners.ToArray()) call(arg0);
        }
    }

    [Serializable]
    public partial class PersistentCall
    {
        public Object target;
        public string method;

        internal void Call()
        {
            const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            if (target == null || string.IsNullOrEmpty(method)) return;
            Component[] targets = target is GameObject go ? go.GetComponents<Component>() : new[] { target as Component };
            foreach (Component c in targets)
                for (Type t = c?.GetType(); t != null; t = t.BaseType)
                {
                    MethodInfo m = t.GetMethod(method, all | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                    if (m != null) { m.Invoke(c, null); return; }
                }
            Debug.LogWarning("UnityEvent: no method " + method + " on " + target.name);
        }
    }
}
