/*
 * Hat kept in its own pool, registered under its name without "(Clone)" with a count of 200. One
 * frame after equipping, it removes the wearer's NextState from its unequip and death events, so
 * losing this hat does not advance the wearer's state. Dispose runs once and unequips before the
 * object goes back to the pool.
 */
using UnityEngine;

using System;
using NaughtyAttributes;
using UnityEngine.UI;

public class Flag_eq : Normal_Head_eq
{
    public override void AddToPool()
    {
        name = name.Replace("(Clone)", "");
        PoolManager.Instance.AddPool(new PoolData(name, this, 200, PoolManager.Instance.GetPoolContainer(name)));
    }
    protected override void OnCreate()
    {
        M_Rigidbody2D = GetComponent<Rigidbody2D>();
        default_sprite = AllState[AllState.Count - 1].State;
        spriteRenderer = this.transform.GetChild(0).GetComponent<SpriteRenderer>();
        PrefabCenter.Instance.AddEntity(this);
    }
    public override void OnEquip()
    {
        base.OnEquip();
        // The removal waits one frame and looks up the wearer from equiperData at that moment.
        MyTimerAction.Instance.AddFrameTimeAction(1, () =>
        {
            onUnEquipEvent -= (PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).prefab as INextStateable).NextState;
            OnDieEvent -= (PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).prefab as INextStateable).NextState;
        });
    }
    public override void Dispose()
    {
        if (IsDispose)
        {
            return;
        }
        IsDispose = true;
        UnEquip();
        PoolManager.Instance.TakeToPool<Flag_eq>(gameObject.name, this);
    }
}
