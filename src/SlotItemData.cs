using System;
using System.Linq;

namespace Global.Save
{
    /// <summary>
    /// One bag or storage entry. A value: two entries are equal when item, price and amount are
    /// equal, which List.Remove, IndexOf and Except rely on.
    /// </summary>
    [Serializable]
    public struct SlotItemData : IEquatable<SlotItemData>
    {
        public string itemId;
        public int Price;
        /// <summary>
        /// Count of the item; fuel for fuelable items.
        /// </summary>
        public int Amount;

        /// <summary>
        /// The price is the lowest sell price of the item's data once the data is loaded, else 0.
        /// </summary>
        public SlotItemData(string itemId) : this(itemId, DefaultPrice(itemId), 1)
        {
        }

        public SlotItemData(string itemId, int price, int amount = 1)
        {
            this.itemId = itemId;
            Price = price;
            Amount = amount;
        }

        private static int DefaultPrice(string itemId)
        {
            if (!GameDataManager.IsRead || SingletonServiceLocator.Instance == null)
            {
                return 0;
            }

            var itemManager = SingletonServiceLocator.GetService<ItemManager>();
            var items = itemManager?.GetAllItemInstace();
            var item = items?.FirstOrDefault(p => p.name == itemId);
            if (item == null)
            {
                return 0;
            }

            var gameDataManager = GameDataManager.Instance;
            if (gameDataManager == null)
            {
                return 0;
            }

            var itemData = gameDataManager.GetAllItemdatas().FirstOrDefault(p => p.name == item.itemdataname);
            return itemData == null ? 0 : itemData.SellPrice.x;
        }

        public bool Equals(SlotItemData other)
        {
            return itemId == other.itemId && Price == other.Price && Amount == other.Amount;
        }

        public override bool Equals(object obj)
        {
            return obj is SlotItemData other && Equals(other);
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(itemId, Price, Amount);
        }
    }
}
