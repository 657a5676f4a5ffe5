using System.Linq;
using Global.Save;
using UnityEngine;
using UnityEngine.InputSystem;
using Xunit;

/// <summary>Saves kept over a quit (J40), the settings screen (J41), the touch-control layout screen (J42).</summary>
public class SaveTests : GameTest
{
    GameDataManager Data => GameDataManager.Instance;

    void ToMenu() => RunUntil(() => EngineHost.ActiveScene == "Menu" && GameCenter.instance != null && GameCenter.instance.Game_State == GameState.Ready);

    RectTransform Control(string name) =>
        (RectTransform)EngineHost.LiveObjects().First(go => go.name == name && go.transform.parent?.name == "Android_UI").transform;

    [Fact]
    public void BagMoneySunAndAchievementsAreKeptOverAQuit()
    {
        Program.Start();
        Play.StartLevel((c, n) => RunUntil(c, n));
        InputHost.SetValue("Horizontal", new Vector2(1, 0)); // walk: the distance achievement
        EngineHost.StepSeconds(1);
        InputHost.SetValue("Horizontal", Vector2.zero);
        Data.AddSunCount(25); // what a zombie killed by the player gives (Spawnner.AddSunCount)
        Data.achiveMent.SetAchiveMent("杀敌总数");
        Data.Money += 40; // what a sale gives (GoodsItem.Sell)
        Data.BuffData.BuffMaxBulletCount++; // a buff item used
        foreach (Zombie near in Object.FindObjectsOfType<Zombie>()) near.Dispose(); // safe to go home
        EngineHost.Step(2);

        Tap("Esc");
        Program.Click("回家"); // saves bag, trunk (money, sun) and buffs; leaving the level, the achievements
        ToMenu();
        int walked = Data.achiveMent.GetAchiveMent("行走距离");
        Assert.True(walked > 0);
        Assert.Equal("$40", Play.Text("Money"));
        Assert.Equal("25", Play.Text("SunCount"));
        Program.Click("退出游戏"); // saves the achievements
        Assert.True(EngineHost.QuitRequested);

        EngineHost.Reset(); // the game started again, on the same save folder
        Program.Start();
        ToMenu();
        Assert.Equal("$40", Play.Text("Money"));
        Assert.Equal("25", Play.Text("SunCount"));
        Assert.Equal(new[] { "霰弹枪" }, Data.BagData.items.Select(i => i.itemId)); // the starting items, given once
        Assert.Equal(1, Data.BuffData.BuffMaxBulletCount);
        Assert.Equal(1, Data.achiveMent.GetAchiveMent("杀敌总数"));
        Assert.Equal(walked, Data.achiveMent.GetAchiveMent("行走距离"));
        Assert.Equal(25, Data.achiveMent.GetAchiveMent("阳光数量"));

        Program.Click("成就"); // the achievements page lists them
        EngineHost.Step();
        Assert.Equal("杀敌总数: 1", Play.Text("AchiveMent:杀敌总数"));
    }

    [Fact]
    public void SettingsSeedAndBackgroundAreUsedByTheNextMap()
    {
        Program.Start();
        ToMenu();
        Program.Click("设置");
        EngineHost.Step();
        var settings = Object.FindObjectOfType<SettingUIManager>();
        Assert.Equal("-1", settings.mapSeedText.text); // a random seed until one is saved
        Assert.True(settings.OpenBackGroundToggle.isOn);

        Program.Type("Seed", "12345");
        Program.Click("BackGround");
        Program.Type("Audio", "0.4");
        Program.Click("ControlInfo");
        Program.Click("Save");
        Program.Click("Back");
        ToMenu();
        Program.Click("开始游戏");
        EngineHost.Step();
        RunUntil(() => EngineHost.ActiveScene == "Level_infinite_Grass" && GameCenter.instance != null
                       && GameCenter.instance.Game_State == GameState.Run);
        Assert.Equal(12345, MapSpawn.Instance.MapSeed);
        Assert.False(MapSpawn.Instance.OpenBackGround);
        Assert.Equal("Seed:12345", Play.Text("SeedContent"));

        SceneManager_Load("SettingScene"); // shown again from the save
        settings = Object.FindObjectOfType<SettingUIManager>();
        Assert.Equal("12345", settings.mapSeedText.text);
        Assert.False(settings.OpenBackGroundToggle.isOn);
        Assert.Equal(0.4f, settings.AudioStrenthSlider.value, 3);
        Assert.False(settings.ControlInfo.isOn);
    }

    [Fact]
    public void ResetSaveWipesBagAndTrunkOnlyWithEveryToggleTicked()
    {
        ES3.Save("BagData", new BagData { items = { new SlotItemData("霰弹枪", 20) } });
        ES3.Save("StorageData", new StorageData { Money = 9, Sun = 3, items = { new SlotItemData("Rpg", 30) } });
        Program.Start();
        ToMenu();
        Program.Click("设置");
        EngineHost.Step();
        Program.Click("ResetSave");
        Program.Click("Save");
        Assert.Single(ES3.Load("BagData", new BagData()).items); // one toggle is not enough
        Assert.Equal(9, ES3.Load("StorageData", new StorageData()).Money);

        Program.Click("ResetSaveSure");
        Program.Click("Save");
        Assert.Empty(ES3.Load("BagData", new BagData()).items);
        StorageData trunk = ES3.Load("StorageData", new StorageData());
        Assert.Equal((0, 0, 0), (trunk.Money, trunk.Sun, trunk.items.Count));

        // a seed that is no number: a random seed, and the other settings and the reset still go through
        Program.Type("Seed", "not a number");
        Program.Click("ControlInfo");
        ES3.Save("BagData", new BagData { items = { new SlotItemData("霰弹枪", 20) } });
        Program.Click("Save");
        Assert.Equal(-1, ES3.Load<MapSetting>("MapSetting", null).MapSeed);
        Assert.False(ES3.Load("ControlInfo", true));
        Assert.Empty(ES3.Load("BagData", new BagData()).items);
    }

    [Fact]
    public void TheBagIsReadWhenFirstAskedForAndMoneyAndSunCanBeSpentToZero()
    {
        ES3.Save("BagData", new BagData { items = { new SlotItemData("霰弹枪", 20) } });
        ES3.Save("StorageData", new StorageData { Money = 9, Sun = 3 });
        Program.Start();
        RunUntil(() => GameObject.Find("Slider")?.GetComponent<UnityEngine.UI.Slider>().value >= 0.7f); // the game data just registered
        SlotItemData shotgun = Data.GetSlotItemList().Single();
        Assert.Equal("霰弹枪", shotgun.itemId);
        Assert.True(Data.RemoveBagItem(shotgun));

        ToMenu();
        Data.Money -= 9; // all of it spent
        Data.AddSunCount(-3);
        Assert.Equal("$0", Play.Text("Money"));
        Assert.Equal("0", Play.Text("SunCount"));
        Data.SaveStorageData();
        StorageData trunk = ES3.Load("StorageData", new StorageData());
        Assert.Equal((0, 0), (trunk.Money, trunk.Sun));
    }

    [Fact]
    public void AMovedControlIsInPlaceWhenTheScreenOpensAgain()
    {
        Program.Start();
        ToMenu();
        Program.Click("设置");
        EngineHost.Step();
        Program.Click("Layout");
        EngineHost.Step();
        EngineHost.StepSeconds(1.1f); // the saved (here the default) layout comes after a second
        Assert.Equal(new Vector2(760, -340), Control("Fire").anchoredPosition);

        Program.Drag("Fire", new Vector2(960 + 300, 540 - 200)); // screen pixels; the canvas centre is (960,540)
        Program.Click("Fire"); // selected for the scale slider
        Program.Type("Scale", "0.7");
        Assert.Equal(new Vector2(300, -200), Control("Fire").anchoredPosition);
        Assert.Equal(Vector3.one * 1.2f, Control("Fire").localScale);
        Program.Click("Save");
        Program.Drag("Jump", new Vector2(960, 540));
        Program.Click("Save"); // still saving: ignored
        EngineHost.StepSeconds(1.5f);
        Assert.True(EngineHost.LiveObjects().First(go => go.name == "SaveComplete").activeSelf);
        EngineHost.StepSeconds(1);

        Program.Click("Back");
        ToMenu();
        Program.Click("设置");
        EngineHost.Step();
        Program.Click("Layout");
        EngineHost.Step();
        EngineHost.StepSeconds(1.1f);
        Assert.Equal(new Vector2(300, -200), Control("Fire").anchoredPosition);
        Assert.Equal(Vector3.one * 1.2f, Control("Fire").localScale);
        Assert.Equal(new Vector2(600, -380), Control("Jump").anchoredPosition);

        Program.Click("Center");
        Assert.Equal(new Vector2(400, -300), Control("Fire").anchoredPosition);
        Program.Click("Default");
        Assert.Equal(new Vector2(760, -340), Control("Fire").anchoredPosition);
        Assert.Equal(Vector3.one, Control("Fire").localScale);
        Control("Fire").pivot = Vector2.zero; // laid out from its lower left corner, that corner goes under the finger
        Program.Drag("Fire", new Vector2(960 + 300, 540 - 200));
        Assert.Equal(new Vector2(300, -200), Control("Fire").anchoredPosition);

        // the controls of a game scene: hidden on this platform, laid out by the saved layout once the game is Ready
        Program.Click("Back");
        ToMenu();
        Android_UI touch = Scenes.TouchControlsOn(null);
        EngineHost.Step(3);
        Assert.False(touch.gameObject.activeSelf);
        Assert.Equal(new Vector2(300, -200), ((RectTransform)touch.transform.Find("Fire")).anchoredPosition);
    }

    static void SceneManager_Load(string scene)
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene(scene);
        EngineHost.Step();
    }
}
