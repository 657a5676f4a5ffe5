/*
 * A melee hit effect with empty hooks. Placement, lifetime and return to the pool all come from
 * Fx.
 */
using UnityEngine;
using Gameplay;

public class Melee_fx : Fx<Melee_fx>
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
