/*
 * A sound wave that moves 30 units per second along diretion while its scale grows by 2 per
 * second. JudgeAttack gathers colliders within attackRadius, then tests them against the vertices
 * polygon, which is given in local space. Hit entities take damage that drops by 1 per second of
 * flight. Each one is recorded in attackedlist, and OnUpdate removes the oldest entry on a short
 * timer, so the entity can be hit again later. Every hit also lowers fxstrenth and writes it to
 * the _Strenth property of this wave's own material copy.
 */
using Gameplay;
using System;
using System.Collections.Generic;
using DarkTonic.MasterAudio;
using Unity.VisualScripting;
using UnityEngine;

public class soundwave_bullet : Bullet<soundwave_bullet>
{
    /// <summary>
    /// The polygon outline in the wave's local space. Consecutive entries form edges, closing from
    /// the last entry back to the first. The tests apply the current transform, so the area grows
    /// with the wave's scale.
    /// </summary>
    public List<Vector2> vertices = new List<Vector2>();

    /// <summary>
    /// The broad-phase radius in world units. It stays fixed while the polygon grows, so polygon
    /// area beyond it is never reached.
    /// </summary>
    public float attackRadius = 2f;

    public int colliderPointCount = 20;

    /// <summary>
    /// The countdown to the next removal from attackedlist.
    /// </summary>
    private float attackedlistremovetime = 0.01f;

    /// <summary>
    /// This value also gates Attack, which skips damage once it falls below zero. Starting from
    /// 0.01 and dropping 0.001 per hit, it reaches zero after about ten hits, with the exact count
    /// depending on float rounding.
    /// </summary>
    private float fxstrenth = 0.05f;
    [SerializeField]
    Vector3 attackBoxRange;

    /// <summary>
    /// Instance IDs of recently hit entities, oldest first.
    /// </summary>
    List<int> attackedlist;

    Renderer renderer_;
    /// <summary>
    /// Seconds since OnShoot; this amount is subtracted from damage.
    /// </summary>
    float alivetime;

    /// <summary>
    /// OnDrawGizmos and IsPointInPolygon refresh this before they use it.
    /// </summary>
    Matrix4x4 matrix ;

   
    public override void BulletMovement()
    {
        transform.position += (Vector3)(bulletdate.diretion * Time.deltaTime * 30);
    }
    protected override void OnUpdate()
    {

        // When the list is empty, the timer stays at zero or below. At 60 fps a removal frame
        // alternates with a countdown frame, so one ID leaves every two frames.
        if (attackedlistremovetime <= 0) 
        {
            if (attackedlist.Count > 0)
            {
                attackedlist.RemoveAt(0);
                attackedlistremovetime = 0.01f;
            }
        }
        else
        {
            attackedlistremovetime -= Time.deltaTime;
        }
        // Scale starts at 3 from OnShoot and grows by 2 per second; for example, it reaches 4
        // after half a second.
        transform.localScale += (Vector3.one) * Time.deltaTime * 2;
        alivetime += Time.deltaTime;
    }
    public override void JudgeAttack()
    {
        if (!nouse)
        {
            // This is only the broad phase; IsInRange then applies the polygon test.
            var colliders = Physics2D.OverlapCircleAll(transform.position, attackRadius, bulletdate.aim_layer);
            foreach (var collider in colliders)
            {
                if (IsInRange(collider, out var point))
                {
                    Attack(collider.gameObject, transform.TransformPoint(point));
                }
            }
        }
    }
    public override void Attack(GameObject _gameObject, Vector2 hitpoint)
    {
        if (fxstrenth >= 0) {
            if (PrefabCenter.Instance.TryGetEntity(out Entity e, _gameObject.GetInstanceID()))
            {
                // Damage falls by 1 per second of flight and is clamped between 0.01 and 1000. A
                // base of 5 gives 3.5 after 1.5 s and 0.01 after 6 s.
                float attackeddamage = Mathf.Clamp(bulletdate.damage - alivetime, 0.01f, 1000);
                // Limbs are tracked by their Parent's ID, so several limbs of one body count once
                // until that ID leaves attackedlist.
                if (e.ilimb != null && !attackedlist.Contains(e.ilimb.Parent.gameObject.GetInstanceID()))
                {
                    (e.prefab as IGetAttacked)?.GetAttack(attackeddamage,new IGetAttacked.AttackerData(bulletdate.attacker_instanceid,attackeddamage,e.m_gameobject.transform.position,bulletdate.diretion,0.2f));
                    // The push goes to the parent rather than the limb, along diretion scaled by
                    // 10.
                    e.ilimb.Parent.AddForce(bulletdate.diretion * 10);
					attackedlist.Add(e.ilimb.Parent.gameObject.GetInstanceID());
				PoolManager.Instance.GetFromPool<Melee_fx>("Melee_fx").SetFx(e.m_gameobject.transform.position, Vector2.zero);
				MasterAudio.PlaySound("电吉他");
				// The compound assignment passes the already reduced value to the shader.
				renderer_.material.SetFloat("_Strenth", fxstrenth -= 0.001f);
            }else if(e.ilimb == null && !attackedlist.Contains(e.prefab.gameObject.GetInstanceID()))
            {
					(e.prefab as IGetAttacked)?.GetAttack(attackeddamage, new IGetAttacked.AttackerData(bulletdate.attacker_instanceid,attackeddamage, e.m_gameobject.transform.position, bulletdate.diretion, 0.2f));
					attackedlist.Add(e.prefab.gameObject.GetInstanceID());
				PoolManager.Instance.GetFromPool<Melee_fx>("Melee_fx").SetFx(e.m_gameobject.transform.position, Vector2.zero);
				MasterAudio.PlaySound("电吉他");
				renderer_.material.SetFloat("_Strenth", fxstrenth -= 0.001f);

			}
            }
        }
        OnAttack(_gameObject.tag);
    }

    public override void OnAttack(string attacked_tag)
    {
      
    }

    public override void OnBulletDestroy()
    {
        
    }


    protected override void OnCreate()
    {
        base.OnCreate();
        matrix = transform.localToWorldMatrix;
         renderer_ = GetComponent<Renderer>();
        // A fresh copy of the shared material lets each wave change _Strenth without affecting
        // others that use the same material.
        GetComponent<Renderer>().material = Instantiate(GetComponent<Renderer>().sharedMaterial);
        attackedlist = new List<int>();
    }
    protected override void OnSpawn()
    {
        // These are reset on every spawn, so a pooled wave starts at 0.01 strength with an empty
        // hit list.
        fxstrenth = 0.01f;
        renderer_.material.SetFloat("_Strenth", fxstrenth);
        attackedlist.Clear();
 


    }

    public override void OnShoot()
    {
        // The starting scale for OnUpdate's growth. The angle is measured from Vector2.right, so a
        // diretion of (0,1) gives 90 degrees.
        transform.localScale = Vector3.one *3;
        transform.eulerAngles = new Vector3(0, 0, Vector2.SignedAngle(Vector2.right, bulletdate.diretion));
        alivetime = 0;
    }
    private void OnDrawGizmos()
    {
        matrix = transform.localToWorldMatrix;
        Gizmos.color = Color.yellow;
        for (int i = 0; i < vertices.Count; i++)
        {
            Vector2 start = matrix.MultiplyPoint(vertices[i]);
            Vector2 end = matrix.MultiplyPoint(vertices[(i + 1) % vertices.Count]);
            Gizmos.DrawLine(start, end);
        }
        Gizmos.DrawWireSphere(transform.position, attackRadius);
    }




    /// <summary>
    /// Collects every collider overlapping col's bounding box, col included, and stops at the first
    /// one that meets the wave polygon. A polygon collider counts when any of its world-space
    /// points lies inside. Circles and boxes are treated as circles, a box using half its diagonal.
    /// </summary>
    public bool IsInRange(Collider2D col, out Vector2 attackpoint)
    {
        bool inRange = false;

        // No layer mask is given here, so colliders on any layer within the bounds are tested.
        Collider2D[] colliders = Physics2D.OverlapAreaAll(col.bounds.min, col.bounds.max);
        // This is the reported point when no collider matches.
        attackpoint = col.transform.position;
        foreach (Collider2D collider in colliders)
        {
            if (collider is PolygonCollider2D)
            {
                Vector2[] colliderPoints;
                colliderPoints = ((PolygonCollider2D)collider).points;
                for (int j = 0; j < colliderPoints.Length; j++)
                {
                    Vector2 point = ((PolygonCollider2D)collider).transform.TransformPoint(colliderPoints[j]);
                    if (IsPointInPolygon(point))
                    {
                        attackpoint = point;
                        inRange = true;
                        break;
                    }
                }
            }
            else if (collider is CircleCollider2D)
            {
                Vector2 center = ((CircleCollider2D)collider).transform.position;
                float radius = ((CircleCollider2D)collider).radius;
                inRange = IsCircleInPolygon(center, radius, out var point);
                attackpoint = point;
            }
            else if (collider is BoxCollider2D)
            {
                Vector2 center = ((BoxCollider2D)collider).transform.position;
                Vector2 size = ((BoxCollider2D)collider).size;
                // A 2 by 1 box gives sqrt(5) / 2, about 1.12.
                float radius = Mathf.Sqrt(size.x * size.x + size.y * size.y) / 2;
                inRange = IsCircleInPolygon(center, radius, out var point);

                attackpoint = point;
            }
            if (inRange)
            {
                break;
            }
        }

        return inRange;
    }
    /// <summary>
    /// Works in the wave's local space. It moves center there and runs an even-odd crossing test
    /// against the polygon edges. If the centre is outside, it falls back to asking whether any
    /// polygon vertex lies within radius. The point it returns is in local space.
    /// </summary>
    bool IsCircleInPolygon(Vector2 center, float radius, out Vector2 point)
    {
        bool intersect = false;
        int pointCount = vertices.Count;
        center = transform.InverseTransformPoint(center);
        point = center;

        for (int i = 0; i < pointCount; i++)
        {
            Vector2 start = vertices[i];
            Vector2 end = vertices[(i + 1) % pointCount];

            // An edge counts only if it straddles the centre's y. Using strict > at both ends
            // means a vertex lying exactly on that line is counted once. It also means end.y
            // differs from start.y, so the division below cannot divide by zero.
            if ((start.y > center.y) != (end.y > center.y))
            {
                // Finds where the edge crosses the horizontal line through the centre; each
                // crossing to the right toggles inside or outside. For the square
                // (0,0),(2,0),(2,2),(0,2) and centre (1,1), only the edge at x = 2 crosses to the
                // right, so the centre is inside.
                if (center.x < (end.x - start.x) * (center.y - start.y) / (end.y - start.y) + start.x)
                {
                    intersect = !intersect;
                }
            }
        }

        if (!intersect)
        {
            // A vertex within radius counts as a hit and becomes the reported point. An edge
            // passing near the centre with no vertex inside radius does not count.
            for (int i = 0; i < pointCount; i++)
            {
                Vector2 vertex = vertices[i];
                if (Vector2.Distance(vertex, center) <= radius)
                {
                    point = vertex;
                    intersect = true;
                    break;
                }
            }
        }

        return intersect;
    }


    /// <summary>
    /// Same even-odd test in world space, using the wave's matrix as it is now, after it has moved
    /// and grown.
    /// </summary>
    bool IsPointInPolygon(Vector2 point)
    {
        bool intersect = false;
        int pointCount = vertices.Count;
        matrix = transform.localToWorldMatrix;

        // j trails i, so each pass handles one edge, starting with the closing edge from the last
        // vertex to the first.
        for (int i = 0, j = pointCount - 1; i < pointCount; j = i++)
        {
            Vector2 start = matrix.MultiplyPoint(vertices[i]);
            Vector2 end = matrix.MultiplyPoint(vertices[j]);

            if ((start.y > point.y) != (end.y > point.y))
            {
                if (point.x < (end.x - start.x) * (point.y - start.y) / (end.y - start.y) + start.x)
                {
                    intersect = !intersect;
                }
            }
        }
        return intersect;
    }
}
