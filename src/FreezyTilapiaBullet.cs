/*
 * A projectile driven by physics. OnShoot launches it with one force on its Rigidbody2D. After
 * that, each JudgeAttack call turns it to face its current velocity and raycasts ahead against
 * bulletdate.aim_layer. A hit passes damage to the struck object when PrefabCenter has it
 * registered and it implements IGetAttacked.
 */
using UnityEngine;
public class FreezyTilapiaBullet : Bullet<FreezyTilapiaBullet>
{
    private Rigidbody2D _rigidbody2D;

    protected override void OnCreate()
    {
        base.OnCreate();
        // This is cached here because OnShoot and JudgeAttack both read it, so OnCreate must run
        // before either of them.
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
        // The scale is 500 * 20 = 10000, so the launch strength also grows with the length of
        // diretion.
        _rigidbody2D.AddForce(bulletdate.diretion*500f*20);
    }

    public override void BulletMovement()
    {
        
    }

    public override void OnAttack(string attacked_tag)
    {
        
    }

    public override void Attack(GameObject _gameObject, Vector2 hitpoint)
    {
        // Objects that PrefabCenter does not know take no damage, but the log and OnAttack below
        // still run for them.
        if (PrefabCenter.Instance.TryGetEntity(out Entity e,_gameObject.GetInstanceID()))
        {
            (e.prefab as IGetAttacked)?.GetAttack(bulletdate.damage,new IGetAttacked.AttackerData(bulletdate.attacker_instanceid,bulletdate.damage,hitpoint,bulletdate.diretion,0.2f));
        }
        MyDebug.Log("触发");
        OnAttack(_gameObject.tag);
    }

    public override void OnBulletDestroy()
    {
    }

    public override void JudgeAttack()
    {
        if (!nouse)
        {
            Vector2 direction = _rigidbody2D.velocity.normalized;
            // Rotation follows the velocity rather than diretion, so the sprite tracks the body's
            // real path. For example, a velocity of (1,1) gives 45 degrees.
            transform.eulerAngles = new Vector3(0, 0, Vector2.SignedAngle(Vector2.right, direction));
            // The cast length is twice the distance travelled in one frame, so it reaches beyond
            // next frame's position. For example, a speed of 30 at 0.02 s gives 1.2 units.
            hitnow = MyTools.CreateOffsetRaycast2D(transform.position, Vector2.zero,direction,
                _rigidbody2D.velocity.magnitude*Time.deltaTime*2,bulletdate.aim_layer);
            if (hitnow.collider != null)
            {
                Attack(hitnow.collider.gameObject, hitnow.point);
            }
        }
    }
}
