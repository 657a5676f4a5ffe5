/*
 * Runs the car's sale display and its trunk panel. Start launches InitGoods, which waits for the
 * save data and two services. It then collects the sale slot transforms under AimSlots, rerolls
 * each storage item's price and hands the first page render to the timer. ShowSellItems fills
 * those slots one page at a time from StorageData.items, disposing the goods already shown first.
 * UIShowStorageItem toggles a panel of pooled StorageSlot buttons; clicking one moves the item
 * through StorageSlot, which calls back into UIStorageAdd, and closing the panel redraws the sale
 * page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DarkTonic.MasterAudio;
using Global.Save;
using UnityEngine;
using UnityEngine.Events;
public class Car : MonoBehaviour
{
    public static Car instance;
    public Transform AimSlots;
    private List<Transform> allSlots;
    private int nowPage = 0;

    private RectTransform StorageContent;

    [NonSerialized]
    public List<StorageSlot> allStorageSlots;
    private RectTransform BagContent;

    [NonSerialized]
    public List<StorageSlot> allBagSlots;

    private bool show;

    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(InitGoods());
    }
    /// <summary>
    /// 初始化物品
    /// </summary>
    /// <returns></returns>
    private System.Collections.IEnumerator InitGoods()
    {
        // Set before the waits so other scripts can reach this car at once, but the page methods
        // need allSlots, which is filled only after the waits end.
        instance = this;
        // Polls once per fixed update until the save data is read; the next two loops likewise
        // wait until both services are registered.
        while (!GameDataManager.IsRead)
        {
            yield return new WaitForFixedUpdate();
        }
        while (SingletonServiceLocator.GetService<MyTimerAction>() == null)
        {
            yield return new WaitForFixedUpdate();
        }
        while (SingletonServiceLocator.GetService<Spawnner>() == null)
        {
            yield return new WaitForFixedUpdate();
        }
        StorageContent = GameObject.Find("StorageContent").GetComponent<RectTransform>();
        BagContent = GameObject.Find("BagContent").GetComponent<RectTransform>();
        allSlots = new List<Transform>();

        foreach (var item in MyTools.GetAllChildren(AimSlots, 0))
        {
            allSlots.Add(item);
        }

        StorageData data = GameDataManager.Instance.StorageData;
        // Each storage item is replaced with a count of 1 and a fresh price drawn from its item
        // data's SellPrice range. The int overload of Random.Range excludes the maximum, so a
        // range of 10 to 20 yields 10 to 19.
        for (int i = 0; i < data.items.Count; i++)
        {
            Vector2Int range = GameDataManager.Instance.GetItemData(data.items[i].itemId).SellPrice;
            data.items[i] = new SlotItemData(data.items[i].itemId, UnityEngine.Random.Range(range.x, range.y), 1);
        }
        MyTimerAction.Instance.AddFrameTimeAction(6, FreshPage);
      MyDebug.Log(string.Format("CarMoney:{0}", GameDataManager.Instance.Money));
        // Assigning each property to itself runs its setter with the loaded value.
        GameDataManager.Instance.Money = GameDataManager.Instance.Money;
        MyDebug.Log(string.Format("CarSuncount:{0}", GameDataManager.Instance.SunCount));
        GameDataManager.Instance.SunCount = GameDataManager.Instance.SunCount;
    }
    public void CloseStorageUi()
    {
        //清除所有已有的slot
        if (allStorageSlots != null)
        {
            foreach (var item in allStorageSlots)
            {
                item.Dispose();
            }
            allStorageSlots.Clear();
        }
        if (allBagSlots != null)
        {
            foreach (var item in allBagSlots)
            {
                item.Dispose();
            }
            allBagSlots.Clear();
        }
        // Items may have moved between storage and bag while the panel was open, so the sale page
        // is redrawn from the current storage list.
        FreshPage();
    }
    /// <summary>
    /// 打开后备箱
    /// </summary>
    public void UIShowStorageItem()
    {
        if (show)
        {
            CloseStorageUi();
            show = false;
        }
        else
        {
            allStorageSlots = new List<StorageSlot>();
            foreach (SlotItemData itemdata in GameDataManager.Instance.StorageData.items)
            {
                UIStorageAdd(itemdata, 2);
            }
            allBagSlots = new List<StorageSlot>();
            foreach (SlotItemData itemdata in GameDataManager.Instance.BagData.items)
            {
                UIStorageAdd(itemdata, 1);
            }
            show = true;
        }
        MasterAudio.PlaySound("后备箱");
    }
    /// <summary>
    /// 添加物体到后备箱UI
    /// </summary>
    /// <param name="slotItem"></param>
    public void UIStorageAdd(SlotItemData slotItem, int type = 1)
    {
        StorageSlot uiSlot = PoolManager.Instance.GetFromPool<StorageSlot>("StorageSlot");
        // Type 1, the default, is the bag panel; any other value goes to storage.
        if (type == 1)
        {
            uiSlot.transform.parent = BagContent;
            allBagSlots.Add(uiSlot);
        }
        else
        {
            allStorageSlots.Add(uiSlot);
            uiSlot.transform.parent = StorageContent;
        }
        uiSlot.transform.localPosition = Vector2.zero;
        uiSlot.EquipItem(slotItem);
        // Pooled slots may still carry old listeners. The new listener moves the item; a moved
        // slot goes back to the pool, one that could not move (full bag) stays clickable.
        uiSlot.Button.onClick.RemoveAllListeners();
        uiSlot.Button.onClick.AddListener(() =>
        {
            if (type == 1)
            {
                uiSlot.GiveStorage();
            }
            else
            {
                uiSlot.GiveBag();
            }
        });

    }
    /// <summary>
    /// Removes from storage every item equal to one in the bag, under SlotItemData's equality, then
    /// stores and returns the result. Enumerable.Except also drops repeats, so two equal storage
    /// entries become one.
    /// </summary>
    public List<SlotItemData> StorageExpectBag()
    {
        GameDataManager.Instance.StorageData.items = GameDataManager.Instance.StorageData.items.Except(GameDataManager.Instance.BagData.items).ToList();
        return GameDataManager.Instance.StorageData.items;
    }
    public void ResetPage()
    {
        StorageExpectBag();
        //清除所有已有的slot
        foreach (var item in allSlots)
        {
            if (item.childCount > 0)
            {
                item.GetChild(0).GetComponent<GoodsItem>().Dispose();
            }
        }
        nowPage = 0;
        ShowSellItems(nowPage);
    }
    public void FreshPage()
    {
        ShowSellItems(nowPage);
    }

    public void NextPage()
    {
        ShowSellItems(nowPage + 1);
    }
    public void PrePage()
    {
        ShowSellItems(nowPage - 1);
    }
    /// <summary>
    /// 显示可售商品
    /// </summary>
    /// <param name="page">页数</param>
    private bool ShowSellItems(int page)
    {
        StorageData data = GameDataManager.Instance.StorageData;
        //前翻为空
        if (data.items.Count <= 0 || data.items.Count <= page * allSlots.Count)
        {
            page--;
        }
        // The clamp keeps PrePage on page 0 at 0. allSlots must not be empty, since its count is
        // the divisor.
        page = Mathf.Clamp(page, 0, (GameDataManager.Instance.StorageData.items.Count) / allSlots.Count + 1);
        nowPage = page;
        //清除所有已有的slot
        foreach (var item in allSlots)
        {
            // Only each slot's first child is disposed, and that child must carry a GoodsItem.
            if (item.childCount > 0)
            {
                item.GetChild(0).GetComponent<GoodsItem>().Dispose();
            }
        }
        for (int i = 0; i < allSlots.Count; i++)
        {
            if (page * allSlots.Count + i >= data.items.Count)
            {
                continue;
            }
            GoodsItem goods = SingletonServiceLocator.GetService<Spawnner>().SpawnItem<GoodsItem>("sellgoods");
            goods.SetSellGoods(data.items[i + page * allSlots.Count]);
            goods.transform.parent = allSlots[i];
            goods.transform.localPosition = Vector2.zero;
            goods.transform.localRotation = Quaternion.identity;
        }
        return true;
    }
    public void SaveStorageAndBag()
    {
        GameDataManager.Instance.SaveBagDate();
        GameDataManager.Instance.SaveStorageData();
    }
}
