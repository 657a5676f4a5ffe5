// Stand-in for the engine's (Unity's) 2D physics enums: body types, force modes, constraints, capsule direction.
using System;

namespace UnityEngine
{
    public enum RigidbodyType2D { Dynamic = 0, Kinematic = 1, Static = 2 }

    public enum ForceMode2D { Force = 0, Impulse = 1 }

    [Flags]
    public enum RigidbodyConstraints2D
    {
        None = 0,
        FreezePositionX = 1,
        FreezePositionY = 2,
        FreezeRotation = 4,
        FreezePosition = 3,
        FreezeAll = 7
    }

    public enum CapsuleDirection2D { Vertical = 0, Horizontal = 1 }
}
