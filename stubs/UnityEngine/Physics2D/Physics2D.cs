// Stand-in for the engine's (Unity's) Physics2D: queries (overlaps, raycasts) computed from the colliders' plain
// shapes and the layer mask, and Simulate(step), which the frame loop calls every fixed step: it moves the bodies,
// pushes dynamic bodies out of solid colliders along the shortest axis (zeroing the velocity into the surface, so
// things rest on the ground; plain friction slows sliding) and sends the trigger and collision enter/stay/exit messages.
// Not a solver: no bounce, no joints, no turned shapes (boxes turn only by multiples of 90 degrees).
// Colliders of one hierarchy (same transform.root) never push each other. Ignored layer pairs can be listed in the
// game's Assets/ProjectSettings/Physics2D.json: {"gravity":[x,y],"ignoreLayerCollisions":[["A","B"],…]}.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json.Linq;

namespace UnityEngine
{
    public static partial class Physics2D
    {
        public const int IgnoreRaycastLayer = 1 << 2;
        public const int DefaultRaycastLayers = ~IgnoreRaycastLayer;
        public const int AllLayers = -1;

        const float ContactSkin = 0.01f;     // shapes this close count as touching
        const float MaxTranslation = 2f;     // per step, as the usual 2D solver limits it
        const float MaxRotation = 90f;       // degrees per step

        static Vector2 gravityField = new Vector2(0f, -9.81f);
        public static bool queriesHitTriggers = true;
        public static bool queriesStartInColliders = true;

        static readonly List<Collider2D> colliders = new List<Collider2D>();
        static readonly HashSet<Collider2D> colliderSet = new HashSet<Collider2D>();
        static readonly List<Rigidbody2D> bodies = new List<Rigidbody2D>();
        static readonly HashSet<Rigidbody2D> bodySet = new HashSet<Rigidbody2D>();
        static readonly HashSet<long> ignoredPairs = new HashSet<long>();
        static readonly int[] layerCollisionMasks = new int[32];
        static bool settingsLoaded;
        static Dictionary<long, Contact> contacts = new Dictionary<long, Contact>();

        sealed class Contact
        {
            public Collider2D a, b;
            public bool trigger;
            public Rigidbody2D bodyA, bodyB;
        }

        static void ResetForHost()
        {
            colliders.Clear(); colliderSet.Clear();
            bodies.Clear(); bodySet.Clear();
            ignoredPairs.Clear();
            contacts = new Dictionary<long, Contact>();
            settingsLoaded = false;
            gravityField = new Vector2(0f, -9.81f);
            queriesHitTriggers = true;
            queriesStartInColliders = true;
        }

        public static Vector2 gravity
        {
            get { EnsureSettings(); return gravityField; }
            set { EnsureSettings(); gravityField = value; }
        }

        // ---------------------------------------------------------------- registry and settings

        internal static void Register(Collider2D c)
        {
            if (c.gameObject == null || c.gameObject.isAsset) return;
            if (colliderSet.Add(c)) colliders.Add(c);
        }

        internal static void Unregister(Collider2D c)
        {
            if (colliderSet.Remove(c)) colliders.Remove(c);
        }

        internal static void Register(Rigidbody2D b)
        {
            if (b.gameObject == null || b.gameObject.isAsset) return;
            if (bodySet.Add(b)) bodies.Add(b);
        }

        internal static void Unregister(Rigidbody2D b)
        {
            if (bodySet.Remove(b)) bodies.Remove(b);
        }

        static void Prune()
        {
            colliders.RemoveAll(c => { if (c.destroyed || c.owner == null || c.owner.destroyed) { colliderSet.Remove(c); return true; } return false; });
            bodies.RemoveAll(b => { if (b.destroyed || b.owner == null || b.owner.destroyed) { bodySet.Remove(b); return true; } return false; });
        }

        static void EnsureSettings()
        {
            if (settingsLoaded) return;
            settingsLoaded = true;
            for (int i = 0; i < 32; i++) layerCollisionMasks[i] = AllLayers;
            string path = Path.Combine(EngineHost.AssetsPath ?? "", "ProjectSettings", "Physics2D.json");
            if (!File.Exists(path)) return;
            JObject o = JObject.Parse(File.ReadAllText(path));
            if (o["gravity"] is JArray g && g.Count >= 2) gravityField = new Vector2((float)g[0], (float)g[1]);
            if (o["ignoreLayerCollisions"] is JArray pairs)
                foreach (JToken pair in pairs)
                {
                    int l1 = LayerOf(pair[0]), l2 = LayerOf(pair[1]);
                    if (l1 >= 0 && l2 >= 0) IgnoreLayerCollision(l1, l2, true);
                    else Debug.LogWarning("Physics2D.json: unknown layer in " + pair.ToString(Newtonsoft.Json.Formatting.None));
                }
        }

        static int LayerOf(JToken t) => t.Type == JTokenType.Integer ? (int)t : LayerMask.NameToLayer((string)t);

        static long PairKey(Object a, Object b)
        {
            int x = a.GetInstanceID(), y = b.GetInstanceID();
            if (x > y) { int t = x; x = y; y = t; }
            return ((long)(uint)x << 32) | (uint)y;
        }

        // ---------------------------------------------------------------- ignore rules

        public static void IgnoreCollision(Collider2D collider1, Collider2D collider2, bool ignore = true)
        {
            if (collider1 == null || collider2 == null) return;
            long key = PairKey(collider1, collider2);
            if (ignore) ignoredPairs.Add(key); else ignoredPairs.Remove(key);
        }

        public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore = true)
        {
            EnsureSettings();
            if (ignore)
            {
                layerCollisionMasks[layer1] &= ~(1 << layer2);
                layerCollisionMasks[layer2] &= ~(1 << layer1);
            }
            else
            {
                layerCollisionMasks[layer1] |= 1 << layer2;
                layerCollisionMasks[layer2] |= 1 << layer1;
            }
        }

        static bool PairAllowed(Collider2D a, Collider2D b) =>
            !ignoredPairs.Contains(PairKey(a, b)) && (layerCollisionMasks[a.owner.layer & 31] & (1 << (b.owner.layer & 31))) != 0;

        // ---------------------------------------------------------------- shape math

        /// <summary>Overlap of a and b (grown by skin); normal points from b to a, depth along it.</summary>
        internal static bool Penetration(Shape2D a, Shape2D b, float skin, out Vector2 normal, out float depth)
        {
            normal = Vector2.up;
            depth = 0f;
            if (!a.circle && !b.circle)
            {
                float dx = a.center.x - b.center.x, dy = a.center.y - b.center.y;
                float px = a.half.x + b.half.x + skin - Math.Abs(dx);
                float py = a.half.y + b.half.y + skin - Math.Abs(dy);
                if (px <= 0f || py <= 0f) return false;
                if (px < py) { normal = new Vector2(dx < 0f ? -1f : 1f, 0f); depth = px; }
                else { normal = new Vector2(0f, dy < 0f ? -1f : 1f); depth = py; }
                return true;
            }
            if (a.circle && b.circle)
            {
                Vector2 d = a.center - b.center;
                float dist = d.magnitude, r = a.radius + b.radius + skin;
                if (dist >= r) return false;
                normal = dist > 1e-6f ? d / dist : Vector2.up;
                depth = r - dist;
                return true;
            }
            if (a.circle) return CircleBox(a, b, skin, out normal, out depth);
            bool hit = CircleBox(b, a, skin, out normal, out depth);
            normal = -normal;
            return hit;
        }

        // Circle c against box b; normal from the box to the circle.
        static bool CircleBox(Shape2D c, Shape2D b, float skin, out Vector2 normal, out float depth)
        {
            Vector2 min = b.Min, max = b.Max;
            Vector2 closest = new Vector2(Mathf.Clamp(c.center.x, min.x, max.x), Mathf.Clamp(c.center.y, min.y, max.y));
            Vector2 d = c.center - closest;
            float r = c.radius + skin;
            normal = Vector2.up;
            depth = 0f;
            if (d.sqrMagnitude > 0f)
            {
                float dist = d.magnitude;
                if (dist >= r) return false;
                normal = d / dist;
                depth = r - dist;
                return true;
            }
            // Centre inside the box: out through the nearest face.
            float left = c.center.x - min.x, right = max.x - c.center.x, down = c.center.y - min.y, up = max.y - c.center.y;
            float m = Math.Min(Math.Min(left, right), Math.Min(down, up));
            if (m == up) normal = Vector2.up;
            else if (m == down) normal = Vector2.down;
            else if (m == right) normal = Vector2.right;
            else normal = Vector2.left;
            depth = m + r;
            return true;
        }

        // Cheap first test: do the bounding boxes (grown by skin) meet?
        static bool BoxesMeet(in Shape2D a, in Shape2D b, float skin) =>
            Math.Abs(a.center.x - b.center.x) < a.half.x + b.half.x + skin && Math.Abs(a.center.y - b.center.y) < a.half.y + b.half.y + skin;

        static bool Intersects(Shape2D a, Shape2D b) => Penetration(a, b, 1e-6f, out _, out _);

        /// <summary>Ray (unit direction) against a shape: entry distance; 0 when it starts inside.</summary>
        static bool RayShape(Vector2 o, Vector2 d, float maxDistance, Shape2D s, out float t)
        {
            t = 0f;
            if (s.circle)
            {
                Vector2 m = o - s.center;
                float b = Vector2.Dot(m, d), c = m.sqrMagnitude - s.radius * s.radius;
                if (c <= 0f) return queriesStartInColliders;
                float disc = b * b - c;
                if (disc < 0f) return false;
                t = -b - (float)Math.Sqrt(disc);
                if (t < 0f || t > maxDistance) return false;
                return true;
            }
            Vector2 min = s.Min, max = s.Max;
            float tEnter = float.NegativeInfinity, tExit = float.PositiveInfinity;
            for (int axis = 0; axis < 2; axis++)
            {
                float oa = o[axis], da = d[axis], lo = min[axis], hi = max[axis];
                if (Math.Abs(da) < 1e-9f)
                {
                    if (oa < lo || oa > hi) return false;
                    continue;
                }
                float t1 = (lo - oa) / da, t2 = (hi - oa) / da;
                float near = Math.Min(t1, t2), far = Math.Max(t1, t2);
                if (near > tEnter) tEnter = near;
                if (far < tExit) tExit = far;
            }
            if (tExit < Math.Max(tEnter, 0f)) return false;
            if (tEnter <= 0f) return queriesStartInColliders;
            if (tEnter > maxDistance) return false;
            t = tEnter;
            return true;
        }

        // ---------------------------------------------------------------- queries

        // Layer, trigger and liveness tests; Accepted() finishes the checks for a collider whose shape matched.
        static bool Candidate(Collider2D c, int layerMask, float minDepth, float maxDepth)
        {
            if (c.destroyed || c.owner == null || (layerMask & (1 << (c.owner.layer & 31))) == 0) return false;
            if (c.isTrigger && !queriesHitTriggers) return false;
            if (!c.IsLive()) return false;
            if (!float.IsNegativeInfinity(minDepth) || !float.IsPositiveInfinity(maxDepth))
            {
                float z = c.transform.position.z;
                if (z < minDepth || z > maxDepth) return false;
            }
            return true;
        }

        static bool Accepted(Collider2D c)
        {
            Rigidbody2D body = c.FindBody();
            return body == null || body.simulated;
        }

        static List<Collider2D> Overlapping(Shape2D query, int layerMask, float minDepth, float maxDepth)
        {
            Prune();
            var found = new List<Collider2D>();
            foreach (Collider2D c in colliders)
                if (Candidate(c, layerMask, minDepth, maxDepth) && Intersects(query, c.WorldShape()) && Accepted(c)) found.Add(c);
            return found;
        }

        static int CopyInto(List<Collider2D> found, Collider2D[] results)
        {
            int n = Math.Min(found.Count, results.Length);
            for (int i = 0; i < n; i++) results[i] = found[i];
            return n;
        }

        static Shape2D AreaQuery(Vector2 a, Vector2 b) => Shape2D.Box((a + b) / 2f, new Vector2(Math.Abs(a.x - b.x) / 2f, Math.Abs(a.y - b.y) / 2f));

        public static Collider2D[] OverlapCircleAll(Vector2 point, float radius, int layerMask = DefaultRaycastLayers,
            float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity) =>
            Overlapping(Shape2D.Circle(point, radius), layerMask, minDepth, maxDepth).ToArray();

        public static int OverlapCircleNonAlloc(Vector2 point, float radius, Collider2D[] results, int layerMask = DefaultRaycastLayers,
            float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity) =>
            CopyInto(Overlapping(Shape2D.Circle(point, radius), layerMask, minDepth, maxDepth), results);

        public static Collider2D[] OverlapAreaAll(Vector2 pointA, Vector2 pointB, int layerMask = DefaultRaycastLayers,
            float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity) =>
            Overlapping(AreaQuery(pointA, pointB), layerMask, minDepth, maxDepth).ToArray();

        public static RaycastHit2D[] RaycastAll(Vector2 origin, Vector2 direction, float distance = float.PositiveInfinity,
            int layerMask = DefaultRaycastLayers, float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            Prune();
            var hits = new List<RaycastHit2D>();
            Vector2 d = direction.normalized;
            if (d.sqrMagnitude == 0f || distance < 0f) return hits.ToArray();
            foreach (Collider2D c in colliders)
            {
                if (!Candidate(c, layerMask, minDepth, maxDepth)) continue;
                if (!RayShape(origin, d, distance, c.WorldShape(), out float t) || !Accepted(c)) continue;
                // These hits fill only collider, point and distance. Unity's RaycastHit2D also
                // reports a surface normal, a fraction and the hit rigidbody and transform.
                hits.Add(new RaycastHit2D
                {
                    collider = c,
                    point = origin + d * t,
                    distance = t
                });
            }
            hits.Sort((a, b) => a.distance.CompareTo(b.distance));
            return hits.ToArray();
        }

        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance = float.PositiveInfinity,
            int layerMask = DefaultRaycastLayers, float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            RaycastHit2D[] hits = RaycastAll(origin, direction, distance, layerMask, minDepth, maxDepth);
            return hits.Length > 0 ? hits[0] : default;
        }

        // ---------------------------------------------------------------- simulation

        /// <summary>One fixed step: move bodies, resolve penetrations, send contact messages.</summary>
        public static bool Simulate(float step)
        {
            EnsureSettings();
            Prune();
            foreach (Rigidbody2D b in bodies.ToArray())
                if (b.IsLive()) Integrate(b, step);

            // Live colliders with their body, world shape and root for this step.
            var live = new List<Collider2D>();
            var bodyColliders = new Dictionary<Rigidbody2D, List<Collider2D>>();
            foreach (Collider2D c in colliders.ToArray())
            {
                if (!c.IsLive()) continue;
                Rigidbody2D body = c.FindBody();
                if (body != null && !body.simulated) continue;
                c.stepBody = body;
                c.stepShape = c.WorldShape();
                c.stepRoot = c.transform.root;
                live.Add(c);
                if (body != null)
                {
                    if (!bodyColliders.TryGetValue(body, out var list)) bodyColliders[body] = list = new List<Collider2D>();
                    list.Add(c);
                }
            }

            var solids = live.FindAll(c => !c.isTrigger);
            var dynamicBodies = new List<Rigidbody2D>();
            foreach (var kv in bodyColliders)
                if (kv.Key.bodyType == RigidbodyType2D.Dynamic && kv.Value.Exists(c => !c.isTrigger)) dynamicBodies.Add(kv.Key);
            var order = new Dictionary<Rigidbody2D, int>();
            for (int i = 0; i < dynamicBodies.Count; i++) order[dynamicBodies[i]] = i;

            var shifts = new Dictionary<Rigidbody2D, Vector2>();
            foreach (Rigidbody2D b in bodyColliders.Keys) shifts[b] = Displacement(b);

            for (int iteration = 0; iteration < 3; iteration++)
            {
                bool moved = false;
                foreach (Rigidbody2D body in dynamicBodies)
                    foreach (Collider2D c in bodyColliders[body])
                    {
                        if (c.isTrigger) continue;
                        foreach (Collider2D o in solids)
                        {
                            Rigidbody2D ob = o.stepBody;
                            if (ReferenceEquals(ob, body) || !BoxesMeet(c.stepShape, o.stepShape, 0f) || !Solid(c, o)) continue;
                            bool otherDynamic = ob != null && order.ContainsKey(ob);
                            if (otherDynamic && order[ob] < order[body]) continue;   // that pair was handled from the other side
                            Vector2 shift = shifts[body] - (ob != null && shifts.TryGetValue(ob, out Vector2 os) ? os : Vector2.zero);
                            if (!Resolve(c.stepShape, o.stepShape, shift, out Vector2 n, out float depth) || depth <= 1e-6f) continue;
                            if (otherDynamic)
                            {
                                float share = ob.mass / Math.Max(body.mass + ob.mass, 1e-6f);
                                MoveBody(body, bodyColliders[body], n * (depth * share));
                                MoveBody(ob, bodyColliders[ob], -n * (depth * (1f - share)));
                                StopInto(ob, -n, Friction(c, o));
                            }
                            else MoveBody(body, bodyColliders[body], n * depth);
                            StopInto(body, n, Friction(c, o));
                            moved = true;
                        }
                    }
                if (!moved) break;
            }

            // Contacts: solid pairs touching a dynamic body, and trigger overlaps with at least one non-static body.
            var current = new Dictionary<long, Contact>();
            foreach (Rigidbody2D body in dynamicBodies)
                foreach (Collider2D c in bodyColliders[body])
                {
                    if (c.isTrigger) continue;
                    foreach (Collider2D o in solids)
                    {
                        if (ReferenceEquals(o.stepBody, body) || !BoxesMeet(c.stepShape, o.stepShape, ContactSkin) || !Solid(c, o)) continue;
                        long key = PairKey(c, o);
                        if (current.ContainsKey(key)) continue;
                        if (Penetration(c.stepShape, o.stepShape, ContactSkin, out _, out _))
                            current[key] = new Contact { a = c, b = o, bodyA = body, bodyB = o.stepBody };
                    }
                }
            foreach (Collider2D t in live)
            {
                if (!t.isTrigger) continue;
                foreach (Collider2D o in live)
                {
                    if (ReferenceEquals(o, t) || (t.stepBody != null && ReferenceEquals(o.stepBody, t.stepBody))) continue;
                    if (!BoxesMeet(t.stepShape, o.stepShape, 0f)) continue;
                    if (!Moving(t.stepBody) && !Moving(o.stepBody)) continue;
                    if (!PairAllowed(t, o)) continue;
                    long key = PairKey(t, o);
                    if (current.ContainsKey(key)) continue;
                    if (Penetration(t.stepShape, o.stepShape, 0f, out _, out _))
                        current[key] = new Contact { a = t, b = o, trigger = true, bodyA = t.stepBody, bodyB = o.stepBody };
                }
            }

            foreach (Rigidbody2D b in bodies)
                if (b.IsLive()) { b.lastStepPosition = b.position; b.hasLastStepPosition = true; }

            Dictionary<long, Contact> previous = contacts;
            contacts = current;
            var events = new List<KeyValuePair<Contact, int>>();   // 0 enter, 1 stay, 2 exit
            foreach (var kv in current)
            {
                if (previous.TryGetValue(kv.Key, out Contact old))
                {
                    if (old.trigger == kv.Value.trigger) { events.Add(new KeyValuePair<Contact, int>(kv.Value, 1)); continue; }
                    events.Add(new KeyValuePair<Contact, int>(old, 2));
                }
                events.Add(new KeyValuePair<Contact, int>(kv.Value, 0));
            }
            foreach (var kv in previous)
                if (!current.ContainsKey(kv.Key)) events.Add(new KeyValuePair<Contact, int>(kv.Value, 2));

            foreach (var e in events) Dispatch(e.Key, e.Value);
            return true;
        }

        static bool Moving(Rigidbody2D b) => b != null && b.bodyType != RigidbodyType2D.Static;

        static bool Solid(Collider2D c, Collider2D o) =>
            !ReferenceEquals(c.stepRoot, o.stepRoot) && PairAllowed(c, o);

        // How far the body moved since the last step (by the step and by scripts); zero for a teleport.
        static Vector2 Displacement(Rigidbody2D b)
        {
            if (b == null || !b.hasLastStepPosition) return Vector2.zero;
            Vector2 d = b.position - b.lastStepPosition;
            return d.sqrMagnitude > MaxTranslation * MaxTranslation ? Vector2.zero : d;
        }

        /// <summary>Push-out for a against b. Boxes leave along the axis on which they were apart before this
        /// step's move (vertical first), so a body walking along a row of ground boxes does not catch on the seams.</summary>
        static bool Resolve(Shape2D a, Shape2D b, Vector2 moved, out Vector2 normal, out float depth)
        {
            if (!Penetration(a, b, 0f, out normal, out depth)) return false;
            if (a.circle || b.circle || moved.sqrMagnitude == 0f) return true;
            float dx = a.center.x - b.center.x, dy = a.center.y - b.center.y;
            float hx = a.half.x + b.half.x, hy = a.half.y + b.half.y;
            float pdx = dx - moved.x, pdy = dy - moved.y;
            if (hy - Math.Abs(pdy) <= 1e-3f)
            {
                float s = pdy < 0f ? -1f : 1f;
                normal = new Vector2(0f, s);
                depth = hy - s * dy;
            }
            else if (hx - Math.Abs(pdx) <= 1e-3f)
            {
                float s = pdx < 0f ? -1f : 1f;
                normal = new Vector2(s, 0f);
                depth = hx - s * dx;
            }
            return true;
        }

        /// <summary>
        /// Contacts only shift a body's position, even along an axis frozen by its constraints, and
        /// they never turn it. In Unity, the solver keeps frozen axes fixed and lets an off-centre
        /// contact spin the body.
        /// </summary>
        static void MoveBody(Rigidbody2D body, List<Collider2D> attached, Vector2 delta)
        {
            Transform t = body.transform;
            t.position += new Vector3(delta.x, delta.y, 0f);
            foreach (Collider2D c in attached) c.stepShape.center += delta;
        }

        // Removes the velocity into the surface; friction takes off up to friction × that much along it
        // and slows the spin.
        static void StopInto(Rigidbody2D body, Vector2 normal, float friction)
        {
            float vn = Vector2.Dot(body.velocity, normal);
            if (vn >= 0f) return;
            Vector2 v = body.velocity - normal * vn;
            float along = v.magnitude, drop = -vn * friction;
            body.velocity = along > drop ? v * (1f - drop / along) : Vector2.zero;
            body.angularVelocity *= Math.Max(0f, 1f - friction * 0.5f);   // rolling stops on the ground too
        }

        static float Friction(Collider2D a, Collider2D b) => (float)Math.Sqrt(FrictionOf(a) * FrictionOf(b));

        static float FrictionOf(Collider2D c)
        {
            if (c.sharedMaterial != null) return c.sharedMaterial.friction;
            if (c.stepBody != null && c.stepBody.sharedMaterial != null) return c.stepBody.sharedMaterial.friction;
            return 0.4f;
        }

        static void Integrate(Rigidbody2D b, float dt)
        {
            if (b.bodyType == RigidbodyType2D.Static)
            {
                b.velocity = Vector2.zero;
                b.angularVelocity = 0f;
                b.pendingForce = Vector2.zero;
                b.pendingTorque = 0f;
                return;
            }
            bool dynamic = b.bodyType == RigidbodyType2D.Dynamic;
            if (dynamic)
            {
                float mass = Math.Max(b.mass, 1e-4f);
                b.velocity += (gravityField * b.gravityScale + b.pendingForce / mass) * dt;
                b.velocity *= 1f / (1f + dt * Math.Max(b.drag, 0f));
                if (b.pendingTorque != 0f) b.angularVelocity += b.pendingTorque / b.inertia * dt * Mathf.Rad2Deg;
                b.angularVelocity *= 1f / (1f + dt * Math.Max(b.angularDrag, 0f));
            }
            b.pendingForce = Vector2.zero;
            b.pendingTorque = 0f;
            if ((b.constraints & RigidbodyConstraints2D.FreezePositionX) != 0) b.velocity.x = 0f;
            if ((b.constraints & RigidbodyConstraints2D.FreezePositionY) != 0) b.velocity.y = 0f;
            if ((b.constraints & RigidbodyConstraints2D.FreezeRotation) != 0) b.angularVelocity = 0f;

            Transform t = b.transform;
            if (b.velocity.x != 0f || b.velocity.y != 0f)
            {
                Vector2 move = b.velocity * dt;
                // Only this step's move is cut down to MaxTranslation and velocity keeps its full
                // value. Box2D, the engine Unity uses, also scales the velocity itself down by the
                // same ratio.
                if (move.sqrMagnitude > MaxTranslation * MaxTranslation) move = move.normalized * MaxTranslation;
                t.position += new Vector3(move.x, move.y, 0f);
            }

            if (b.angularVelocity != 0f)
            {
                // The turn is clamped to MaxRotation, but angularVelocity keeps its value. Box2D
                // also caps the turn at a quarter turn per step, and it scales the angular
                // velocity down by the same ratio.
                float turn = Mathf.Clamp(b.angularVelocity * dt, -MaxRotation, MaxRotation);
                b.rotation = b.rotation + turn;
            }
        }

        static void Dispatch(Contact k, int phase)
        {
            string name = (k.trigger ? "OnTrigger" : "OnCollision") + (phase == 0 ? "Enter2D" : phase == 1 ? "Stay2D" : "Exit2D");
            SendSide(k.a, k.bodyA, k.b, k.trigger, name, phase);
            SendSide(k.b, k.bodyB, k.a, k.trigger, name, phase);
        }

        static void SendSide(Collider2D self, Rigidbody2D selfBody, Collider2D other, bool trigger, string message, int phase)
        {
            if (self.destroyed || self.owner == null || self.owner.destroyed) return;
            if (phase != 2 && (!self.enabled || !self.owner.activeInHierarchy)) return;   // turned off by an earlier message this step
            object arg = other;
            // Collision messages get a fresh, empty Collision2D with no collider, contacts or
            // relative velocity. Unity's Collision2D describes the contact. Trigger messages get
            // the other collider, as they do in Unity.
            if (!trigger) arg = new Collision2D();
            GameObject go = self.owner;
            go.SendMessage(message, arg, SendMessageOptions.DontRequireReceiver);
            if (selfBody != null && !selfBody.destroyed && selfBody.owner != null && !ReferenceEquals(selfBody.owner, go) && !selfBody.owner.destroyed)
                selfBody.owner.SendMessage(message, arg, SendMessageOptions.DontRequireReceiver);
        }
    }
}
