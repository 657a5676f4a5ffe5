// Stand-in for the engine's (Unity's) 2D query and contact results: RaycastHit2D, Collision2D.

namespace UnityEngine
{
    public partial struct RaycastHit2D
    {
        public Vector2 point;
        public float distance;
        public Collider2D collider;

        public static implicit operator bool(RaycastHit2D hit) => hit.collider != null;
    }

    /// <summary>What one side of a solid contact receives.</summary>
    public partial class Collision2D { }
}
