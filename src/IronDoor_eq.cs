/*
 * Head piece that moves to layer 14 on spawn and passes hits on. When equipped, each hit pushes
 * the wearer's transform along the attack's end direction for 0.2 s. When loose, the piece itself
 * gets a force of 1000 times that direction. Dispose runs once, unequipping before returning to
 * the pool.
 */
using UnityEngine;

using System;
using NaughtyAttributes;
using UnityEngine.UI;

public class IronDoor_eq : Normal_Head_eq
{
    protected override void OnSpawn()
    {
        base.OnSpawn();
        gameObject.layer = 14;
    }
    public override void OnGetAttack()
    {
        base.OnGetAttack();
        if (IsEquiped())
        {
            var getparent = PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).prefab.transform;
            MyTimerAction.Instance.AddTimingAction(0.2f, () =>
            {
                // Uses unscaled delta time, so the push does not depend on the time scale.
                // Example: an end_strenth of 50 moves the wearer 5 units per unscaled second along
                // end_direction.
                getparent.Translate(GetAttackerData_.end_direction * Time.unscaledDeltaTime * GetAttackerData_.end_strenth / 10f);
            }, null);
        }
        else
        {
            M_Rigidbody2D.AddForce(GetAttackerData_.end_direction * 1000f);
        }
    }
    public override void AddToPool()
    {
        name = name.Replace("(Clone)", "");
        PoolManager.Instance.AddPool(new PoolData(name, this, 200, PoolManager.Instance.GetPoolContainer(name)));
    }
    public override void Dispose()
    {
        if (IsDispose)
        {
            return;
        }
        IsDispose = true;
        UnEquip();
        PoolManager.Instance.TakeToPool<IronDoor_eq>(gameObject.name, this);
    }
}
