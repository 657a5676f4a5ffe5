/*
 * Condition node for the behaviour tree. It finds its zombie through PrefabCenter by instance id,
 * then calls ManAction[JudgeName] on each update. With AndBool true it returns the result as
 * Success or Failure; with AndBool false the result is inverted. A missing key throws.
 */
using System;
using TheKiwiCoder;
using Unity.VisualScripting;
using UnityEngine;

[Serializable]
public class judge : ActionNode
{

    [SerializeField]
    string JudgeName;
    [SerializeField]
    bool AndBool = true;
    protected override void OnStart()
    {
        self = PrefabCenter.Instance.GetEntity(context.gameObject.GetInstanceID()).prefab as IBT;
    }
    IBT self;
    protected override void OnStop()
    {
    }

    protected override State OnUpdate()
    {

        if (self.ManAction[JudgeName].Invoke())
        {
            if (AndBool)
            {
                return State.Success;
            }
            return State.Failure;
        }
        else if (AndBool)
        {
            return State.Failure;
        }
        
        return State.Success;
    }
  
}
