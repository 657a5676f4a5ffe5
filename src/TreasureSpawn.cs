/*
 * A pooled treasure spot that, four frames after it is taken from the pool, picks one treasure
 * ItemData by weight and spawns a GoodsItem for it under its first child. Clicking or picking that
 * item within 6 units of the player's body center adds its slot to the bag, updates an achievement
 * and returns the item to its pool. Dispose returns the spot and any goods still in allgoods to
 * their pools.
 */
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using static MyTools;
using DarkTonic.MasterAudio;
using Redcode.Pools;
public class TreasureSpawn : Prefab, IDispose

{
    private Transform Tradpos;
    private List<GoodsItem> allgoods;
    protected override void OnCreate()
    {
        PrefabCenter.Instance.AddEntity(this);
       
    }

    public override void OnCreatedInPool()
    {
        base.OnCreatedInPool();

        Tradpos = transform.GetChild(0);
        allgoods = new List<GoodsItem>();
    }

    public override void OnGettingFromPool()
    {
        base.OnGettingFromPool();
        IsDispose = false;
        allgoods.Clear();
        // The spawn runs later through MyTimerAction, so allgoods stays empty for those four
        // frames.
        MyTimerAction.Instance.AddFrameTimeAction(4, () =>
        {
            //读取数据类
            List<ItemData> itemDatas = GameDataManager.Instance.GetItemDatas(ItemEffctType.treasure.ToString());
            List<float> weights = itemDatas.Select(p => p.treasureData.weight).ToList();

            // The weights line up index for index with itemDatas, so the returned index selects
            // the matching data; MapDistance plus MapSeed is passed as the first argument.
            int randomIndex = MyMath.GetRandomFromWeights(MapSpawn.Instance.MapDistance+MapSpawn.Instance.MapSeed,weights.ToArray());
            ItemData treasureItemData = itemDatas[randomIndex];
            GoodsItem trea = SingletonServiceLocator.GetService<Spawnner>().SpawnItem<GoodsItem>("sellgoods");
            try
            {
                // Item data keys are ItemManager instance names, so the asset name is mapped to
                // its instance before SetTreasure looks it up.
                trea.SetTreasure(GameDataManager.Instance.ItemInstance.GetItemFromItemDataName_instance(treasureItemData.name).name);
            }
            catch (System.Exception)
            {
                Debug.Log("itemtreasureitemdata:" + treasureItemData.name);
                throw;
            }
            
            trea.transform.parent = Tradpos;
            trea.transform.localPosition = Vector3.zero;
            trea.onClick += () => OnMouseDown(trea);
            allgoods.Add(trea);
        });

        
    }

    private void OnMouseDown(GoodsItem goods)
    {
        // Clicks farther than 6 units from the player's body center are ignored, and the goods
        // stay in place.
        if (Vector2.Distance(transform.position, GameCenter.instance.Player.M_BodyOffset.body_centerbone.position) < 6)
        {
            GameDataManager.Instance.achiveMent.SetAchiveMent("拾荒专家",-1);

            MasterAudio.PlaySound("捡起背包");

            GameDataManager.Instance.AddBagItem(goods.slotItemData);

            goods.Dispose();

            allgoods.Remove(goods);
        }
    }

    public override void AddToPool()
    {
        PoolManager.Instance.AddPool(new PoolData("Treasure", this, 200, PoolManager.Instance.GetPoolContainer("Treasure"), false));
    }

    protected override void OnSpawn()
    {
        
    }

    protected override void OnUpdate()
    {
        
    }

    public bool IsOtherCanDispose { get; set; }
    public bool IsDispose { get ; set ; }

    /// <summary>
    /// IsDispose is reset in OnGettingFromPool, so each use returns to the pool once.
    /// </summary>
    public void Dispose()
    {
        if (IsDispose)
        {
            return;
        }
        IsDispose = true;
        PoolManager.Instance.TakeToPool<TreasureSpawn>(gameObject.name, this);
        foreach (var goods in allgoods)
        {
            goods.Dispose();
        }
    }
}
