using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

namespace Global.Save
{
    /// <summary>
    /// The game's item list, read from StreamingAssets/ItemList.json:
    /// {"Items":[{"name":…,"itemdataname":…,"gameobjectname":…,"types":["weapon",…]},…]}.
    /// Reading starts from the constructor; the instance lookups work once GetAllItemInstace is
    /// not null.
    /// </summary>
    public class ItemManager
    {
        private const string FileName = "ItemList.json";

        [Serializable]
        public class Item
        {
            /// <summary>
            /// The item id used by saves, spawning and GameDataManager.GetItemData.
            /// </summary>
            public string name;
            /// <summary>
            /// Name of the ItemData asset in the itemdata bundle.
            /// </summary>
            public string itemdataname;
            /// <summary>
            /// Pool (prefab) name the item spawns from.
            /// </summary>
            public string gameobjectname;
            /// <summary>
            /// Tags: "weapon", "buff", "food", "fx", "fuelable", "treasure", "equipment".
            /// </summary>
            public List<string> types = new List<string>();
        }

        [Serializable]
        public class ItemListForJson
        {
            public List<Item> Items = new List<Item>();
        }

        private List<Item> allItems;
        private Dictionary<string, Item> allItemsDic;

        public ItemManager()
        {
            CoroutineRunner.Instance.StartCoroutine(
                JsonManager.ReadJsonCoroutine<ItemListForJson>(FileName, OnRead));
        }

        private void OnRead(ItemListForJson list)
        {
            List<Item> items = list == null || list.Items == null ? new List<Item>() : list.Items;
            // Throws on two items with the same name.
            allItemsDic = items.ToDictionary(p => p.name, p => p);
            allItems = items;
        }

        /// <summary>
        /// Null until the list has been read.
        /// </summary>
        public List<Item> GetAllItemInstace()
        {
            return allItems;
        }

        /// <summary>
        /// Throws KeyNotFoundException for an unknown name.
        /// </summary>
        public Item GetItemInstance(string itemName)
        {
            return allItemsDic[itemName];
        }

        /// <summary>
        /// The item whose ItemData asset has this name, or null.
        /// </summary>
        public Item GetItemFromItemDataName_instance(string itemDataName)
        {
            return allItems.FirstOrDefault(p => p.itemdataname == itemDataName);
        }

        /// <summary>
        /// Names of the items tagged with any of the given types, in list order.
        /// </summary>
        public List<string> GetItemsFromTypes_instante(List<string> types)
        {
            return allItems.Where(p => p.types != null && types.Any(t => p.types.Contains(t)))
                .Select(p => p.name).ToList();
        }

        // Synchronous reads, for the editor dropdowns.

        public static List<Item> GetItems()
        {
            string filePath = Path.Combine(Application.streamingAssetsPath, FileName);
            string readJson = File.ReadAllText(filePath);
            ItemListForJson list = JsonUtility.FromJson<ItemListForJson>(readJson);
            return list == null || list.Items == null ? new List<Item>() : list.Items;
        }

        /// <summary>
        /// Names of the effect items ("fx").
        /// </summary>
        public static List<string> getfx => GetItemNamesOfType("fx");

        /// <summary>
        /// Names of the equipment items ("equipment").
        /// </summary>
        public static List<string> getAllEquipments => GetItemNamesOfType("equipment");

        private static List<string> GetItemNamesOfType(string type)
        {
            return GetItems().Where(p => p.types != null && p.types.Contains(type)).Select(p => p.name).ToList();
        }
    }
}
