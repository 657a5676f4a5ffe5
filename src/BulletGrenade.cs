/*
 * A grenade moved by physics: OnShoot launches it with one force along the aim, and BulletMovement
 * is empty. Each frame JudgeAttack turns it to face its velocity and casts along that frame's
 * travel, but a ray hit only reaches the empty OnAttack. It bursts only through BulletDestroy, at
 * lifetime end or on leaving view, spawning an effect, shaking the camera, damaging registered
 * entities within boomRadius and setting off nearby IBoomAble objects.
 */
using DarkTonic.MasterAudio;
using UnityEngine;
using Char;

public class BulletGrenade : Bullet<BulletGrenade>
{
    private Rigidbody2D _rigidbody2D;
    
    [SerializeField] private float boomRadius = 4;
    [SerializeField] private float boomForce = 400;
    /// <summary>
    /// Drag used while the grenade touches anything, so it slows on the ground; it drops to zero
    /// once contact ends.
    /// </summary>
    [SerializeField] private float frich;

    protected override void OnCreate()
    {
        base.OnCreate();
        _rigidbody2D = GetComponent<Rigidbody2D>();
    }

    protected override void OnSpawn()
    {
    }

    protected override void OnUpdate()
    {
    }

    public override void OnShoot()
    {
        // Launch is this single force along the aim; after that only physics changes its speed.
        _rigidbody2D.AddForce(bulletdate.diretion * 10000);
        MasterAudio.PlaySound("铁棍");
    }

    public override void BulletMovement()
    {
    }

    public override void OnAttack(string attacked_tag)
    {
    }

    public override void Attack(GameObject _gameObject, Vector2 hitpoint)
    {
        OnAttack(_gameObject.tag);
    }

    public override void OnBulletDestroy()
    {
        PoolManager.Instance.GetFromPool<Normal_fx>("RpgBoomfx").SetFx(transform.position, Vector2.zero, 5);
        ApplyExplosionForce();
    }

    public void ApplyExplosionForce()
    {
        GameCenter.instance.CameraShake.Shake(3);
        Collider2D[] colls;
        colls = Physics2D.OverlapCircleAll(transform.position, boomRadius, 157832);
        foreach (var collider in colls)
        {
            if (PrefabCenter.Instance.TryGetEntity(out Entity entity,collider.gameObject.GetInstanceID()))
            {

                // Left unnormalised, so its length is the entity's distance from the blast centre.
                var forceDir = (Vector2) collider.transform.position - (Vector2) transform.position;
                var distanceOfOrigin = forceDir.magnitude;
                // Linear falloff: boomForce 400, boomRadius 4 and an entity 1 away give 400 × (1 -
                // 0.25) = 300; at the edge, 0.
                var forceOfOrigin = boomForce * (1 - distanceOfOrigin / boomRadius);
             

                (entity.prefab as IGetAttacked)?.GetAttack(bulletdate.damage, new IGetAttacked.AttackerData(
                    bulletdate.attacker_instanceid,bulletdate.damage,collider.transform.position,forceDir,forceOfOrigin));
                // Chain detonation uses a fixed 4 rather than boomRadius and skips the grenade's
                // own object.
                if (distanceOfOrigin < 4)
                {
                    if(entity.prefab .gameObject.GetInstanceID()!=gameObject.GetInstanceID())
                    (entity.prefab as IBoomAble)?.Boom();
                }
            }
        }
    }
    public override void JudgeAttack()
    {
        if (nouse == false)
        {
            // At rest the direction is zero, so the ray has no length.
            var dir = _rigidbody2D.velocity.normalized;

            transform.eulerAngles = new Vector3(0, 0, Vector2.SignedAngle(Vector2.right, dir));
            hitnow = MyTools.CreateOffsetRaycast2D(transform.position,Vector2.zero, dir, _rigidbody2D.velocity.magnitude * Time.deltaTime,
                bulletdate.aim_layer);
            if (hitnow.collider != null) Attack(hitnow.collider.gameObject, hitnow.point);
        }
    }

    private void OnCollisionStay2D(Collision2D other)
    {
        _rigidbody2D.drag = frich;
    }

    private void OnCollisionExit2D(Collision2D other)
    {
        _rigidbody2D.drag = 0f;
    }

    private void OnDrawGizmosSelected()
    {
        Gizmos.DrawWireSphere(transform.position,boomRadius);
    }
}
