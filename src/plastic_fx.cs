using UnityEngine;

/// <summary>
/// Effect with no behaviour of its own beyond the base Fx.
/// </summary>
public class plastic_fx : Fx<plastic_fx>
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
