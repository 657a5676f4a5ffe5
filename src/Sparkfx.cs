/*
 * An effect with no logic in its hooks. Fx handles placement, timed lifetime and return to its
 * pool.
 */
using UnityEngine;

public class Sparkfx : Fx<Sparkfx>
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
