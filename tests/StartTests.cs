/*
 * Drives the start of the game through the engine host, checking the data it reads and what the
 * screens show. The loading scene reads item data, traders and bundle pools while its slider rises
 * to 1, then the Menu opens. The item list is checked against the StreamingAssets json files. If
 * the starting items file is missing, loading stops at 0.7 and an exception is logged. The menu
 * shows the saved money and sun, and its start button saves the trunk before opening the level.
 */
using System.IO;
using System.Linq;
using Global.Save;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>J01 Loading and J02 Menu.</summary>
public class StartTests : GameTest
{
    static string TextOf(string name) => GameObject.Find(name).GetComponent<TMP_Text>().text;

    [Fact]
    public void LoadingReadsTheDataMovesTheSliderAndOpensTheMenu()
    {
        Program.Start();
        Slider slider = GameObject.Find("Slider").GetComponent<Slider>();
        float last = 0;
        bool rising = true;
        // The 500-frame cap ends a stalled load, so the scene assertion below fails instead of the
        // test hanging.
        for (int i = 0; i < 500 && EngineHost.ActiveScene == "LoadDataScenes"; i++)
        {
            EngineHost.Step();
            // The slider's last value is read even once the scene change destroyed it.
            rising &= slider.value >= last;
            last = slider.value;
        }
        Assert.Equal("Menu", EngineHost.ActiveScene);
        Assert.True(rising, "the slider went back");
        // The last value read before the scene changed must be exactly 1, so the menu opens only
        // after a full bar.
        Assert.Equal(1f, last);
        Assert.DoesNotContain(Log, l => l.StartsWith("[error]") || l.StartsWith("[exception]"));

        // What the loading read stays for the menu: items with their data, pools from the bundles.
        RunUntil(() => GameCenter.instance != null && GameCenter.instance.Game_State == GameState.Ready);
        var items = SingletonServiceLocator.GetService<ItemManager>();
        Assert.Equal("GoodsItem", items.GetItemInstance("增加伤害").gameobjectname);
        Assert.Equal(new Vector2Int(20, 40), GameDataManager.Instance.GetItemData("霰弹枪").SellPrice);
        // An unknown item id throws KeyNotFoundException instead of returning null.
        Assert.Throws<System.Collections.Generic.KeyNotFoundException>(() => GameDataManager.Instance.GetItemData("勇敢的戴夫"));
        Assert.Contains(GameDataManager.Instance.allTrader, t => t.name == "Trader");
        Assert.True(PoolManager.Instance.JudgeFromPool<StorageSlot>("StorageSlot"));
        // Every item spawns from a pool registered by a prefab of the bundles.
        Assert.All(items.GetAllItemInstace(), i => Assert.True(PoolManager.Instance.JudgeFromPool<Component>(i.gameobjectname), i.name));
    }

    [Fact]
    public void EveryItemDataBelongsToAnItemAndEveryStartingItemIsKnown()
    {
        var items = ItemManager.GetItems();
        Assert.Equal(items.Count, items.Select(i => i.name).Distinct().Count());
        string dir = Path.Combine(Application.streamingAssetsPath, "itemdata");
        var assets = Directory.GetFiles(dir, "*.json").Select(Path.GetFileNameWithoutExtension).OrderBy(n => n).ToList();
        // Items with an empty itemdataname have no data file. Distinct lets several items share
        // one file, and both sorted lists must match exactly, so there is no orphan file and no
        // name without a file.
        var named = items.Where(i => i.itemdataname != "").Select(i => i.itemdataname).Distinct().OrderBy(n => n).ToList();
        Assert.Equal(named, assets);
        var starting = JsonUtility.FromJson<SpawnData.ItemsListForeJson>(
            File.ReadAllText(Path.Combine(Application.streamingAssetsPath, "PlayerSetting/StartingItems.json")));
        // Each starting item must be a known item whose types include "weapon".
        Assert.All(starting.ItemNames, n => Assert.Contains(items, i => i.name == n && i.types.Contains("weapon")));
    }

    [Fact]
    public void WithoutTheStartingItemsTheLoadingStopsAt70Percent()
    {
        // Copies all of StreamingAssets to a unique temp folder, so deleting the starting items
        // file leaves the real assets untouched.
        string copy = Path.Combine(Path.GetTempPath(), "zombie-assets-" + System.Guid.NewGuid().ToString("N"));
        string real = Application.streamingAssetsPath;
        foreach (string file in Directory.GetFiles(real, "*", SearchOption.AllDirectories))
        {
            string to = Path.Combine(copy, Path.GetRelativePath(real, file));
            Directory.CreateDirectory(Path.GetDirectoryName(to));
            File.Copy(file, to);
        }
        File.Delete(Path.Combine(copy, "PlayerSetting/StartingItems.json"));
        EngineHost.StreamingAssetsPath = copy;
        try
        {
            Program.Start();
            // 300 frames is enough for a normal load to reach Menu, so still being in
            // LoadDataScenes shows that loading has stalled.
            EngineHost.Step(300);
            Assert.Equal("LoadDataScenes", EngineHost.ActiveScene);
            Assert.Equal(0.7f, GameObject.Find("Slider").GetComponent<Slider>().value);
            Assert.Contains(Log, l => l.StartsWith("[exception]") && l.Contains("StartingItems.json"));
        }
        finally
        {
            EngineHost.StreamingAssetsPath = null;
            Directory.Delete(copy, true);
        }
    }

    [Fact]
    public void MenuShowsTheSavedMoneyAndSunAndTheStartButtonSavesAndOpensTheLevel()
    {
        ES3.Save("StorageData", new StorageData { Money = 12, Sun = 34 });
        Boot("Menu", () => GameCenter.instance != null && GameCenter.instance.Game_State == GameState.Ready);
        RunUntil(() => TextOf("Money") == "$12");
        Assert.Equal("34", TextOf("SunCount"));

        // Changed only in memory after boot; reading 50 back from the save below shows that the
        // start button wrote it.
        GameDataManager.Instance.StorageData.Money = 50;
        Program.Click("开始游戏");
        EngineHost.Step();
        Assert.Equal("Level_infinite_Grass", EngineHost.ActiveScene);
        Assert.Equal(50, StorageData.GetStorageData().Money);
    }
}
