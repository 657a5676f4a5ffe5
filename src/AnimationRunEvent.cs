/*
 * Bridges an Animator state to the entity's RunAnimationEventController, which it finds on entry
 * by the animator GameObject's instance ID. Entry runs the state's join callbacks and records the
 * state. Each update fires threshold events not yet fired in the current cycle, then window
 * events. Exit fires any unfired threshold events if the state reached its end, then runs the exit
 * callbacks.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class AnimationRunEvent : StateMachineBehaviour

{
    private RunAnimationEventController myanimation_event;
    private List<AnimationEvent> invoked_event;
    private int cycle_count;

    public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        if (PrefabCenter.Instance.TryGetEntity(out var entity, animator.gameObject.GetInstanceID()) &&
            entity.im_eventcontroller != null)
        {
            myanimation_event = entity.im_eventcontroller.M_EventController;
            // Join callbacks run before the state is added to the history, so GetPreAnimationname
            // called inside them still returns the previously entered state.
            myanimation_event.Run_Join_event(stateInfo.fullPathHash);
            myanimation_event.AddPreAnimation(stateInfo.fullPathHash);
            // A fresh list and cycle count per entry let each event fire once per entry.
            invoked_event = new List<AnimationEvent>();
            cycle_count = 0;
        }
    }

    public override void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        if (myanimation_event == null) return;
        // cycle_count removes completed loops: a raw time of 2.3 after two cycles gives 0.3, so
        // thresholds between 0 and 1 can fire again on each loop.
        var normalizedTime = stateInfo.normalizedTime - cycle_count;
        if (stateInfo.loop)
        {
            // Clamping to 1 lets events placed at exactly 1 fire on the frame a loop wraps, for
            // example at raw time 1.05 with cycle_count 0.
            if (normalizedTime >= 1)
            {
                normalizedTime = 1;
            }

            foreach (var item in myanimation_event.Run_Update(stateInfo.fullPathHash,
                         normalizedTime).Except(invoked_event))
            {
                item.action.Invoke();
                invoked_event.Add(item);
            }

            myanimation_event.Run_AnimationEvent_Between(stateInfo.fullPathHash, normalizedTime);
            // 如果动画正常化时间大于或等于1，表示动画已经完成一个循环
            if (normalizedTime >= 1)
            {
                // Counting the cycle and clearing the fired list rearms every event for the next
                // loop.
                cycle_count++;
                invoked_event = new List<AnimationEvent>();
            }
        }
        else
        {
            foreach (var item in myanimation_event.Run_Update(stateInfo.fullPathHash,
                         normalizedTime).Except(invoked_event))
            {
                item.action.Invoke();
                invoked_event.Add(item);
            }

            myanimation_event.Run_AnimationEvent_Between(stateInfo.fullPathHash, normalizedTime);
        }
    }

    public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        if (myanimation_event != null)
        {
            if (stateInfo.normalizedTime >= 1)
            {
                foreach (var item in myanimation_event.Run_Update(stateInfo.fullPathHash,
                             stateInfo.normalizedTime).Except(invoked_event))
                {
                    item.action.Invoke();
                    invoked_event.Add(item);
                }
            }

            myanimation_event.Run_Exit_event(stateInfo.fullPathHash);
        }
    }

    public override void OnStateMove(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
    }
}
