// Stand-in for the engine's (Unity's) 2D colliders: box, circle, capsule and polygon shapes placed by their
// transform (position, lossy scale; boxes turn only by multiples of 90 degrees, capsules and polygons count as
// their bounding box). Plain shapes for the plain 2D physics in Physics2D.cs.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    [Serializable]
    public partial class PhysicsMaterial2D : Object
    {
        public float friction = 0.4f;

        public PhysicsMaterial2D() { }
    }

    /// <summary>A collider's shape in world space: a circle or an axis-aligned box.</summary>
    internal struct Shape2D
    {
        public bool circle;
        public Vector2 center;
        public Vector2 half;   // box half extents (for a circle: radius, radius)
        public float radius;

        public Vector2 Min => center - half;
        public Vector2 Max => center + half;

        public static Shape2D Box(Vector2 center, Vector2 half) => new Shape2D { center = center, half = half };
        public static Shape2D Circle(Vector2 center, float r) => new Shape2D { circle = true, center = center, radius = r, half = new Vector2(r, r) };
    }

    public partial class Collider2D : Behaviour
    {
        public bool isTrigger;
        public Vector2 offset;
        public PhysicsMaterial2D sharedMaterial;

        [NonSerialized] internal Rigidbody2D stepBody;      // attached body during a simulation step
        [NonSerialized] internal Shape2D stepShape;         // world shape during a simulation step
        [NonSerialized] internal Transform stepRoot;        // its hierarchy root during a simulation step

        public Bounds bounds
        {
            get
            {
                Shape2D s = WorldShape();
                float z = transform.position.z;
                return new Bounds(new Vector3(s.center.x, s.center.y, z), new Vector3(s.half.x * 2f, s.half.y * 2f, 0f));
            }
        }

        void Awake() { Physics2D.Register(this); }
        void OnEnable() { Physics2D.Register(this); }
        void OnDestroy() { Physics2D.Unregister(this); }

        internal Rigidbody2D FindBody()
        {
            for (Transform t = transform; t != null; t = t.parentField)
                foreach (Component c in t.owner.components)
                    if (c is Rigidbody2D rb && !c.destroyed) return rb;
            return null;
        }

        /// <summary>Usable by physics and queries: alive scene collider, enabled, active, its body (if any) simulated.</summary>
        internal bool IsLive()
        {
            if (destroyed || owner == null || owner.destroyed || owner.isAsset || !enabled || !owner.activeInHierarchy) return false;
            return true;
        }

        // World position, rotation and scale of a transform in one walk up its parents.
        internal static void WorldPose(Transform t, out Vector3 position, out Quaternion rotation, out Vector3 scale)
        {
            position = t.localPositionField;
            rotation = t.localRotationField;
            scale = t.localScaleField;
            for (Transform p = t.parentField; p != null; p = p.parentField)
            {
                position = p.localPositionField + p.localRotationField * Vector3.Scale(p.localScaleField, position);
                rotation = p.localRotationField * rotation;
                scale = Vector3.Scale(p.localScaleField, scale);
            }
        }

        // Angle around z in degrees.
        static float AngleZ(Quaternion q) =>
            q.x == 0f && q.y == 0f ? (float)Math.Atan2(q.z, q.w) * 2f * Mathf.Rad2Deg : q.eulerAngles.z;

        // Offset scaled and turned by the transform, added to its position.
        internal Vector2 WorldCenter(Vector2 localOffset, out Vector2 absScale, out int quarterTurns)
        {
            WorldPose(transform, out Vector3 pos, out Quaternion rot, out Vector3 s);
            absScale = new Vector2(Math.Abs(s.x), Math.Abs(s.y));
            if (rot.x == 0f && rot.y == 0f && rot.z == 0f)
            {
                quarterTurns = 0;
                return new Vector2(pos.x + localOffset.x * s.x, pos.y + localOffset.y * s.y);
            }
            float angle = AngleZ(rot);
            quarterTurns = ((int)Math.Round(angle / 90f) % 4 + 4) % 4;
            Vector2 o = new Vector2(localOffset.x * s.x, localOffset.y * s.y);
            float rad = angle * Mathf.Deg2Rad;
            float cos = (float)Math.Cos(rad), sin = (float)Math.Sin(rad);
            return new Vector2(pos.x + o.x * cos - o.y * sin, pos.y + o.x * sin + o.y * cos);
        }

        internal Shape2D BoxShape(Vector2 size, float pad)
        {
            Vector2 c = WorldCenter(offset, out Vector2 s, out int turns);
            Vector2 half = new Vector2(Math.Abs(size.x) * s.x / 2f + pad, Math.Abs(size.y) * s.y / 2f + pad);
            if (turns % 2 == 1) half = new Vector2(half.y, half.x);
            return Shape2D.Box(c, half);
        }

        internal virtual Shape2D WorldShape() => BoxShape(Vector2.one, 0f);
    }

    public partial class BoxCollider2D : Collider2D
    {
        public Vector2 size = Vector2.one;
        public float edgeRadius;

        internal override Shape2D WorldShape() => BoxShape(size, edgeRadius);
    }

    public partial class CircleCollider2D : Collider2D
    {
        public float radius = 0.5f;

        internal override Shape2D WorldShape()
        {
            Vector2 c = WorldCenter(offset, out Vector2 s, out _);
            return Shape2D.Circle(c, Math.Abs(radius) * Math.Max(s.x, s.y));
        }
    }

    public partial class CapsuleCollider2D : Collider2D
    {
        public Vector2 size = new Vector2(0.5f, 1f);
        public CapsuleDirection2D direction = CapsuleDirection2D.Vertical;

        internal override Shape2D WorldShape() => BoxShape(size, 0f);
    }

    public partial class PolygonCollider2D : Collider2D
    {
        public Vector2[] points = { new Vector2(-0.5f, -0.5f), new Vector2(0.5f, -0.5f), new Vector2(0.5f, 0.5f), new Vector2(-0.5f, 0.5f) };
        [NonSerialized] List<Vector2[]> extraPaths;

        public int pathCount
        {
            get => 1 + (extraPaths?.Count ?? 0);
            set
            {
                if (extraPaths == null) extraPaths = new List<Vector2[]>();
                while (pathCount > Math.Max(1, value)) extraPaths.RemoveAt(extraPaths.Count - 1);
                while (pathCount < value) extraPaths.Add(new Vector2[0]);
            }
        }

        public Vector2[] GetPath(int index) => index == 0 ? points : extraPaths[index - 1];

        // The polygon counts as the box around its points.
        internal override Shape2D WorldShape()
        {
            Transform t = transform;
            Vector2 min = new Vector2(float.MaxValue, float.MaxValue), max = new Vector2(float.MinValue, float.MinValue);
            bool any = false;
            for (int i = 0; i < pathCount; i++)
            {
                Vector2[] path = GetPath(i);
                if (path == null) continue;
                foreach (Vector2 p in path)
                {
                    Vector2 w = t.TransformPoint(p + offset);
                    min = Vector2.Min(min, w);
                    max = Vector2.Max(max, w);
                    any = true;
                }
            }
            if (!any) return Shape2D.Box(t.position, Vector2.zero);
            return Shape2D.Box((min + max) / 2f, (max - min) / 2f);
        }
    }
}
