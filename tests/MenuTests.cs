using System.Linq;
using Global.Save;
using TMPro;
using UnityEngine;
using Xunit;

/// <summary>J38 car trunk and sell page, J39 trader, J43 navigation from the menu.</summary>
public class MenuTests : GameTest
{
    static GameObject Slot(int i) => GameObject.Find("Car/SellPage/AimSlots/Slot" + i);

    static GoodsItem GoodsOn(int i)
    {
        Transform slot = Slot(i).transform;
        return slot.childCount > 0 ? slot.GetChild(0).GetComponent<GoodsItem>() : null;
    }

    /// <summary>A click as the host gives it: the click, then a frame.</summary>
    static void Click(string name)
    {
        Program.Click(name);
        EngineHost.Step();
    }

    static string TextOf(string name) => GameObject.Find(name).GetComponent<TMP_Text>().text;

    void BootMenu(params string[] trunk)
    {
        ES3.Save("StorageData", new StorageData { Money = 5, items = trunk.Select(n => new SlotItemData(n, 0, 1)).ToList() });
        ES3.Save("BagData", new BagData { items = { new SlotItemData("手榴弹", 0, 1) } });
        UnityEngine.Random.InitState(7);
        Boot("Menu", () => GameCenter.instance != null && GameCenter.instance.Game_State == GameState.Ready);
        RunUntil(() => trunk.Length == 0 || GoodsOn(0) != null);
    }

    [Fact]
    public void SellPageFlipsSellsAndTheTrunkMovesItemsToTheBag()
    {
        BootMenu("霰弹枪", "吉他", "武士刀", "Rpg", "冲锋枪");
        StorageData storage = GameDataManager.Instance.StorageData;

        // Page 1: four stands, each a goods item priced from its SellPrice range.
        GoodsItem first = GoodsOn(0);
        Assert.Equal("霰弹枪", first.itemId);
        Assert.Equal("卖出", first.title.text);
        Assert.InRange(first.slotItemData.Price, 20, 39);
        Assert.Equal("价格:" + first.slotItemData.Price, first.price.text);
        Assert.All(Enumerable.Range(0, 4), i => Assert.NotNull(GoodsOn(i)));

        // Page 2 holds the fifth item; a flip past the end stays there.
        Click("NextPage");
        Assert.Equal("冲锋枪", GoodsOn(0).itemId);
        Assert.Null(GoodsOn(1));
        Click("NextPage");
        Assert.Equal("冲锋枪", GoodsOn(0).itemId);

        // Selling pays the price, shows the money and takes the item out of the trunk.
        int price = GoodsOn(0).slotItemData.Price;
        Click("Car/SellPage/AimSlots/Slot0/GoodsItem");
        Assert.Contains("[sound] 获得金币", Log);
        Assert.Equal(5 + price, GameDataManager.Instance.Money);
        Assert.Equal("$" + (5 + price), TextOf("Money"));
        Assert.Equal(4, storage.items.Count);
        Assert.DoesNotContain(storage.items, s => s.itemId == "冲锋枪");
        Click("PrePage");
        Assert.Equal("霰弹枪", GoodsOn(0).itemId);

        // The trunk button opens the panel: a slot per trunk and bag item; a trunk slot goes to the bag.
        Click("后备箱");
        Transform trunk = GameObject.Find("StorageContent").transform, bag = GameObject.Find("BagContent").transform;
        Assert.Equal(4, trunk.childCount);
        Assert.Equal(1, bag.childCount);
        Assert.Null(GameObject.Find("Car/SellPage"));
        Assert.True(GameObject.Find("StoragePanel").GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("show"));
        trunk.GetChild(0).GetComponent<StorageSlot>().Button.onClick.Invoke();
        Assert.Equal(3, storage.items.Count);
        Assert.Equal(new[] { "手榴弹", "霰弹枪" }, GameDataManager.Instance.BagData.items.Select(s => s.itemId));
        Assert.Equal(2, bag.childCount);
        // A bag slot goes back to the trunk.
        bag.GetChild(0).GetComponent<StorageSlot>().Button.onClick.Invoke();
        Assert.Equal(new[] { "霰弹枪" }, GameDataManager.Instance.BagData.items.Select(s => s.itemId));
        Assert.Equal(4, trunk.childCount);

        // Closing returns the slots to their pool, saves the moves and shows the sell page again.
        Click("后备箱");
        Assert.Equal(0, trunk.childCount + bag.childCount);
        Assert.Equal(new[] { "霰弹枪" }, ES3.Load("BagData", new BagData()).items.Select(s => s.itemId));
        Assert.NotNull(GameObject.Find("Car/SellPage"));
    }

    [Fact]
    public void AFullBagTakesNothingFromTheTrunkUntilThereIsRoom()
    {
        BootMenu("霰弹枪");
        BagData bagData = GameDataManager.Instance.BagData;
        while (bagData.items.Count < bagData.MaxSlotCount) bagData.items.Add(new SlotItemData("拳头", 0, 1));
        Click("后备箱");
        Transform trunk = GameObject.Find("StorageContent").transform;
        trunk.GetChild(0).GetComponent<StorageSlot>().Button.onClick.Invoke();
        Assert.Equal(bagData.MaxSlotCount, bagData.items.Count);
        Assert.Single(GameDataManager.Instance.StorageData.items);
        Assert.Equal(1, trunk.childCount);

        // Once a bag slot went to the trunk there is room: the same trunk entry still moves (Car.cs mended).
        Transform bag = GameObject.Find("BagContent").transform;
        bag.GetChild(0).GetComponent<StorageSlot>().Button.onClick.Invoke();
        Assert.Equal(2, trunk.childCount);
        trunk.GetChild(0).GetComponent<StorageSlot>().Button.onClick.Invoke();
        Assert.Equal(bagData.MaxSlotCount, bagData.items.Count);
        Assert.Equal("霰弹枪", bagData.items.Last().itemId);
    }

    [Fact]
    public void TheTraderShowsItsGoodsToBuyAndAClickBuys()
    {
        BootMenu();
        Trader trader = Object.FindObjectOfType<Trader>();
        RunUntil(() => trader.transform.childCount == 2);
        GoodsItem damage = trader.transform.GetChild(0).GetComponent<GoodsItem>();
        Assert.Equal(("增加伤害", "购买", "价格:30"), (damage.itemId, damage.title.text, damage.price.text));
        Assert.Equal("chocolate", trader.transform.GetChild(1).GetComponent<GoodsItem>().itemId);

        damage.SendMessage("OnMouseDown");
        damage.SendMessage("OnMouseUp");
        Assert.False(damage.gameObject.activeSelf);
        Assert.Equal(1, trader.transform.childCount);
    }

    [Fact]
    public void MenuButtonsOpenTheSettingsAndAchievementsTheAuthorPageAndQuit()
    {
        BootMenu();
        Click("作者主页");
        Assert.Equal(new[] { "https://space.example/author" }, EngineHost.OpenedUrls);
        Click("设置");
        Assert.Equal("SettingScene", EngineHost.ActiveScene);
        SceneManagerLoad("Menu");
        Click("成就");
        Assert.Equal("AchiveMent", EngineHost.ActiveScene);
        SceneManagerLoad("Menu");
        Click("退出游戏");
        Assert.True(EngineHost.QuitRequested);
    }

    void SceneManagerLoad(string scene)
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene(scene);
        RunUntil(() => EngineHost.ActiveScene == scene && GameCenter.instance != null && GameCenter.instance.Game_State == GameState.Ready);
    }
}
