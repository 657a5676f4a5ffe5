// Stand-in for the Input System package's InputAction: not the package, a plain replacement. The host drives actions by
// name through InputHost (no devices): a Button press gives started + performed, its release canceled; a Value action
// gives started + performed when it leaves zero, performed on each change, canceled when it returns to zero.
using System;
using System.Collections.Generic;

namespace UnityEngine.InputSystem
{
    public enum InputActionType { Value, Button, PassThrough }

    public enum InputActionPhase { Disabled, Waiting, Started, Performed, Canceled }

    public partial class InputAction
    {
        // Enabled actions, oldest first: the ones the host's input reaches.
        internal static readonly List<InputAction> live = new List<InputAction>();

        readonly string m_Name;
        readonly InputActionType m_Type;
        readonly string m_Binding;
        internal InputActionMap m_Map;
        InputActionPhase m_Phase = InputActionPhase.Disabled;
        Vector2 m_Value;

        public InputAction(string name = null, InputActionType type = default, string binding = null,
            string interactions = null, string processors = null, string expectedControlType = null)
        {
            m_Name = name;
            m_Type = type;
            m_Binding = binding;
        }

        public string name => m_Name;
        public InputActionMap actionMap => m_Map;
        public bool enabled => m_Phase != InputActionPhase.Disabled;
        internal string binding => m_Binding;

        public event Action<CallbackContext> started;
        public event Action<CallbackContext> performed;
        public event Action<CallbackContext> canceled;

        public void Enable()
        {
            if (enabled) return;
            m_Phase = InputActionPhase.Waiting;
            live.Add(this);
            // A value control already off zero is picked up (no callbacks); a held button must be pressed again.
            if (m_Type != InputActionType.Button && InputHost.DeviceValue(this, out var v) && v != Vector2.zero)
            {
                m_Value = v;
                m_Phase = InputActionPhase.Performed;
            }
        }

        // An action in progress is canceled first, as in the package.
        public void Disable()
        {
            if (!enabled) return;
            if (m_Phase == InputActionPhase.Started || m_Phase == InputActionPhase.Performed)
            {
                m_Value = Vector2.zero;
                m_Phase = InputActionPhase.Canceled;
                Fire(canceled, InputActionPhase.Canceled);
            }
            m_Value = Vector2.zero;
            m_Phase = InputActionPhase.Disabled;
            live.Remove(this);
        }

        internal void DisableSilently()
        {
            m_Value = Vector2.zero;
            m_Phase = InputActionPhase.Disabled;
        }

        public TValue ReadValue<TValue>() where TValue : struct => Convert<TValue>(enabled ? m_Value : Vector2.zero);

        public bool IsPressed() => enabled && m_Value.magnitude >= 0.5f;

        public override string ToString() => m_Map != null ? m_Map.name + "/" + m_Name : m_Name;

        // The device changed: the new value of this action's control.
        internal void Receive(Vector2 value)
        {
            if (!enabled || value == m_Value) return;
            var was = m_Value;
            m_Value = value;
            bool inProgress = m_Phase == InputActionPhase.Started || m_Phase == InputActionPhase.Performed;
            if (m_Type == InputActionType.PassThrough)
            {
                m_Phase = InputActionPhase.Performed;
                Fire(performed, InputActionPhase.Performed);
                return;
            }
            bool actuated = m_Type == InputActionType.Button ? value.magnitude >= 0.5f : value != Vector2.zero;
            if (actuated && !inProgress)
            {
                m_Phase = InputActionPhase.Started;
                Fire(started, InputActionPhase.Started);
                if (m_Phase != InputActionPhase.Started) return;
                m_Phase = InputActionPhase.Performed;
                Fire(performed, InputActionPhase.Performed);
            }
            else if (actuated && m_Type != InputActionType.Button && value != was)
            {
                m_Phase = InputActionPhase.Performed;
                Fire(performed, InputActionPhase.Performed);
            }
            else if (!actuated && inProgress)
            {
                m_Phase = InputActionPhase.Canceled;
                Fire(canceled, InputActionPhase.Canceled);
                if (m_Phase == InputActionPhase.Canceled) m_Phase = InputActionPhase.Waiting;
            }
        }

        // Each listener is called on its own; an exception is logged and the others still run, as in the package.
        void Fire(Action<CallbackContext> callbacks, InputActionPhase phase)
        {
            if (callbacks == null) return;
            var context = new CallbackContext();
            foreach (Action<CallbackContext> callback in callbacks.GetInvocationList())
            {
                try { callback(context); }
                catch (Exception e)
                {
                    Debug.LogError($"{e.GetType().Name} while executing '{phase.ToString().ToLowerInvariant()}' callbacks of '{this}'\n{e}");
                }
            }
        }

        static TValue Convert<TValue>(Vector2 value) where TValue : struct
        {
            object result;
            if (typeof(TValue) == typeof(Vector2)) result = value;
            else if (typeof(TValue) == typeof(Vector3)) result = (Vector3)value;
            else if (typeof(TValue) == typeof(float)) result = value.magnitude;
            else if (typeof(TValue) == typeof(bool)) result = value.magnitude >= 0.5f;
            else throw new InvalidOperationException($"Cannot read value of type '{typeof(TValue).Name}' from an action");
            return (TValue)result;
        }

        public partial struct CallbackContext { }
    }
}
