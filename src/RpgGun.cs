/*
 * Defines a rocket launcher gun that fires a pooled Rpg projectile along its barrel. It registers
 * itself under its name without "(Clone)", both in a pool of 300 and with PrefabCenter. Dispose
 * unequips the gun, returns it to that pool, and resets its display layer.
 */
using UnityEngine;
using Global.Save;
public class RpgGun :Gun
{
    [SerializeField]
    float BoomDamage = 30;
    public override void Shoot()
    {
        shootdirection = (ShootPos.position - HandHoldPos.position).normalized;
        // The stored shootdirection is turned 9 degrees clockwise about z.
        shootdirection = Quaternion.AngleAxis(-9, Vector3.forward) * shootdirection;
        Rpg rpg = PoolManager.Instance.GetFromPool<Rpg>();
        rpg.transform.rotation = ShootPos.transform.rotation;
        rpg.Shoot(new IBullet.BulletData(equiperData.parent_instanceid, ShootPos.transform.position, (ShootPos.position - HandHoldPos.position).normalized, BoomDamage, 5, 157832));
        // The lock is cleared as soon as the rocket is launched.
        action_locking = false;
    }
    public override void AddToPool()
    {
        // "(Clone)" is stripped so the name matches the pool key that Dispose uses.
        gameObject.name = gameObject.name.Replace("(Clone)", "");
        PoolManager.Instance.AddPool(new PoolData(gameObject.name, this, 300, PoolManager.Instance.GetPoolContainer("Weapon")));
    }
    protected override void OnCreate()
    {
        M_Animator=GetComponent<Animator>();
        gameObject.name = gameObject.name.Replace("(Clone)", "");
        PrefabCenter.Instance.AddEntity(this);
    }

    public override void Dispose()
    {
        UnEquip();
        PoolManager.Instance.TakeToPool<RpgGun>(this.gameObject.name, this);
        (this as Ilayer_show).SetDefalutLayer();
    }
}
