/*
 * Pooled projectiles. Shoot aims and places a bullet and sets when it expires, and until then each
 * MyUpdate moves it and casts a short ray ahead. A ray hit finds the target's entity through
 * PrefabCenter, hands damage to its IGetAttacked, then destroys the bullet. BulletDestroy runs the
 * subclass's OnBulletDestroy only on the first call per shot, guarded by nouse. The generic layer
 * also returns the bullet to a pool keyed by its object name, which OnCreate strips of "(Clone)".
 */
using DarkTonic.MasterAudio;
using UnityEngine;

public abstract class Bullet<T> : Bullet where T : Component
{
    /// <summary>
    /// Leaving the view of all cameras ends the shot the same way lifetime expiry does.
    /// </summary>
    private void OnBecameInvisible()
    {
        BulletDestroy();
    }


    public override void BulletDestroy()
    {
        isjudge = false;
        // Returning to the pool is delayed one frame so this frame's destroy logic finishes first;
        // like OnBulletDestroy it is queued once per shot, so a later call can't put away a reused bullet.
        if (nouse == false) MyTimerAction.Instance.AddFrameTimeAction(1,()=> PoolManager.Instance.TakeToPool(gameObject.name,this as T));
        base.BulletDestroy();
    }


    public override void AddToPool()
    {
        var t = this as T;
        // Each bullet type gets its own pool keyed by its object name, under the shared Bullet
        // container.
        PoolManager.Instance.AddPool(new PoolData(gameObject.name, t, 1000, PoolManager.Instance.GetPoolContainer("Bullet"),false));
    }

    protected override void OnCreate()
    {
        gameObject.name = gameObject.name.Replace("(Clone)", "");
        PrefabCenter.Instance.AddEntity(this);
    }
}

public abstract class Bullet : Prefab, IBullet
{
    protected IBullet.BulletData bulletdate;

    protected bool isjudge = true;
    protected float speed;
    protected float killtime;
    protected RaycastHit2D hitnow;
    protected int preaim;
    /// <summary>
    /// nouse marks a shot already destroyed; Shoot and OnGettingFromPool clear it so a reused
    /// bullet can fire and be destroyed again.
    /// </summary>
    protected bool nouse = false;
    public abstract void OnShoot();
    public abstract void BulletMovement();
    public abstract void OnAttack(string attacked_tag);
    public abstract void OnBulletDestroy();

    public override void OnGettingFromPool()
    {
        base.OnGettingFromPool();
        nouse = false;
    }

    public void Shoot(IBullet.BulletData bulletData)
    {
        bulletdate = bulletData;
        // Z rotation is the signed angle from +x to the direction: (0, 1) gives 90°, (0, -1) gives
        // -90°.
        transform.eulerAngles = new Vector3(0, 0, Vector2.SignedAngle(Vector2.right, bulletData.diretion));
        transform.position = bulletdate.shootPos;
        preaim = -1;
        // killtime is absolute: survivetime 0.15 fired at Time.time 10 expires at 10.15.
        killtime = bulletData.survivetime + Time.time;
        nouse = false;
        isjudge = true;
        OnShoot();
    }


    protected override void MyUpdate()
    {
        if (Time.time < killtime)
        {
            BulletMovement();
            JudgeAttack();
        }
        else
        {
            BulletDestroy();
        }

        base.MyUpdate();
    }

    public virtual void JudgeAttack()
    {
        if (nouse == false && isjudge)
        {
            // The ray covers one frame of travel at speed.
            hitnow = MyTools.CreateOffsetRaycast2D(transform.position,Vector2.zero, bulletdate.diretion, speed * Time.deltaTime,
                bulletdate.aim_layer);
            if (hitnow.collider != null) Attack(hitnow.collider.gameObject, hitnow.point);
        }
    }

    public virtual void Attack(GameObject _gameObject, Vector2 hitpoint)
    {
        if (PrefabCenter.Instance.TryGetEntity(out Entity entity,_gameObject.GetInstanceID()))
        {
            var target = entity.prefab as IGetAttacked;
            target?.GetAttack(bulletdate.damage,
                new IGetAttacked.AttackerData(bulletdate.attacker_instanceid,
                    bulletdate.damage, hitpoint, bulletdate.diretion, 0.2f));
        }
        // BulletDestroy runs before OnAttack, so the shot is already marked used when OnAttack is
        // called.
        BulletDestroy();
        OnAttack(_gameObject.tag);
    }


    public virtual void BulletDestroy()
    {
        isjudge = false;    
        if (nouse == false)
        {
            nouse = true;
            OnBulletDestroy();
        }
    }
}
