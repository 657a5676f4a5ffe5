/*
 * Stores code callbacks for Animator states in four tables, keyed first by GameObject instance ID
 * and then by the state's full-path hash from Animator.StringToHash. Threshold events are polled
 * through Run_Update. Join and exit callbacks run on state entry and exit. Window callbacks run
 * while normalized time lies in a range. The Run_ methods take only a state hash and merge
 * matching entries across every instance ID, so the ID serves to group entries for removal. A
 * short history of entered state hashes is kept as well.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// One window callback. Its action runs on every Run_AnimationEvent_Between call whose normalized
/// time lies between a_normalizedTime and b_normalizedTime inclusive.
/// </summary>
public struct AnimationEvent_Between
{
    public int fullPathHash;
    public float a_normalizedTime;
    public float b_normalizedTime;
    public Action action;

    public AnimationEvent_Between(int fullPathHash, float a, float b, Action action)
    {
        this.fullPathHash = fullPathHash;
        a_normalizedTime = a;
        b_normalizedTime = b;
        this.action = action;
    }
}

public class RunAnimationEventController
{
    public Animator m_animator;
    /// <summary>
    /// History of entered state hashes, oldest first, holding at most seven entries.
    /// </summary>
    private List<int> preaniamtion = new List<int>();
    private int m_animator_instanceID;
    private int max_layer;
    private float time_;

    public void AddPreAnimation(int statehashname)
    {
        // The check runs before the add, so the list grows to seven. With six entries nothing is
        // removed and the add makes seven; with seven entries the oldest is removed first.
        if (preaniamtion.Count > 6) preaniamtion.RemoveAt(0);
        preaniamtion.Add(statehashname);
    }

    public int GetPreAnimationname()
    {
        if (preaniamtion.Count > 0) return preaniamtion[preaniamtion.Count - 1];

        return -1;
    }

    /// <summary>
    /// Filled in the constructor with one Hashname_AnimationEvent per layer index, from 0 to
    /// max_layer_ - 1.
    /// </summary>
    private Dictionary<int, Hashname_AnimationEvent> layer_invoked_event = new Dictionary<int, Hashname_AnimationEvent>();

    // 存储动画事件的字典，键是GameObject的InstanceID，值是一个动画事件列表
    private Dictionary<int, Dictionary<int, List<Action>>> animationevents_interrupt =
        new Dictionary<int, Dictionary<int, List<Action>>>();

    private Dictionary<int, Dictionary<int, List<Action>>> animationevents_join =
        new Dictionary<int, Dictionary<int, List<Action>>>();

    private Dictionary<int, List<AnimationEvent>> animationevents =
        new Dictionary<int, List<AnimationEvent>>();

    public Dictionary<int, Dictionary<int, List<AnimationEvent_Between>>> animationEvent_Betweens =
        new Dictionary<int, Dictionary<int, List<AnimationEvent_Between>>>();

    /// <summary>
    /// Entries are grouped by object and then by state hash, and each level is created on first
    /// use.
    /// </summary>
    public void Add_AnimationEvent_Between(int instanceid, float a, float b, string animation_fullname_,
        Action action)
    {
        int hashName = Animator.StringToHash(animation_fullname_);
        var v = new AnimationEvent_Between(hashName, a, b, action);
        if (!animationEvent_Betweens.ContainsKey(instanceid))
        {
            animationEvent_Betweens.Add(instanceid, new Dictionary<int, List<AnimationEvent_Between>>());
        }

        if (!animationEvent_Betweens[instanceid].ContainsKey(hashName))
        {
            animationEvent_Betweens[instanceid].Add(hashName, new List<AnimationEvent_Between>());
        }

        animationEvent_Betweens[instanceid][hashName].Add(v);
    }

    public void Run_AnimationEvent_Between(int fullPathHash, float normalizedTime_)
    {
        IEnumerable<AnimationEvent_Between> enumerable = new List<AnimationEvent_Between>();

        foreach (var item in animationEvent_Betweens)
        {
            if (item.Value.ContainsKey(fullPathHash))
            {
                // Union drops entries equal to ones already taken, so identical windows registered
                // under several instance IDs run once per call.
                enumerable = enumerable.Union(item.Value[fullPathHash]);
            }
        }

        foreach (var betweenEvent in enumerable)
        {
            // Both ends are inclusive: with a=0.2 and b=0.5, times 0.2, 0.35 and 0.5 run the
            // action but 0.51 does not. The action runs again on every call made inside the
            // window.
            if (normalizedTime_ >= betweenEvent.a_normalizedTime && normalizedTime_ <= betweenEvent.b_normalizedTime)
            {
                betweenEvent.action.Invoke();
            }
        }
    }


    /// <summary>
    /// 到下一阶段后执行
    /// </summary>
    public void Add_Join_Event(int game_object_instanceid, string animation_fullname_, Action action_)
    {
        int hashName = Animator.StringToHash(animation_fullname_);

        // 检查是否已经为此GameObject创建了动画事件列表
        if (!animationevents_join.ContainsKey(game_object_instanceid))
        {
            animationevents_join.Add(game_object_instanceid, new Dictionary<int, List<Action>>());
            // 创建一个新的字典来存储这个GameObject的动画事件
        }

        if (!animationevents_join[game_object_instanceid].ContainsKey(hashName))
        {
            animationevents_join[game_object_instanceid].Add(hashName, new List<Action>());
            // 创建一个新的字典来存储这个GameObject的动画事件
        }

        // 将新的动画事件添加到字典中
        animationevents_join[game_object_instanceid][hashName].Add(action_);
    }

    /// <summary>
    /// Called from AnimationRunEvent.OnStateEnter with the entered state's hash. It runs every join
    /// action for that hash across all objects.
    /// </summary>
    public void Run_Join_event(int fullPathHash)
    {
        IEnumerable<Action> enumerable = new List<Action>();

        foreach (var item in animationevents_join)
        {
            if (item.Value.ContainsKey(fullPathHash))
            {
                // Union uses delegate equality, so the same method on the same target registered
                // more than once runs a single time.
                enumerable = enumerable.Union(item.Value[fullPathHash]);
            }
        }

        foreach (var action in enumerable)
        {
            action.Invoke();
        }
    }

    /// <summary>
    /// 退出后执行
    /// </summary>
    public void Add_Exit_Event(int game_object_instanceid, string animation_fullname_, Action action_)
    {
        int hashName = Animator.StringToHash(animation_fullname_);
        // 检查是否已经为此GameObject创建了动画事件列表
        if (!animationevents_interrupt.ContainsKey(game_object_instanceid))
        {
            animationevents_interrupt.Add(game_object_instanceid, new Dictionary<int, List<Action>>());
            // 创建一个新的字典来存储这个GameObject的动画事件
        }

        if (!animationevents_interrupt[game_object_instanceid].ContainsKey(hashName))
        {
            animationevents_interrupt[game_object_instanceid].Add(hashName, new List<Action>());
            // 创建一个新的字典来存储这个GameObject的动画事件
        }

        // 将新的动画事件添加到字典中
        animationevents_interrupt[game_object_instanceid][hashName].Add(action_);
    }

    /// <summary>
    /// Called from AnimationRunEvent.OnStateExit, and mirrors Run_Join_event over the exit table.
    /// </summary>
    public void Run_Exit_event(int fullPathHash)
    {
        IEnumerable<Action> enumerable = new List<Action>();

        foreach (var item in animationevents_interrupt)
        {
            if (item.Value.ContainsKey(fullPathHash))
            {
                enumerable = enumerable.Union(item.Value[fullPathHash]);
            }
        }

        foreach (var action in enumerable)
        {
            action.Invoke();
        }
    }

    /// <summary>
    /// 创建 RunAnimationEventController
    /// </summary>
    /// <param name="animator"></param>
    /// <param name="events"></param>
    /// <param name="max_layer_">Animator 动画层最大层数 如果没对应上可能会执行多次动画</param>
    public RunAnimationEventController(Animator animator, List<AnimationEvent> events, int max_layer_ = 3)
    {
        m_animator = animator;
        // The animator must be non-null, and its GameObject instance ID becomes the key for the
        // initial events.
        m_animator_instanceID = m_animator.gameObject.GetInstanceID();
        max_layer = max_layer_;
        for (int i = 0; i < max_layer_; i++)
        {
            layer_invoked_event.Add(i, new Hashname_AnimationEvent());
        }

        // Ensures an empty threshold list exists for the animator even when events is null.
        Judgeisnull(m_animator_instanceID);
        Add_AnimationEvent(m_animator_instanceID, events);
    }


    public void Add_AnimationEvent(int game_object_instanceid, float normalizedTime_, string animation_fullname_,
        Action action_)
    {
        Judgeisnull(game_object_instanceid);
        // The state name is stored already hashed, so Run_Update can compare it directly with
        // stateInfo.fullPathHash.
        animationevents[game_object_instanceid].Add(new AnimationEvent
        {
            normalizedTime = normalizedTime_, animation_fullhashname = Animator.StringToHash(animation_fullname_),
            action = action_
        });
    }

    public void Add_AnimationEvent(int game_object_instanceid, List<AnimationEvent> events)
    {
        Judgeisnull(game_object_instanceid);
        if (events != null)
        {
            foreach (var item in events)
            {
                animationevents[game_object_instanceid].Add
                (
                    item
                );
            }
        }
    }


    /// <summary>
    /// Empties the four callback tables but keeps the state history and the per-layer table.
    /// </summary>
    public void ClearAll()
    {
        animationevents_interrupt?.Clear();
        animationevents?.Clear();
        animationevents_join?.Clear();
        animationEvent_Betweens?.Clear();
    }

    /// <summary>
    /// Returns a deferred query of every threshold event for fullPathHash whose time is at or below
    /// the given time, across all objects. For example, events at 0.2 and 0.6 with time 0.4 yield
    /// only the 0.2 event. The caller excludes the events it has already fired.
    /// </summary>
    public IEnumerable<AnimationEvent> Run_Update(int fullPathHash, float animationNormaLizetime)
    {
        IEnumerable<AnimationEvent> enumerable = new List<AnimationEvent>();
        foreach (var item in animationevents)
        {
            // Union also merges equal events found under different instance IDs.
            enumerable = enumerable.Union(animationevents[item.Key]);
        }

        return enumerable.Where(p =>
            (p.animation_fullhashname == fullPathHash)
            && (p.normalizedTime <= animationNormaLizetime));
    }

    /// <summary>
    /// Builds an event with the hashed state name without registering it, for passing to the
    /// constructor or to the list overload.
    /// </summary>
    public static AnimationEvent GetAnimationEvent(float normalizedTime_, string animation_fullname_,
        Action action_)
    {
        return new AnimationEvent
        {
            normalizedTime = normalizedTime_, animation_fullhashname = Animator.StringToHash(animation_fullname_),
            action = action_
        };
    }

    /// <summary>
    /// Drops one object's entries from all four tables; an unknown ID leaves them unchanged.
    /// </summary>
    public void RemoveAnimationEvent_InstanceID(int instanceid)
    {
        animationevents.Remove(instanceid);
        animationevents_interrupt.Remove(instanceid);
        animationevents_join.Remove(instanceid);
        animationEvent_Betweens.Remove(instanceid);
    }

    /// <summary>
    /// Only the threshold table gets its list created here; the other Add methods create their own
    /// containers.
    /// </summary>
    private void Judgeisnull(int instanceid)
    {
        if (!animationevents.ContainsKey(instanceid))
            animationevents.Add(instanceid, new List<AnimationEvent>());
    }
}
