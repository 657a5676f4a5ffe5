// Stand-in for Unity Visual Scripting's base classes that the AOT stubs in src/Unity/VisualScripting name.
namespace Unity.VisualScripting
{
    public abstract class LudiqBehaviour : UnityEngine.MonoBehaviour { }

    public abstract class LudiqScriptableObject : UnityEngine.ScriptableObject { }

    public abstract class MacroScriptableObject : LudiqScriptableObject { }

    public class AnimatorMessageListener : UnityEngine.MonoBehaviour { }
}
