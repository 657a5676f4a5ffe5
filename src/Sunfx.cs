/*
 * An effect type over Fx<Sunfx> whose four hooks are all empty, so it adds no behavior of its own.
 */
using UnityEngine;

public class Sunfx : Fx<Sunfx>
{


    #region Unity回调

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

    #endregion
}
