// Stand-in for the engine's (Unity's) component classes: not the engine, a plain replacement that lets the game run.
namespace UnityEngine
{
    public class Component : Object { }

    public class Behaviour : Component { }

    public class MonoBehaviour : Behaviour { }

    public class ScriptableObject : Object { }
}
