/*
 * Tree action node that repeats an action until a random deadline unless interrupted.
 */
using UnityEngine;
using System;
using TheKiwiCoder;
[Serializable]
public class waitrunaction : ActionNode
{
    [SerializeField]
    string actionname;
    [SerializeField]
    Vector2 random_waittime;
    [SerializeField,Tooltip("什么东西会打断持续运行")]
    string break_actionname;
    float arrivetime;
    MyAction_bool aimaction;
    MyAction_bool break_aimaction;
    protected override void OnStart()  
    {
        // The deadline is a random time between random_waittime.x and .y seconds from now.
        // Example: (1, 3) gives 1 to 3 seconds. Both action keys must exist, or the lookups below
        // throw.
        arrivetime = Time.time + UnityEngine.Random.Range(random_waittime.x, random_waittime.y);

        var self = PrefabCenter.Instance.GetEntity(context.gameObject.GetInstanceID()).prefab as IBT;

        aimaction = self.ManAction[actionname];
        break_aimaction = self.ManAction[break_actionname];

    }

    protected override void OnStop()
    {
    
    }

    protected override State OnUpdate()
    {
        if (Time.time < arrivetime)
        {
            // The break action is checked before the main action on every update. If it returns
            // true, the node succeeds at once; otherwise the main action runs and the node stays
            // Running.
            if (break_aimaction.Invoke())
            {
                return State.Success;
            }

            aimaction.Invoke();
            return State.Running;
        }

        return State.Success;
    }
}
