/*
 * The firing effect that ShotGunBullet spawns for 0.2 seconds. All its behaviour comes from Fx.
 */
using UnityEngine;

public class ShotGunFirefx : Fx<ShotGunFirefx>
{
    public override void FxOnCreate()
    {
        
    }

    public override void FxOnKill()
    {
        
    }

    public override void FxOnSpawn()
    {
        
    }

    public override void FxOnUpdate()
    {
        
    }
     
}
