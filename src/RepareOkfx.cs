/*
 * An effect with empty hooks. Positioning, timed lifetime and pool return all come from the Fx
 * base class.
 */
using Cysharp.Threading.Tasks;
using UnityEngine;

public class RepareOkfx : Fx<RepareOkfx>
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
