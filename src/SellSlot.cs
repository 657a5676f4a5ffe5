/*
 * A pooled slot that shows one GoodsItem with its price label. EquipItem first unequips and
 * disposes any previous goods, then parents the new one here and hooks Sell to its click. Sell
 * adds the item's price to the money, removes its data from storage and has the car redraw its
 * sale page.
 */
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using DarkTonic.MasterAudio;
public class SellSlot : UiItem
{
    protected GoodsItem nowItem;
    public TMP_Text Value;
    protected bool taketopool;

    protected virtual void Start()
    {
        Value.gameObject.SetActive(false);
    }
    /// <summary>
    /// 卖出物品
    /// </summary>
    public void Sell()
    {
        MasterAudio.PlaySound("获得金币");
        GameDataManager.Instance.Money += nowItem.slotItemData.Price;
        GameDataManager.Instance.StorageData.items.Remove(nowItem.slotItemData);
        Car.instance.FreshPage();
    }
    public virtual void EquipItem(GoodsItem goodsitem)
    {
        UnEquipItem();
        Value.gameObject.SetActive(true);
        Value.text = string.Format("${0}", goodsitem.slotItemData.Price);
        goodsitem.transform.parent = transform;
        goodsitem.transform.localPosition = Vector2.zero;
        goodsitem.transform.localRotation = Quaternion.identity;
        goodsitem.onClick += Sell;
        nowItem = goodsitem;

    }
    public virtual void UnEquipItem()
    {
        Value.gameObject.SetActive(false);
        if (nowItem == null)
        {
            return;
        }
        Value.text = "";
        nowItem.transform.parent = null;
        // The handler is removed before disposal, so goods reused from the pool do not still call
        // this slot's Sell.
        nowItem.onClick -= Sell;
        nowItem.Dispose();
        nowItem = null;
    }


    public override void Dispose()
    {
        // The flag keeps repeated Dispose calls from pooling this slot twice; it is cleared when
        // the pool hands the slot out again.
        if (!taketopool)
        {
            PoolManager.Instance.TakeToPool<SellSlot>(gameObject.name, this);
            taketopool = true;
        }
    }

    public override void OnGettingFromPool()
    {
        base.OnGettingFromPool();
        taketopool = false;
    }
}
