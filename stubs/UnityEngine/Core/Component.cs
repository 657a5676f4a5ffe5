// Stand-in for the engine's (Unity's) component classes: not the engine, a plain replacement that lets the game run.
using System;
using System.Collections;

namespace UnityEngine
{
    public partial class Component : Object
    {
        // Set by GameObject while it creates a component, so a stand-in's constructor body can already see its object.
        [ThreadStatic] internal static GameObject constructingFor;

        [NonSerialized] internal GameObject owner;
        [NonSerialized] internal bool awoken, started, enabledState;

        public Component() { owner = constructingFor; }

        /// <summary>
        /// This still gives the object after the component is destroyed, where Unity throws a
        /// MissingReferenceException.
        /// </summary>
        public GameObject gameObject => owner;

        public Transform transform => owner?.transform;

        public string tag { get => owner.tag; set => owner.tag = value; }

        internal override string GetObjectName() => owner != null ? owner.name : base.GetObjectName();

        internal override void SetObjectName(string value)
        {
            if (owner != null) owner.name = value; else base.SetObjectName(value);
        }

        public T GetComponent<T>() => owner.GetComponent<T>();

        public bool TryGetComponent<T>(out T component) => owner.TryGetComponent(out component);

        public T GetComponentInChildren<T>(bool includeInactive = false) => owner.GetComponentInChildren<T>(includeInactive);

        public T[] GetComponentsInChildren<T>(bool includeInactive = false) => owner.GetComponentsInChildren<T>(includeInactive);

        public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) =>
            owner.SendMessage(methodName, value, options);
    }

    public partial class Behaviour : Component
    {
        [NonSerialized] internal bool enabledField = true;

        public bool enabled
        {
            get => enabledField;
            set
            {
                if (enabledField == value) return;
                enabledField = value;
                if (owner != null) Lifecycle.RefreshComponent(this);
            }
        }
    }

    public partial class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine) => Coroutines.Start(this, routine);

        public void Invoke(string methodName, float time) => Invokes.Add(this, methodName, time);

        public void CancelInvoke(string methodName) => Invokes.Cancel(this, methodName);
    }

    public partial class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject => (T)CreateInstance(typeof(T));

        public static ScriptableObject CreateInstance(Type type)
        {
            var so = (ScriptableObject)Activator.CreateInstance(type, true);
            so.name = "";
            Messages.Send(so, "Awake");
            Messages.Send(so, "OnEnable");
            return so;
        }
    }
}
