// Stand-in for the engine's (Unity's) UnityEngine.Scripting attributes: markers only.
using System;

namespace UnityEngine.Scripting
{
    [AttributeUsage(AttributeTargets.All, Inherited = false, AllowMultiple = true)]
    public class PreserveAttribute : Attribute { }
}

namespace UnityEngine.Scripting.APIUpdating
{
    /// <summary>
    /// Takes no arguments here, unlike Unity's.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate)]
    public class MovedFromAttribute : Attribute { }
}
