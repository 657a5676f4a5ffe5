/*
 * Loads and saves the trunk state as one ES3 entry keyed by the name of SaveType.StorageData.
 * GetStorageData always returns an object with a non-null items list.
 */
using System;
using System.Collections.Generic;

namespace Global.Save
{
    /// <summary>
    /// The car's trunk with the money and sun at home, kept through ES3 under SaveType.StorageData.
    /// </summary>
    [Serializable]
    public class StorageData
    {
        public int Money;
        public int Sun;
        public List<SlotItemData> items = new List<SlotItemData>();

        public static StorageData GetStorageData()
        {
            // A missing key gives a fresh StorageData; the null checks cover a stored null or a
            // loaded object without an items list.
            StorageData data = ES3.Load<StorageData>(SaveType.StorageData.ToString(), new StorageData());
            if (data == null)
            {
                data = new StorageData();
            }
            if (data.items == null)
            {
                data.items = new List<SlotItemData>();
            }
            return data;
        }

        public static void SaveStorageData(StorageData storageData)
        {
            ES3.Save<StorageData>(SaveType.StorageData.ToString(), storageData);
        }
    }
}
