/*
 * A generic effect with empty hooks. Callers fetch it by pool name for several different effects.
 */
using UnityEngine;

public class Normal_fx : Fx<Normal_fx>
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
