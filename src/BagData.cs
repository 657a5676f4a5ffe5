using System;
using System.Collections.Generic;

namespace Global.Save
{
    /// <summary>
    /// The bag the player carries into a level, kept through ES3 under SaveType.BagData.
    /// </summary>
    [Serializable]
    public class BagData
    {
        public List<SlotItemData> items = new List<SlotItemData>();

        /// <summary>
        /// The trunk only moves items into the bag while it holds fewer than this.
        /// </summary>
        public int MaxSlotCount = 10;

        public static BagData GetBagData()
        {
            BagData data = ES3.Load<BagData>(SaveType.BagData.ToString(), new BagData());
            if (data == null)
            {
                data = new BagData();
            }
            if (data.items == null)
            {
                data.items = new List<SlotItemData>();
            }
            return data;
        }

        public static void SaveBagData(BagData bagData)
        {
            ES3.Save<BagData>(SaveType.BagData.ToString(), bagData);
        }
    }
}
