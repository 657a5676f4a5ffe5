/*
 * An effect with empty hooks. Its position, rotation, lifetime and pool return are all handled by
 * Fx.
 */
using Gameplay;
using UnityEngine;

public class booddrop_fx : Fx<booddrop_fx>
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
