// Stand-in for the engine's (Unity's) Sprite: a blank placeholder that has only a name (no art here).
namespace UnityEngine
{
    public partial class Sprite : Object
    {
        internal Sprite() { }
    }
}
