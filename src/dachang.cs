/*
 * A blade projectile moving 25 units per second per unit of diretion. JudgeAttack raycasts one
 * frame ahead and Attack damages each registered entity at most once per flight, tracked in
 * attackedaim. After any hit, a roll against throughprobability may destroy it. At larger scales a
 * hit shakes the camera and firing turns on the objfx particles. Destruction spawns a pooled
 * collide effect.
 */
using UnityEngine;
using System.Collections.Generic;
using DarkTonic.MasterAudio;
public class dachang : Bullet<dachang>
{
    [SerializeField]
    List<Sprite> allsprite;
    SpriteRenderer spriteRenderer;
    [SerializeField]
    ParticleSystem objfx;
    /// <summary>
    /// Holds the instance IDs of entity objects already damaged. It is recreated on every spawn, so
    /// it covers a single flight.
    /// </summary>
    List<int> attackedaim;
    public override void BulletMovement()
    {
        transform.position += (Vector3)(bulletdate.diretion * Time.deltaTime * 25);
    }

    public override void OnAttack(string attacked_tag)
    {
        
    }
    public override void JudgeAttack()
    {
        if (!nouse)
        {
            // Casts ahead by one frame of travel (BulletMovement: 25 units per second along diretion).
            hitnow = MyTools.CreateOffsetRaycast2D(transform.position,Vector2.zero, bulletdate.diretion, bulletdate.diretion.magnitude * 25 * Time.deltaTime, bulletdate.aim_layer);
            if (hitnow.collider != null)
            {
                Attack(hitnow.collider.gameObject, hitnow.point);
            }
        }
    }
    public override void Attack(GameObject _gameObject, Vector2 hitpoint)
    {
        // The check uses the entity's m_gameobject ID rather than the collider's, so two colliders
        // that map to the same m_gameobject count as one target.
        if (PrefabCenter.Instance.TryGetEntity(out Entity e, _gameObject.GetInstanceID()) && !attackedaim.Contains(e.m_gameobject.GetInstanceID()))
        {
            (e.prefab as IGetAttacked)?.GetAttack(bulletdate.damage,new IGetAttacked.AttackerData(bulletdate.attacker_instanceid,bulletdate.damage,hitpoint,bulletdate.diretion,0.2f));
            attackedaim.Add(e.m_gameobject.GetInstanceID());
            if (transform.localScale.x >= 1.5f) //是大炮剑

            {
                GameCenter.instance.CameraShake.Shake();
            }
        }
        
        // This roll runs on every hit, including repeat touches on already damaged entities and
        // unregistered objects. So a throughprobability of 0.8 gives a 20% chance of destruction
        // each time the ray touches something.
        if (Random.Range(0f, 1f) > bulletdate.throughprobability)
        {
            BulletDestroy();
        }
        OnAttack(_gameObject.tag);
    }
    public override void OnBulletDestroy()
    {

        // The collide effect comes from the Normal_fx pool named "dachang_collide_fx" and lasts 1
        // second.
        PoolManager.Instance.GetFromPool<Normal_fx>("dachang_collide_fx").SetFx(transform.position, bulletdate.diretion, 1f);


        
    }
    protected override void OnCreate()
    {
        base.OnCreate();
        spriteRenderer = transform.GetChild(0).GetComponent<SpriteRenderer>();
    }
    protected override void OnSpawn()
    {
        transform.localScale = Vector3.one;
        // Each spawn starts at unit scale with an empty hit list.
        attackedaim = new List<int>();
    }

    public override void OnShoot()
    {
        // The int overload excludes the upper bound, so every index is valid, but allsprite must
        // hold at least one sprite.
        spriteRenderer.sprite = allsprite[Random.Range(0, allsprite.Count)];
        // The angle is measured from Vector2.left, so the art faces left at rotation 0; a diretion
        // of (1,0) gives 180 degrees.
        transform.eulerAngles = new Vector3(0, 0, Vector2.SignedAngle(Vector2.left, bulletdate.diretion));
        // This test is strict, unlike the >= in Attack. At exactly 1.5 a hit shakes the camera,
        // but the particles stay off.
        if (transform.localScale.x > 1.5f) 
        {
            objfx.gameObject.SetActive(true);
            objfx.Clear();
            // The particle system is scaled with the blade, so a blade at scale 2 gets particles
            // at scale 2.
            objfx.transform.localScale = Vector3.one * transform.localScale.x;
            objfx.Play();
        }
        else
        {
            objfx.Clear();
            objfx.gameObject.SetActive(false);
        }
    }

    protected override void OnUpdate()
    {
        
    }
}
