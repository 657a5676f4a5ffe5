/*
 * A pellet that moves straight by transform at a random speed. A hit plays a tag-based effect,
 * damages the registered entity and calls GameCenter's Lagframe. A roll against the combined
 * through-probabilities then decides whether the pellet goes on. preaim stops the pellet from
 * damaging the same object again on the calls that follow.
 */
using UnityEngine;
using DarkTonic.MasterAudio;

public class ShotGunBullet : Bullet<ShotGunBullet>
{
    public string flysound = "";

    public override void Attack(GameObject _gameObject, Vector2 hitpoint)
    {
        // preaim holds only the last object hit. A pellet passing through one target is not hit by
        // it twice in a row, but it could hit an earlier target again after striking another.
        if (preaim != _gameObject.GetInstanceID())
        {
            OnAttack(_gameObject.tag);
            // An unregistered object destroys the pellet at once, after its tag effect has already
            // played above.
            if (!PrefabCenter.Instance.TryGetEntity(out var e, _gameObject.GetInstanceID())) 
            {
				BulletDestroy();
                return;
			}
            (e.prefab as IGetAttacked)?.GetAttack(bulletdate.damage,new IGetAttacked.AttackerData(bulletdate.attacker_instanceid,bulletdate.damage,hitpoint, bulletdate.diretion,5));
			GameCenter.instance.Lagframe();
			// The pass-through chance adds the bullet's value and the target's value. With 0.3 +
			// 0.2, a roll of 0.5 or more destroys the pellet, so it goes on about half the time. A
			// target whose ithroghprobability is null adds 0.
			if (Random.Range(0f, 1f) >= bulletdate.throughprobability + (e.ithroghprobability==null? 0 : e.ithroghprobability.ThroughProbability))
			{
				BulletDestroy();
			}
			// This is recorded even when the pellet was just destroyed.
			preaim = _gameObject.GetInstanceID();
		}
    }
    public override void OnBulletDestroy()
    {

    }

    public override void BulletMovement()
    {
		transform.position += (Vector3)bulletdate.diretion * (speed * Time.deltaTime);
	}

    public override void OnShoot()
    {
       
        MasterAudio.PlaySound3DAtTransform(flysound, transform);
        // The int overload excludes the maximum, so speed is 70 to 89 units per second.
        speed = Random.Range(70,90);
        PoolManager.Instance.GetFromPool<ShotGunFirefx>().SetFx(transform, bulletdate.diretion,0.2f);
    }

    public override void OnAttack(string attacked_tag)
    {
        switch (attacked_tag)
        {
            case "Grass_Materail":
                var mudFx = PoolManager.Instance.GetFromPool<Normal_fx>("Mud_fx");
                if (mudFx != null)
                {
                    mudFx.SetFx(transform.position, bulletdate.diretion, 2);
                }
                break;
            case "Grass_Ground":
                break;
            case "Zombie":
                var hitFx=  PoolManager.Instance.GetFromPool<bullet_hit_limb_fx_1>();
                // The pooled effect is looked up again in PrefabCenter by instance ID to reach its
                // ifx before SetFx is called.
                PrefabCenter.Instance.GetEntity(hitFx.gameObject.GetInstanceID()).ifx.SetFx(transform.position, bulletdate.diretion, 2);
                MasterAudio.PlaySound("受击");
                break;
            case "Wood_Materail":
                ((IFx)PoolManager.Instance.GetFromPoolWithName("hitdust_fx")).SetFx(transform.position, bulletdate.diretion, 2);
                MasterAudio.PlaySound("受击");
                break;
            default:
                break;
        }

    }

    protected override void OnSpawn()
    { 
        ShowShadow();
        shadow_Fx.SetFx(0.2f,transform);
    }

    protected override void OnUpdate()
    {

    }
}
