using System.Collections.Generic;
using UnityEngine;
using Global.Save;

/// <summary>
/// The in-game bag: one pooled UiItem per entry of the bag data, under this object; clicking an
/// entry uses its item.
/// </summary>
public class BagGame : MonoBehaviour
{
    private readonly List<UiItem> entries = new List<UiItem>();

    /// <summary>
    /// Rebuilds the entries from GameDataManager's bag data.
    /// </summary>
    public void Fresh()
    {
        foreach (var entry in entries)
        {
            // Entries destroyed with an old scene are skipped.
            if (entry != null)
            {
                entry.Button.onClick.RemoveAllListeners();
                entry.Dispose();
            }
        }
        entries.Clear();

        // Nothing to build before the services of a scene are registered.
        if (SingletonServiceLocator.Instance == null)
        {
            return;
        }
        var spawnner = SingletonServiceLocator.GetService<Spawnner>();
        if (spawnner == null || GameDataManager.Instance == null)
        {
            return;
        }

        foreach (SlotItemData slotItemData in GameDataManager.Instance.BagData.items)
        {
            UiItem entry = spawnner.SpawnItem<UiItem>("uiitem");
            if (entry == null)
            {
                continue;
            }
            entry.transform.SetParent(transform, false);
            entry.slotItemData = slotItemData;
            entry.EquipItem(slotItemData.itemId);

            SlotItemData used = slotItemData;
            entry.Button.onClick.RemoveAllListeners();
            entry.Button.onClick.AddListener(() =>
                SingletonServiceLocator.GetService<Spawnner>().UseItem(used));
            entries.Add(entry);
        }
    }

    public void Show()
    {
        gameObject.SetActive(true);
        Fresh();
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }
}
