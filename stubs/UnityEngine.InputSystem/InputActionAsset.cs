// Stand-in for the Input System package's InputActionAsset: not the package, a plain list of InputActionMaps.
using System;
using System.Collections.Generic;

namespace UnityEngine.InputSystem
{
    public partial class InputActionAsset : ScriptableObject
    {
        [NonSerialized] internal readonly List<InputActionMap> m_Maps = new List<InputActionMap>();

        public bool enabled => m_Maps.Exists(m => m.enabled);

        public InputActionMap FindActionMap(string nameOrId, bool throwIfNotFound = false)
        {
            var map = m_Maps.Find(m => string.Equals(m.name, nameOrId, StringComparison.OrdinalIgnoreCase));
            if (map == null && throwIfNotFound)
                throw new ArgumentException($"Cannot find action map '{nameOrId}' in '{this}'", nameof(nameOrId));
            return map;
        }

        // "Map/Action" or a bare action name (first map that has it).
        public InputAction FindAction(string actionNameOrId, bool throwIfNotFound = false)
        {
            InputAction action = null;
            int slash = actionNameOrId?.IndexOf('/') ?? -1;
            if (slash >= 0)
                action = FindActionMap(actionNameOrId.Substring(0, slash))?.FindAction(actionNameOrId.Substring(slash + 1));
            else
                foreach (var m in m_Maps)
                    if ((action = m.FindAction(actionNameOrId)) != null) break;
            if (action == null && throwIfNotFound)
                throw new ArgumentException($"No action '{actionNameOrId}' in '{this}'", nameof(actionNameOrId));
            return action;
        }

        public InputAction this[string actionNameOrId] =>
            FindAction(actionNameOrId) ?? throw new KeyNotFoundException($"Cannot find action '{actionNameOrId}' in '{this}'");

        public void Enable()
        {
            foreach (var m in m_Maps.ToArray()) m.Enable();
        }

        public void Disable()
        {
            foreach (var m in m_Maps.ToArray()) m.Disable();
        }

        // Destroying the asset disables its actions.
        void OnDestroy() => Disable();
    }
}
