/*
 * Tree action node that invokes the zombie's ManAction[actionname] once when it starts, ignores
 * the result and always succeeds.
 */
using System;
using TheKiwiCoder;
using UnityEngine;
[Serializable]
public class runaction : ActionNode
{

    protected override void OnStart()
    {


        var self = PrefabCenter.Instance.GetEntity(context.gameObject.GetInstanceID()).prefab as IBT;

        self.ManAction[actionname].Invoke();
    }

    protected override void OnStop()
    {
    }

    protected override State OnUpdate()
    {
        return State.Success;
    }

    [SerializeField]
    string actionname;
}
