using System.Collections.Generic;
using Global.Save;
using UnityEngine;

/// <summary>
/// Data asset of a trader, loaded from the "traderdata" bundle: the goods it offers, each with its price.
/// </summary>
public class TraderData : ScriptableObject
{
    public List<SlotItemData> goods = new List<SlotItemData>();
}
