// Stand-in for the engine's (Unity's) 2D query and contact results: RaycastHit2D, Collision2D, ContactPoint2D.

namespace UnityEngine
{
    public partial struct RaycastHit2D
    {
        public Vector2 centroid;
        public Vector2 point;
        public Vector2 normal;
        public float distance;
        public float fraction;
        public Collider2D collider;

        public Rigidbody2D rigidbody => collider != null ? collider.attachedRigidbody : null;
        public Transform transform => collider != null ? collider.transform : null;

        public static implicit operator bool(RaycastHit2D hit) => hit.collider != null;
    }

    public partial struct ContactPoint2D
    {
        public Vector2 point;
        public Vector2 normal;
        public Vector2 relativeVelocity;
        public Collider2D collider;
        public Collider2D otherCollider;

        public Rigidbody2D rigidbody => collider != null ? collider.attachedRigidbody : null;
        public Rigidbody2D otherRigidbody => otherCollider != null ? otherCollider.attachedRigidbody : null;
        public bool enabled => true;
    }

    /// <summary>What one side of a solid contact receives: <c>collider</c> is the other one, <c>otherCollider</c> its own.</summary>
    public partial class Collision2D
    {
        public Collider2D collider { get; internal set; }
        public Collider2D otherCollider { get; internal set; }
        public Rigidbody2D rigidbody { get; internal set; }
        public Rigidbody2D otherRigidbody { get; internal set; }
        public Vector2 relativeVelocity { get; internal set; }
        public bool enabled => true;
        internal ContactPoint2D[] contactPoints = new ContactPoint2D[0];

        public GameObject gameObject => collider != null ? collider.gameObject : null;
        public Transform transform => collider != null ? collider.transform : null;
        public ContactPoint2D[] contacts => (ContactPoint2D[])contactPoints.Clone();
    }
}
