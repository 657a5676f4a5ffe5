// Stand-in for the Input System package's InputActionMap and its setup extension methods (AddAction, AddActionMap):
// not the package, a plain replacement holding named InputActions.
using System;
using System.Collections.Generic;

namespace UnityEngine.InputSystem
{
    public partial class InputActionMap : IDisposable
    {
        readonly string m_Name;
        internal readonly List<InputAction> m_Actions = new List<InputAction>();
        internal InputActionAsset m_Asset;

        public InputActionMap(string name = null)
        {
            m_Name = name;
        }

        public string name => m_Name;
        public InputActionAsset asset => m_Asset;
        public IReadOnlyList<InputAction> actions => m_Actions;
        public bool enabled => m_Actions.Exists(a => a.enabled);

        public InputAction this[string actionNameOrId] =>
            FindAction(actionNameOrId) ?? throw new KeyNotFoundException($"Cannot find action '{actionNameOrId}' in '{this}'");

        public InputAction FindAction(string actionNameOrId, bool throwIfNotFound = false)
        {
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

        public override string ToString() => m_Asset != null ? m_Asset.name + ":" + m_Name : m_Name;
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
            var action = new InputAction(name, type, binding, interactions, processors, expectedControlLayout) { m_Map = map };
            map.m_Actions.Add(action);
            return action;
        }

        public static InputActionMap AddActionMap(this InputActionAsset asset, string name)
        {
            var map = new InputActionMap(name);
            asset.AddActionMap(map);
            return map;
        }

        public static void AddActionMap(this InputActionAsset asset, InputActionMap map)
        {
            if (asset == null) throw new ArgumentNullException(nameof(asset));
            if (map == null) throw new ArgumentNullException(nameof(map));
            if (asset.FindActionMap(map.name) != null)
                throw new InvalidOperationException($"Cannot add action map with duplicate name '{map.name}' to asset '{asset.name}'");
            map.m_Asset = asset;
            asset.m_Maps.Add(map);
        }
    }
}
