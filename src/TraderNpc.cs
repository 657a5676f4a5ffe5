using System.Collections;
using UnityEngine;

/// <summary>
/// Base of the trader characters (Trader : TraderNpc&lt;Trader&gt;): shows the goods of its TraderData (the asset
/// of the traderdata bundle named like the trader's class) as GoodsItems to buy, side by side; a click buys.
/// </summary>
public class TraderNpc<T> : MonoBehaviour where T : TraderNpc<T>
{
    IEnumerator Start()
    {
        while (!GameDataManager.IsRead || SingletonServiceLocator.GetService<Spawnner>() == null)
        {
            yield return new WaitForFixedUpdate();
        }
        TraderData data = GameDataManager.Instance.allTrader.Find(t => t.name == typeof(T).Name);
        for (int i = 0; i < data.goods.Count; i++)
        {
            GoodsItem goods = SingletonServiceLocator.GetService<Spawnner>().SpawnItem<GoodsItem>(nameof(GoodsType.sellgoods));
            goods.SetBuyGoods(data.goods[i]);
            goods.onClick += goods.Buy;
            goods.transform.SetParent(transform);
            goods.transform.localPosition = Vector2.right * 2 * i;
        }
    }
}
