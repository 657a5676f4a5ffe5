// Stand-in host API for the Input System package (no devices here): the host presses, releases and sets actions by
// name, and moves the pointer. Every enabled InputAction of that name sees the change, as every action bound to the
// same device control does. A name is "Map/Action" or just "Action".
using System;
using System.Collections.Generic;

namespace UnityEngine.InputSystem
{
    public static partial class InputHost
    {
        // The "device": the last value given per action name (lower case, map ignored), read by Value actions when
        // they are enabled.
        static readonly Dictionary<string, Vector2> device = new Dictionary<string, Vector2>();

        public static void Press(string actionName) => Send(actionName, new Vector2(1, 0));

        public static void Release(string actionName) => Send(actionName, Vector2.zero);

        public static void SetValue(string actionName, Vector2 value) => Send(actionName, value);

        // Moves the pointer: Input.mousePosition, and every enabled action bound to a pointer position
        // (a binding ending in "/position", e.g. "<Pointer>/position" or "<Mouse>/position").
        public static void SetPointer(Vector2 screenPosition)
        {
            Input.mousePosition = screenPosition;
            pointer = screenPosition;
            foreach (var action in InputAction.live.ToArray())
                if (action.enabled && IsPointerBinding(action.binding)) action.Receive(screenPosition);
        }

        static Vector2? pointer;

        static void Send(string actionName, Vector2 value)
        {
            Split(actionName, out var map, out var name);
            device[name.ToLowerInvariant()] = value;
            foreach (var action in InputAction.live.ToArray())
                if (action.enabled && Matches(action, map, name)) action.Receive(value);
        }

        internal static bool DeviceValue(InputAction action, out Vector2 value)
        {
            if (IsPointerBinding(action.binding) && pointer.HasValue)
            {
                value = pointer.Value;
                return true;
            }
            value = default;
            return action.name != null && device.TryGetValue(action.name.ToLowerInvariant(), out value);
        }

        static bool IsPointerBinding(string binding) =>
            binding != null && binding.EndsWith("/position", StringComparison.OrdinalIgnoreCase);

        static void Split(string actionName, out string map, out string name)
        {
            int slash = actionName.IndexOf('/');
            map = slash >= 0 ? actionName.Substring(0, slash) : null;
            name = slash >= 0 ? actionName.Substring(slash + 1) : actionName;
        }

        static bool Matches(InputAction action, string map, string name) =>
            string.Equals(action.name, name, StringComparison.OrdinalIgnoreCase) &&
            (map == null || string.Equals(action.actionMap?.name, map, StringComparison.OrdinalIgnoreCase));

        static void ResetForHost()
        {
            device.Clear();
            pointer = null;
            Input.mousePosition = Vector3.zero;
            foreach (var action in InputAction.live.ToArray()) action.DisableSilently();
            InputAction.live.Clear();
        }
    }
}
