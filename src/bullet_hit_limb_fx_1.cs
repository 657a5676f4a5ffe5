/*
 * A hit effect that ShotGunBullet spawns on zombies. Each spawn picks a random uniform scale from
 * 0.5 to 1.5, and everything else comes from Fx.
 */
using System;
using UnityEngine;
using Gameplay;

public class bullet_hit_limb_fx_1 : Fx<bullet_hit_limb_fx_1>
{
    public override void FxOnCreate()
    {
      
    }

    public override void FxOnKill()
    {
 
      
    }

    public override void FxOnSpawn()
    {
        transform.localScale = Vector3.one * UnityEngine.Random.Range(0.5f,1.5f);
    }

    public override void FxOnUpdate()
    {
        ;
    }
}
