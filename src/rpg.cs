/*
 * A rocket that flies 20 units per second along diretion and explodes on its first hit. Each
 * entity PrefabCenter knows within boomRadius of the rocket takes full damage plus a force that
 * falls off with distance. Entities closer than 4 units that implement IBoomAble are detonated.
 * The rocket is then destroyed and leaves a pooled explosion effect.
 */
using DarkTonic.MasterAudio;
using UnityEngine;

public class Rpg : Bullet<Rpg>
{
    [SerializeField]
    private float boomRadius = 4;
    [SerializeField]
    private float boomForce = 400;
    public override void BulletMovement()
    {
        transform.position += (Vector3)bulletdate.diretion * Time.deltaTime * 20;
    }
    public override void Attack(GameObject _gameObject, Vector2 hitpoint)
    {
        Physics2D.OverlapCircleAll(hitpoint, boomRadius, bulletdate.aim_layer);
        GameCenter.instance.CameraShake.Shake(3);
        // The blast is centred on the rocket's own position rather than hitpoint, and it uses this
        // fixed layer mask rather than aim_layer.
        var colliders = Physics2D.OverlapCircleAll(transform.position, boomRadius, 157832);
        
        foreach (var collider in colliders)
        {
            if(PrefabCenter.Instance.TryGetEntity(out Entity e, collider.gameObject.GetInstanceID()))
            {
                Vector2 vector = collider.transform.position - transform.position;
                var distance = vector.magnitude;
                // The force falls linearly. With boomForce 400 and boomRadius 4, a target 1 unit
                // away gets 400 * (1 - 0.25) = 300, and one at the edge gets 0.
                var force = boomForce *( 1 - distance / boomRadius);
                   (e.prefab as IGetAttacked)?.GetAttack(bulletdate.damage, new IGetAttacked.AttackerData(bulletdate.attacker_instanceid,bulletdate.damage,collider.transform.position,vector,force));
                if (distance < 4) 
                {
                    if (e.prefab.gameObject.GetInstanceID() != gameObject.GetInstanceID())//不让自己爆自己
                    {
                        (e.prefab as IBoomAble)?.Boom();
                    }
                }
            }
        }
        // The rocket is destroyed after a single hit, whatever was struck.
        BulletDestroy();
        OnAttack(_gameObject.tag);
    }
    public override void OnAttack(string attacked_tag)
    {

    }
    public override void OnBulletDestroy()
    {
        PoolManager.Instance.GetFromPool<Normal_fx>("RpgBoomfx").SetFx(transform.position,Vector2.zero,1.5f);
    }

    public override void OnShoot()
    {
        MasterAudio.PlaySound("火箭弹出弹");
    }
    private void OnDrawGizmos()
    {
        Gizmos.DrawWireSphere(transform.position, boomRadius);
    }
    protected override void OnSpawn()
    {

    }

    protected override void OnUpdate()
    {

    }
}
