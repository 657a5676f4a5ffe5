// Stand-in for the engine's (Unity's) legacy Input class: not the engine; the pointer position that the host sets
// through UnityEngine.InputSystem.InputHost.SetPointer.
namespace UnityEngine
{
    public static partial class Input
    {
        public static Vector3 mousePosition { get; internal set; }
    }
}
