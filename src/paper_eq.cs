/*
 * Head piece that, once equipped, advances its wearer to the next state when it is unequipped. The
 * wearer ID is captured at equip time, and wearers without INextStateable are skipped. Dispose
 * returns it to its pool once.
 */
using UnityEngine;

using System;

public class paper_eq : Normal_Head_eq
{
    public override void OnEquip()
    {
        base.OnEquip();
        var parentId = equiperData.parent_instanceid;
        onUnEquipEvent += () => (PrefabCenter.Instance.GetEntity(parentId).prefab as INextStateable)?.NextState();
    }
    public override void Dispose()
    {
        if (IsDispose)
        {
            return;
        }

        IsDispose = true;
        PoolManager.Instance.TakeToPool<paper_eq>(gameObject.name, this);
    }
    public override void AddToPool()
    {
        name = name.Replace("(Clone)", "");
        PoolManager.Instance.AddPool(new PoolData(name, this, 200, PoolManager.Instance.GetPoolContainer(name)));
    }
}
