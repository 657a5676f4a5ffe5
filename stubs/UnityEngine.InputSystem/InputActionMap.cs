// Stand-in for the Input System package's InputActionMap and its setup extension method (AddAction):
// not the package, a plain replacement holding named InputActions.
using System;
using System.Collections.Generic;

namespace UnityEngine.InputSystem
{
    public partial class InputActionMap : IDisposable
    {
        readonly string m_Name;
        internal readonly List<InputAction> m_Actions = new List<InputAction>();

        public InputActionMap(string name = null)
        {
            m_Name = name;
        }

        public string name => m_Name;
        public bool enabled => m_Actions.Exists(a => a.enabled);

        public InputAction FindAction(string actionNameOrId, bool throwIfNotFound = false)
        {
            // Matches by name only, ignoring case; unlike the package, this stub does not also
            // look actions up by id.
            var action = m_Actions.Find(a => string.Equals(a.name, actionNameOrId, StringComparison.OrdinalIgnoreCase));
            if (action == null && throwIfNotFound)
                throw new ArgumentException($"No action '{actionNameOrId}' in '{this}'", nameof(actionNameOrId));
            return action;
        }

        public void Enable()
        {
            foreach (var a in m_Actions.ToArray()) a.Enable();
        }

        public void Disable()
        {
            foreach (var a in m_Actions.ToArray()) a.Disable();
        }

        public void Dispose() => Disable();

        public override string ToString() => m_Name;
    }

    public static partial class InputActionSetupExtensions
    {
        public static InputAction AddAction(this InputActionMap map, string name, InputActionType type = default,
            string binding = null, string interactions = null, string processors = null, string groups = null,
            string expectedControlLayout = null)
        {
            if (map == null) throw new ArgumentNullException(nameof(map));
            if (string.IsNullOrEmpty(name)) throw new ArgumentException("Action must have name", nameof(name));
            if (map.enabled) throw new InvalidOperationException($"Cannot add action '{name}' to map '{map}' while it is enabled");
            if (map.FindAction(name) != null)
                throw new InvalidOperationException($"Cannot add action with duplicate name '{name}' to set '{map.name}'");
            // The groups argument is ignored here, whereas the package applies it to the binding
            // it adds.
            var action = new InputAction(name, type, binding, interactions, processors, expectedControlLayout) { m_Map = map };
            map.m_Actions.Add(action);
            return action;
        }
    }
}
