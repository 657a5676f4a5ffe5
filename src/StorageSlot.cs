/*
 * A pooled trunk-panel button holding one SlotItemData, moving it between storage and bag. Each
 * move removes the data from the source list and this slot from the car's matching slot list. It
 * then adds the data to the target list, has Car.UIStorageAdd build a slot in the other panel and
 * returns this slot to the pool.
 */
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using UnityEngine.EventSystems;
using Global.Save;
using DarkTonic.MasterAudio;
public class StorageSlot : UiItem
{
    public override void Dispose()
    {
        PoolManager.Instance.TakeToPool<StorageSlot>(gameObject.name, this);
    }
    public void EquipItem(SlotItemData _slotItemData)
    {
        slotItemData = _slotItemData;
        EquipItem(_slotItemData.itemId);
    }
    /// <summary>
    /// 放入背包
    /// </summary>
    public void GiveBag() {
        // With a full bag nothing changes, and the slot stays in the storage panel and remains
        // clickable.
        if (GameDataManager.Instance.BagData.items.Count < GameDataManager.Instance.BagData.MaxSlotCount)
        {
            GameDataManager.Instance.StorageData.items.Remove(this.slotItemData);
            Car.instance.allStorageSlots.Remove(this);
            GameDataManager.Instance.BagData.items.Add(slotItemData);
            Car.instance.UIStorageAdd(slotItemData);
            this.Dispose();
            MasterAudio.PlaySound("捡起背包");
        }
    }
    /// <summary>
    /// 放入后备箱
    /// </summary>
    public void GiveStorage()
    {
        // Moving back to storage has no capacity check.
        GameDataManager.Instance.BagData.items.Remove(this.slotItemData);
        Car.instance.allBagSlots.Remove(this);
        GameDataManager.Instance.StorageData.items.Add(slotItemData);
        Car.instance.UIStorageAdd(slotItemData,2);
        this.Dispose();
        MasterAudio.PlaySound("捡起背包");
    }

    public override void AddToPool()
    {
        // Caches the icon from the second child and renames the object, so the pool key matches
        // the "StorageSlot" name that UIStorageAdd asks the pool for.
        itemicon = transform.GetChild(1).GetComponent<UnityEngine.UI.Image>();
        name = "StorageSlot";
        PoolManager.Instance.AddPool(new PoolData(gameObject.name, this, PoolCount, PoolManager.Instance.GetPoolContainer(gameObject.name), false));
    }
}
