// Stand-in for the engine's (Unity's) Rigidbody2D: a plain body that Physics2D.Simulate moves each fixed step
// (dynamic: gravity, forces, impulses, damping, angular velocity; kinematic: its velocity only; static: never).
using System;

namespace UnityEngine
{
    public sealed partial class Rigidbody2D : Component
    {
        public RigidbodyType2D bodyType = RigidbodyType2D.Dynamic;
        public float mass = 1f;
        public float gravityScale = 1f;
        public float drag;
        public float angularDrag = 0.05f;
        public RigidbodyConstraints2D constraints;
        public bool simulated = true;
        public PhysicsMaterial2D sharedMaterial;

        [NonSerialized] public Vector2 velocity;
        [NonSerialized] public float angularVelocity;

        [NonSerialized] internal Vector2 pendingForce;
        [NonSerialized] internal float pendingTorque;
        [NonSerialized] internal bool hasLastStepPosition;
        [NonSerialized] internal Vector2 lastStepPosition;   // where the last step left it

        public bool isKinematic
        {
            get => bodyType == RigidbodyType2D.Kinematic;
            set => bodyType = value ? RigidbodyType2D.Kinematic : RigidbodyType2D.Dynamic;
        }

        public Vector2 position
        {
            get => transform.position;
            set { Vector3 p = transform.position; transform.position = new Vector3(value.x, value.y, p.z); }
        }

        /// <summary>The body's angle in degrees around z.</summary>
        public float rotation
        {
            get => transform.eulerAngles.z;
            set { Vector3 e = transform.eulerAngles; transform.eulerAngles = new Vector3(e.x, e.y, value); }
        }

        public float inertia
        {
            get
            {
                // Only the first Collider2D on this object or its children sets the inertia in
                // this stub, while Unity takes it from every collider attached to the body.
                Collider2D c = GetComponentInChildren<Collider2D>();
                if (c == null) return mass * 0.1f;
                Shape2D s = c.WorldShape();
                float i = s.circle ? mass * s.radius * s.radius / 2f : mass * (4f * s.half.x * s.half.x + 4f * s.half.y * s.half.y) / 12f;
                return Math.Max(i, mass * 0.01f);
            }
        }

        public void AddForce(Vector2 force) => AddForce(force, ForceMode2D.Force);

        public void AddForce(Vector2 force, ForceMode2D mode)
        {
            if (bodyType != RigidbodyType2D.Dynamic) return;
            if (mode == ForceMode2D.Impulse) velocity += force / Math.Max(mass, 1e-4f);
            else pendingForce += force;
        }

        public void AddTorque(float torque) => AddTorque(torque, ForceMode2D.Force);

        public void AddTorque(float torque, ForceMode2D mode)
        {
            if (bodyType != RigidbodyType2D.Dynamic) return;
            if (mode == ForceMode2D.Impulse) angularVelocity += torque / inertia * Mathf.Rad2Deg;
            else pendingTorque += torque;
        }

        void Awake() { Physics2D.Register(this); }
        void OnEnable() { Physics2D.Register(this); }
        void OnDestroy() { Physics2D.Unregister(this); }

        internal bool IsLive() =>
            !destroyed && owner != null && !owner.destroyed && !owner.isAsset && simulated && owner.activeInHierarchy;
    }
}
