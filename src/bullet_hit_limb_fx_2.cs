/*
 * A limb hit effect whose only behaviour is a random uniform scale from 0.5 to 1.5, picked again
 * on every spawn.
 */
using UnityEngine;

public class bullet_hit_limb_fx_2 : Fx<bullet_hit_limb_fx_2>
{
    public override void FxOnCreate()
    {

    }

    public override void FxOnKill()
    {
     

    }

    public override void FxOnSpawn()
    {
        transform.localScale = Vector3.one * UnityEngine.Random.Range(0.5f, 1.5f);
    }

    public override void FxOnUpdate()
    {
        ;
    }
}
