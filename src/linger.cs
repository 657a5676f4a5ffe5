/*
 * Tree action node that does nothing and succeeds on its first update.
 */
using UnityEngine;
using System;
using TheKiwiCoder;

[Serializable]
public class linger : ActionNode
{

    protected override void OnStart() {
        
    }

    protected override void OnStop()
    {
    }

    protected override State OnUpdate()
    {
        return State.Success;
    }
}
