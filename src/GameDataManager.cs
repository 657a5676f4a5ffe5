/*
 * Holds the game's runtime data behind one service. It keeps bag, storage and buff save data,
 * loaded lazily through Global.Save, along with sun and money counters stored in the storage data
 * and achievements saved with ES3. It also holds item and trader definitions loaded from asset
 * bundles. The constructor starts a coroutine that fills the item dictionary, trader list and
 * object pools, then reads the starting item list and sets the static IsRead flag; callers that
 * need item data or starting items should wait for that flag. Bag edits refresh the bag UI when
 * UIManager exists, but nothing here saves automatically; the Save methods write the cached
 * objects.
 */
using System.Collections;
using System.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.Networking;

using Global.Save;
using DarkTonic.MasterAudio;



public class GameDataManager : IDispose
{
    /// <summary>
    /// Resolved from SingletonServiceLocator on every access, so it returns whatever instance the
    /// locator currently holds.
    /// </summary>
    public static GameDataManager Instance
    {
        get
        {
            return SingletonServiceLocator.GetService<GameDataManager>();
        }
    }


    public float CollectSunDistance = 30;

    /// <summary>
    /// Null until the StartingItems.json callback assigns it; the load coroutine polls this field
    /// to decide when to set IsRead.
    /// </summary>
    List<string> getStartingItems;

    /// <summary>
    /// When filled by StreamingAssestsLoad, keyed by the name of the ItemManager instance linked to
    /// each ItemData rather than by the asset's own name; EditorLoad keys by asset name.
    /// </summary>
    private Dictionary<string, ItemData> allItemDatasDict;

    public List<TraderData> allTrader;

    #region Achiveent
        /// <summary>
        /// 成就
        /// </summary>
        public AchiveMent achiveMent;
        public AimAchiveMnet AimAchiveMnet;

        /// <summary>
        /// Writes the whole achievement object under the same ES3 key that StreamingAssestsLoad
        /// reads it from.
        /// </summary>
        public void SaveAchiveMent()
        {
            ES3.Save<AchiveMent>("achivement", achiveMent);
        }
    #endregion

    #region Bag
        //Bag
        public Global.Save.BagData BagData
        {
            get
            {
                // Loaded from save on first access and cached; ReReadBagData replaces the cache
                // with a fresh read.
                if(_bagData==null)
                {
                    _bagData = Global.Save.BagData.GetBagData();
                }
                return _bagData;
            }
        }

        private Global.Save.BagData _bagData;

        /// <summary>
        /// Persists the cached bag; edits made through AddBagItem, RemoveBagItem and
        /// SetSlotItemList stay in memory until this is called.
        /// </summary>
        public void SaveBagDate()
        {
            Global.Save.BagData.SaveBagData(BagData);
        }

        //添加物品
        public void AddBagItem(Global.Save.SlotItemData slotItemData)
        {
            MasterAudio.PlaySound("捡起背包");
            // List.Add keeps duplicates, so adding the same slot object twice stores it twice.
            BagData.items.Add(slotItemData);
            if (UIManager.Instance != null)
            {
                UIManager.Instance.bag.Fresh();
            }
        }

        public List<Global.Save.SlotItemData> GetSlotItemList()
        {
            return BagData.items;
        }

        public void SetSlotItemList(List<Global.Save.SlotItemData> newSlotItemDatas)
        {
            // The passed list becomes the bag's own list, so later changes the caller makes to it
            // show up in the bag.
            this.BagData.items = newSlotItemDatas;

            if (UIManager.Instance != null)
            {
                UIManager.Instance.bag.Fresh();
            }
        }

        //删除物品
        public bool RemoveBagItem(Global.Save.SlotItemData slotItemData)
        {
            // Removes only the first element List.Remove treats as equal and returns false when
            // none matches; the UI is refreshed either way.
            bool result = BagData.items.Remove(slotItemData);

            if (UIManager.Instance != null)
            {
                UIManager.Instance.bag.Fresh();
            }

            return result;
        }

        public void RemoveAllBagData()
        {
            // The save receives a fresh BagData while the cached object is kept and only its list
            // is cleared, so references to it held elsewhere stay valid.
            Global.Save.BagData.SaveBagData(new BagData());

            this.BagData.items.Clear();

            if (UIManager.Instance != null)
            {
                UIManager.Instance.bag.Fresh();
            }


        }
        #endregion

        #region Storage
        /// <summary>
        /// 储存数据Storage
        /// </summary>
        public Global.Save.StorageData StorageData
        {
            get
            {
                if(_storageData==null)
                {
                    _storageData = Global.Save.StorageData.GetStorageData();
                }

                return _storageData;
            }
        }

        private Global.Save.StorageData _storageData;

        public void SaveStorageData()
        {
            Global.Save.StorageData.SaveStorageData(StorageData);
        }

        public void RemoveAllStorageData()
        {
            // Clears the cached storage in place, then writes a newly constructed StorageData to
            // the save.
            this.StorageData.items.Clear();

            this.StorageData.Sun = 0;

            this.StorageData.Money = 0;

            Global.Save.StorageData.SaveStorageData(new StorageData());
        }
        #endregion

        #region Buff
        /// <summary>
        /// Buff
        /// </summary>
        public Global.Save.BuffData BuffData
        {
            get
            {
                if(_buffData==null)
                {
                    _buffData =Global.Save.BuffData.GetBuffData();
                }

                return _buffData;
            }
        }
        #endregion

        private Global.Save.BuffData _buffData;
        /// <summary>
        /// Discards the cached storage and reads it from save again, dropping any unsaved changes.
        /// </summary>
        public void ReReadStorageData()
        {
            _storageData = null;
            _storageData = Global.Save.StorageData.GetStorageData();
        }


        /// <summary>
        /// Replaces the cached bag with a fresh read from save; unsaved bag edits are lost.
        /// </summary>
        public void ReReadBagData()
        {
            _bagData = Global.Save.BagData.GetBagData();
        }


        /// <summary>
        /// Writes a new BuffData to the save and nulls the cache, so the next BuffData access loads
        /// that saved object.
        /// </summary>
        public void RemoveBuffData()
        {
            Global.Save.BuffData.SaveBuffData(new BuffData());
            _buffData = null;
        }

        public int SunCount
        {
            get
            {
                return StorageData.Sun;
            }

            set
            {
                // Negative values are ignored, so sun never goes below zero through this setter.
                if (value >= 0)
                {
                    StorageData.Sun = value;

                    // The achievement keeps the highest sun total reached: with 40 stored, setting
                    // 50 records 50, and later setting 30 leaves it at 50.
                    if(achiveMent!=null&&achiveMent.GetAchiveMent("阳光数量")<StorageData.Sun)
                    {
                        achiveMent.SetAchiveMent("阳光数量",StorageData.Sun);
                    }

                    if (UIManager.Instance != null)
                    {
                        UIManager.Instance.SetSunCount(SunCount);
                    }

                }
            }
        }

        public int Money
        {
            get
            {
                return StorageData.Money;
            }

            set
            {
                // Negative values are ignored, so money never goes below zero here.
                if (value >= 0)
                {

                    MyDebug.Log($"Money_value:{value},money:{StorageData.Money}");

                    StorageData.Money = value;

                    // Same high-water rule as sun: money rising to 120 over a stored 100 updates
                    // the achievement to 120, while a drop leaves it unchanged.
                    if(achiveMent!=null&&achiveMent.GetAchiveMent("金钱数量")<StorageData.Money)
                    {
                        achiveMent.SetAchiveMent("金钱数量",StorageData.Money);
                    }

                    if (UIManager.Instance != null)
                    {
                        UIManager.Instance.SetMoney(Money);
                    }

                }

            }

        }

        public void AddSunCount(int count)
        {
            // A negative count that would leave the total below zero is dropped by the setter, so
            // the sun count stays the same.
            SunCount += count;
        }

        #region Constructor
        /// <summary>
        /// Only starts loading; IsRead stays false until the coroutine has finished.
        /// </summary>
        public GameDataManager()
        {
            CoroutineRunner.Instance.StartCoroutine( StreamingAssestsLoad());
        }
        #endregion

        /// <summary>
        /// Loads the same data synchronously from a relative AssetBundles folder with
        /// AssetBundle.LoadFromFile; here a duplicate asset name makes Dictionary.Add throw.
        /// </summary>
        private void EditorLoad()
        {
            //ItemData
             allItemDatasDict = new Dictionary<string, ItemData>();
             ItemData[] itemDatas = AssetBundle.LoadFromFile(@"AssetBundles/itemdata").LoadAllAssets<ItemData>();
            foreach (ItemData itemData in itemDatas)
            {
                MyDebug.Log("加载数据:" + itemData.name);
                allItemDatasDict.Add(itemData.name, itemData);
            }

            // TraderData
            allTrader = new List<TraderData>();
            TraderData[] alltradedatas = AssetBundle.LoadFromFile(@"AssetBundles/traderdata").LoadAllAssets<TraderData>();
            foreach (var tradedata in alltradedatas)
            {
                MyDebug.Log("加载卖家:" + tradedata.name);
                allTrader.Add(tradedata);
            }
            
            //Object PoolObject
            GameObject[] addtopools = AssetBundle.LoadFromFile(@"AssetBundles/addtopool").LoadAllAssets<GameObject>();
            GameObject[] groundtopools = AssetBundle.LoadFromFile(@"AssetBundles/ground").LoadAllAssets<GameObject>();

            foreach (GameObject item in addtopools.Concat(groundtopools))
            {
                MyDebug.Log("加载物品:" + item.gameObject.name);

                 // Each prefab in both bundles must carry an IpoolAddPool component, which
                 // registers its own pool.
                 item.GetComponent<Redcode.Pools.IpoolAddPool>().AddToPool();
            }
        }


        /// <summary>
        /// 在StreamingAssests中加载资源包
        /// </summary>
        private IEnumerator StreamingAssestsLoad()
        {
          
             //Achiveent
            achiveMent = ES3.Load<AchiveMent>("achivement", new AchiveMent());
          
            // ES3.Load returns the supplied default only when the key is absent; this check also
            // covers a stored null.
            if (achiveMent == null)
            {
                achiveMent = new AchiveMent();
            }

            
            // Loaded synchronously from Resources, which yields null when no asset exists at that
            // path.
            AimAchiveMnet = Resources.Load<AimAchiveMnet>("AchiveMent/AchiveMentAimData_Copy");


            //ItemData
             allItemDatasDict = new Dictionary<string, ItemData>();
            // Each bundle request is yielded before the next one starts, so bundles load one after
            // another; a failed request logs its error and leaves the matching collection empty.
            string path = Path.Combine(Application.streamingAssetsPath, "itemdata");
            using (var uwr = UnityEngine.Networking.UnityWebRequestAssetBundle.GetAssetBundle(path))
            {
                yield return uwr.SendWebRequest();

                if (uwr.result == UnityEngine.Networking.UnityWebRequest.Result.Success)
                {
                    ItemData[] itemDatas = DownloadHandlerAssetBundle.GetContent(uwr).LoadAllAssets<ItemData>();
                    foreach (ItemData itemData in itemDatas)
                    {
                        MyDebug.Log("加载数据:" + itemData.name);

                        // Maps the bundle asset name to the ItemManager instance whose
                        // itemdataname matches it, so ItemManager must already be registered and
                        // hold a matching instance for each ItemData.
                        var itemDataNmae= SingletonServiceLocator.GetService<ItemManager>().GetAllItemInstace().FirstOrDefault(p=>p.itemdataname.Equals(itemData.name)).name;

                        // Dictionary.Add throws if two ItemData assets map to the same instance
                        // name.
                        allItemDatasDict.Add(itemDataNmae, itemData);
                    }
                }
                else
                {
                    Debug.LogError(uwr.error);
                }
            }



            // TraderData
            allTrader = new List<TraderData>();

            path = Path.Combine(Application.streamingAssetsPath, "traderdata");
            using (var uwr = UnityEngine.Networking.UnityWebRequestAssetBundle.GetAssetBundle(path))
            {
                yield return uwr.SendWebRequest();

                if (uwr.result == UnityEngine.Networking.UnityWebRequest.Result.Success)
                {
                    TraderData[] alltradedatas = DownloadHandlerAssetBundle.GetContent(uwr).LoadAllAssets<TraderData>();
                    foreach (var tradedata in alltradedatas)
                    {
                        MyDebug.Log("加载卖家:" + tradedata.name);
                        allTrader.Add(tradedata);
                    }
                }
                else
                {
                    Debug.LogError(uwr.error);
                }
            }

            //Object pool
            path = Path.Combine(Application.streamingAssetsPath, "addtopool");
            AssetBundle assetBundle = null;
            using (var uwr = UnityEngine.Networking.UnityWebRequestAssetBundle.GetAssetBundle(path))
            {
                yield return uwr.SendWebRequest();
                if (uwr.result == UnityEngine.Networking.UnityWebRequest.Result.Success)
                {
                    assetBundle = DownloadHandlerAssetBundle.GetContent(uwr);
                    GameObject[] prefabs = assetBundle.LoadAllAssets<GameObject>();

                    // The ground bundle is requested only after addtopool succeeded; if addtopool
                    // fails, no prefab from either bundle is pooled.
                    path = Path.Combine(Application.streamingAssetsPath, "ground");
                    using (var uwrGround = UnityEngine.Networking.UnityWebRequestAssetBundle.GetAssetBundle(path))
                    {
                        yield return uwrGround.SendWebRequest();

                        if (uwrGround.result == UnityEngine.Networking.UnityWebRequest.Result.Success)
                        {
                            GameObject[] prefabsGround = DownloadHandlerAssetBundle.GetContent(uwrGround).LoadAllAssets<GameObject>();
                            // Prefabs from addtopool are registered before those from ground.
                            foreach (GameObject prefab in prefabs.Concat(prefabsGround))
                            {
                                MyDebug.Log("加载物品:" + prefab.gameObject.name);

                                prefab.GetComponent<Redcode.Pools.IpoolAddPool>().AddToPool();
                            }
                        }
                        else
                        {
                            Debug.LogError(uwrGround.error);
                        }
                    }
                }
                else
                {
                    Debug.LogError(uwr.error);
                }

                // Runs inside the addtopool using block after the success check, so the starting
                // items are read even when the pool bundles failed.
                CoroutineRunner.Instance.StartCoroutine(JsonManager.ReadJsonCoroutine<SpawnData.ItemsListForeJson>("PlayerSetting/StartingItems.json", a =>
                {
                    getStartingItems = a.ItemNames;
                }));

                // Polls once per fixed update; IsRead becomes true only after the JSON callback
                // has assigned the list.
                while (getStartingItems == null)
                {
                    yield return new WaitForFixedUpdate();
                }

                IsRead = true;
            }
        }

        /// <summary>
        /// Static, so it is shared across instances; Dispose sets it back to false.
        /// </summary>
        public static bool IsRead = false;
        /// <summary>
        /// 判断是否框内没有资源
        /// </summary>
        public void JudgeIsAllEmpty()
        {

            //判断是不是第一次进来
            //背包按理是空的 物品都在没有
            if (StorageData.items.Count <= 0
                && BagData.items.Count <= 0
                && StorageData.Sun <= 0
                && StorageData.Money <= 0)
            {
                // Runs only when storage items, bag items, sun and money are all zero or less.
                // getStartingItems must already be loaded, so call this after IsRead is true.
                // Items go into the cached bag without saving or refreshing the UI.
                foreach (var startItemName in getStartingItems)
                {
                    SlotItemData slotItemData = new SlotItemData(startItemName);
                    // Items whose types include fuelable get a SlotItemData with the same price
                    // and 100 as the third argument; all others keep the single-name constructor.
                    if (SingletonServiceLocator.GetService<ItemManager>().GetItemInstance(startItemName).types.Contains(ItemEffctType.fuelable.ToString()))
                    {
                        slotItemData = new SlotItemData(startItemName, slotItemData.Price, 100);
                    }

                    BagData.items.Add(slotItemData);
                }
            }
        }

        /// <summary>
        /// On a missing key it logs the requested id and every key with its ItemData, then rethrows
        /// the original exception.
        /// </summary>
        public ItemData GetItemData(string itemId) 
        {

            try
            {
                return allItemDatasDict[itemId];
            }
            catch (Exception e)
            {
                Debug.Log("ItemId:" + itemId);
                foreach (var item in allItemDatasDict)
                {
                    Debug.Log(string.Format("itemdatanameKey:{0},ItemdataNameValue:{1}", item.Key, item.Value));
                }
                Console.WriteLine(e);
                throw;
            }
        }



        /// <summary>
        /// Returns a new list, so callers can change it without touching the dictionary.
        /// </summary>
        public List<ItemData> GetAllItemdatas()
        {
            return allItemDatasDict.Values.ToList();
        }


        public List<ItemData> GetItemDatas(params string[] value)
        {
            return GetItemDatas(value.ToList());
        }

        public List<ItemData> GetItemDatas(List<string> objType)
        {
            // ItemManager turns the type names into item names; each must be a key of
            // allItemDatasDict or the indexer throws KeyNotFoundException.
            List<string> itemNames = ItemInstance.GetItemsFromTypes_instante(objType);
           
            List<ItemData> itemdatas = new List<ItemData>();
            foreach (var itemName in itemNames)
            {
               itemdatas.Add(allItemDatasDict[itemName]);
            }

            // ToList copies the list again, so the caller owns the result.
            return itemdatas.ToList();
        }

        public ItemManager ItemInstance
        {
            get
            {
                return SingletonServiceLocator.GetService<ItemManager>();
            }
        }

        public List<ZombieType> GetAllZombieType()
        {
            return SingletonServiceLocator.GetService<ZombieManager>().GetAllZombieTypesInstance();
        }

        public ZombieType GetZombieTypeByName(string name)
        {
            return SingletonServiceLocator.GetService<ZombieManager>().GetZombieTypeInstance(name);
        }

        #region IDISPOSE
        public bool IsOtherCanDispose { get; set; }
        public bool IsDispose { get; set; }

        /// <summary>
        /// Only resets the static load flag; cached data and the item dictionary stay in memory.
        /// </summary>
        public void Dispose()
        {
            IsRead = false;
        }




        #endregion


        public GroundSpawnZombieData[] GetGroundSpawnZombieData(string name)
        {
            return SingletonServiceLocator.GetService<GroundSpawnZombieManager>().GetGroundSpawnZombieData(name); 
           
        }
    }
