using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.InputSystem;
using Xunit;

/// <summary>J04 endless map, J05 items on the map, J06 zombie spawning.</summary>
public class MapTests : GameTest
{
    static MapSpawn Map => MapSpawn.Instance;

    /// <summary>Active walk pieces, left to right.</summary>
    static List<Walk_Ground> WalkPieces() => Object.FindObjectsOfType<Walk_Ground>().OrderBy(g => g.transform.position.x).ToList();

    /// <summary>
    /// Saves the map settings as the settings screen does (seed 385: Mud for the first five pieces, then Grass), starts
    /// the level from the menu's start button and runs the walk-in until the player has control.
    /// </summary>
    void Level(bool zombies, SpawnData items = null, int seed = 385, System.Action eachFrame = null, int begin = 0,
               System.Action<MapSetting> tune = null)
    {
        var setting = ScriptableObject.CreateInstance<MapSetting>();
        setting.MapSeed = seed;
        setting.IsOpenBackGround = true;
        setting.IsGroundSpawnZombie = zombies;
        setting.IsSpawnDecZombie = zombies;
        setting.BeginDistance = begin;
        tune?.Invoke(setting);
        ES3.Save("MapSetting", setting);
        if (items != null) ES3.Save("SpawnItemSetting", items);
        Boot("Menu", () => GameCenter.instance != null && GameCenter.instance.Game_State == GameState.Ready);
        Program.Click("开始游戏");
        RunUntil(() =>
        {
            eachFrame?.Invoke();
            return EngineHost.ActiveScene == "Level_infinite_Grass" && GameCenter.instance.Game_State == GameState.Run
                   && Map.IsReadyMapSapwn && Player.CanControl;
        });
    }

    static SpawnData NoItems()
    {
        var data = ScriptableObject.CreateInstance<SpawnData>();
        data.SpawnDatasContainer = new List<SpawnData.SpawnDatasList>();
        return data;
    }

    [Fact]
    public void WalkingRightLaysNewGroundTypesAheadAndRecyclesPiecesBehind()
    {
        Level(zombies: false, items: NoItems());
        Assert.Equal("Seed:385", GameObject.Find("SeedContent").GetComponent<TMPro.TMP_Text>().text);
        var first = WalkPieces()[0];
        Assert.Equal(Ground.GroundType.Mud, first.groundType);
        Assert.Equal(Ground.GroundType.Mud, Map.nowGround.groundType);
        // Pieces lie edge to edge with their tops at y -6, where the player was put by the ray.
        var pieces = WalkPieces();
        for (int i = 1; i < pieces.Count; i++)
            Assert.Equal(pieces[i - 1].RightPos.position.x, pieces[i].LeftPos.position.x, 3);
        Assert.Equal(-6f, Player.transform.position.y, 1);
        Assert.Contains(Object.FindObjectsOfType<Back_Ground>(), b => b.name == "Back_Mud_0");
        Assert.Contains(Object.FindObjectsOfType<Fore_Ground>(), b => b.name == "Fore_Mud_0");

        var seen = new HashSet<string>();
        InputHost.SetValue("Horizontal", Vector2.right);
        RunUntil(() =>
        {
            foreach (var p in WalkPieces()) seen.Add(p.name);
            return !first.gameObject.activeSelf;
        }, 800);

        // The first piece went back to its pool once the player was 80 past it; Grass pieces of both variants came in
        // ahead; the far background followed the ground under the player; the HUD counts 5 m a piece.
        Assert.True(Player.transform.position.x - first.transform.position.x > 80);
        Assert.Contains("Walk_Mud_0", seen);
        Assert.Contains("Walk_Grass_0", seen);
        Assert.Contains("Walk_Grass_1", seen);
        Assert.True(WalkPieces()[^1].transform.position.x - Player.transform.position.x >= 80);
        Assert.Equal(Ground.GroundType.Grass, Map.nowGround.groundType);
        Assert.Equal(Map.MapDistance * 5 + "m", GameObject.Find("Mils").GetComponent<TMPro.TMP_Text>().text);
        Assert.Contains(Object.FindObjectsOfType<Dec_Ground>(), d => d.name == "Dec_Grass_0");
    }

    static SpawnData.ASpawnData Entry(string name, Ground.GroundType type, float probability, float up) =>
        new SpawnData.ASpawnData { spawnName = name, spawnGroundType = type, weight = 1, spawnProbility = probability, offsetPos = Vector3.up * up };

    [Fact]
    public void NewPiecesGetTheirGroundsItemsAndAChestGivesItsItemIntoTheBag()
    {
        // Mud pieces: a chest each; Grass pieces: no chest (probability 0) but a fuelled mini cart.
        var items = NoItems();
        items.SpawnDatasContainer.Add(new SpawnData.SpawnDatasList { name = "宝箱", SpawnDatas = new List<SpawnData.ASpawnData> {
            Entry("Treasure", Ground.GroundType.Mud, 1, 0.5f), Entry("Treasure", Ground.GroundType.Grass, 0, 0.5f) } });
        items.SpawnDatasContainer.Add(new SpawnData.SpawnDatasList { name = "武器", SpawnDatas = new List<SpawnData.ASpawnData> {
            Entry("小推车", Ground.GroundType.Grass, 1, 1) } });
        Level(zombies: false, items: items);

        var chests = Object.FindObjectsOfType<TreasureSpawn>().OrderBy(c => c.transform.position.x).ToList();
        var mud = WalkPieces().Where(p => p.groundType == Ground.GroundType.Mud).ToList();
        Assert.Equal(5, mud.Count);
        Assert.Equal(mud.Count, chests.Count);
        // Each lies on the newest piece of its time, up to 5 to either side, offsetPos above the ground.
        for (int i = 0; i < chests.Count; i++)
        {
            Assert.InRange(chests[i].transform.position.x - mud[i].transform.position.x, -5f, 5f);
            Assert.Equal(-5.5f, chests[i].transform.position.y, 3);
        }
        var carts = Object.FindObjectsOfType<MiniCar>().Where(c => !c.IsEquiped()).ToList();
        Assert.Equal(WalkPieces().Count(p => p.groundType == Ground.GroundType.Grass), carts.Count);
        Assert.All(carts, c => Assert.InRange(c.slotItemData.Amount, 0, 100));
        Assert.All(carts, c => Assert.False(c.HaveGravity));

        // Four frames after it came out each chest holds a goods item of a "treasure" item.
        var treasures = GameDataManager.Instance.ItemInstance.GetItemsFromTypes_instante(new List<string> { "treasure" });
        var chest = chests.First(c => c.transform.position.x > Player.transform.position.x + 7);
        var goods = chest.GetComponentInChildren<GoodsItem>();
        Assert.Contains(goods.slotItemData.itemId, treasures);

        // Too far (6 units or more from the player's body) the goods stay; next to the chest the Pick action bags them.
        goods.Pick();
        Assert.True(goods.gameObject.activeSelf);
        int bag = GameDataManager.Instance.GetSlotItemList().Count;
        InputHost.SetValue("Horizontal", Vector2.right);
        RunUntil(() => Player.transform.position.x > chest.transform.position.x - 1.5f, 500);
        InputHost.SetValue("Horizontal", Vector2.zero);
        EngineHost.Step(5);
        InputHost.Press("Pick");
        EngineHost.Step();
        InputHost.Release("Pick");
        EngineHost.Step();
        Assert.False(goods.gameObject.activeSelf);
        Assert.Equal(bag + 1, GameDataManager.Instance.GetSlotItemList().Count);
        Assert.Equal(goods.slotItemData.itemId, GameDataManager.Instance.GetSlotItemList().Last().itemId);
        Assert.Equal(1, GameDataManager.Instance.achiveMent.GetAchiveMent("拾荒专家"));
    }

    [Fact]
    public void ZombiesComeFromTheGroundTablesAndFormationsAndGoWhenLeftBehind()
    {
        // Where each zombie was first seen and whether it already had the player as its aim.
        var born = new Dictionary<Zombie, (Vector3 at, bool aimed)>();
        void Watch()
        {
            foreach (var z in Object.FindObjectsOfType<Zombie>())
                if (!born.ContainsKey(z)) born[z] = (z.transform.position, z.bt_haveaim());
        }
        // The map starts at distance 8: the first piece is the ninth.
        Level(zombies: true, items: NoItems(), eachFrame: Watch, begin: 8);
        Assert.True(Map.MapDistance > 18);
        Assert.All(born.Keys, z => Assert.Equal("Normal_Zombie", z.name));

        // The ground tables start at distance 15 (the seventh piece here): zombies 3 above a piece, within its width, no aim yet.
        var pieces = WalkPieces();
        var fromGround = born.Where(b => Mathf.Abs(b.Value.at.y - -2) < 0.1f).ToList();
        Assert.NotEmpty(fromGround);
        Assert.All(fromGround, b => Assert.True(b.Value.at.x >= pieces[6].LeftPos.position.x && !b.Value.aimed));

        // The line-up at distance 18: two or three, 2 apart, 5 above the newest ground, sent at the player, in cones.
        var fromFormation = born.Where(b => Mathf.Abs(b.Value.at.y - 0) < 0.1f).OrderBy(b => b.Value.at.x).ToList();
        Assert.InRange(fromFormation.Count, 2, 3);
        Assert.Equal(born.Count, fromGround.Count + fromFormation.Count);
        for (int i = 1; i < fromFormation.Count; i++)
            Assert.Equal(2f, fromFormation[i].Value.at.x - fromFormation[i - 1].Value.at.x, 2);
        Assert.All(fromFormation, b => Assert.True(b.Value.aimed && b.Key.GetComponentInChildren<Normal_Head_eq>() != null));
        Assert.All(fromGround, b => Assert.Null(b.Key.GetComponentInChildren<Normal_Head_eq>()));

        // A zombie more than 70 behind the player goes back to its pool; one 60 behind stays.
        var far = fromGround[0].Key;
        var near = fromFormation[0].Key;
        far.transform.position = Player.transform.position + Vector3.left * 75;
        near.transform.position = Player.transform.position + Vector3.left * 60;
        EngineHost.Step(4);
        Assert.False(far.gameObject.activeSelf);
        Assert.True(near.gameObject.activeSelf);
    }

    [Fact]
    public void ItemsLeftFarBehindGoBackToTheirPoolsEveryTimeTheyAreUsed()
    {
        Level(zombies: false, items: NoItems());
        var spawnner = SingletonServiceLocator.GetService<Spawnner>();
        var farthest = WalkPieces()[^1].transform.position;
        TreasureSpawn first = null;
        for (int life = 0; life < 2; life++)
        {
            // A chest taken from its pool as the map takes it, then left more than 200 behind the newest ground.
            var chest = (TreasureSpawn)spawnner.SpawnItem("Treasure");
            first ??= chest;
            Assert.Same(first, chest);
            chest.transform.position = farthest;
            Map.AddOtherItem(chest.transform);
            EngineHost.Step(5);
            var goods = chest.GetComponentInChildren<GoodsItem>();
            Assert.NotNull(goods);
            chest.transform.position = farthest + Vector3.left * 199;
            EngineHost.Step();
            Assert.True(chest.gameObject.activeSelf);
            chest.transform.position = farthest + Vector3.left * 201;
            EngineHost.Step();
            Assert.False(chest.gameObject.activeSelf);
            Assert.False(goods.gameObject.activeSelf);
        }
    }

    [Fact]
    public void ALockedGroundTypeIsLaidAloneAndAHiddenBackgroundStillTintsTheCamera()
    {
        Level(zombies: false, items: NoItems(), tune: s =>
        {
            s.IsLockGround = true;
            s.LoackGroundType = Ground.GroundType.Roof;
            s.IsOpenBackGround = false;
        });
        // Roof pieces only; each keeps its predecessor's height and leaves a gap of up to 0.5 (its Offset_Width_range).
        var pieces = WalkPieces();
        Assert.True(pieces.Count > 8);
        Assert.All(pieces, p => Assert.True(p is Roof_Walk_Ground && p.name == "Walk_Roof_0"));
        for (int i = 1; i < pieces.Count; i++)
        {
            Assert.Equal(pieces[i - 1].transform.position.y, pieces[i].transform.position.y, 3);
            Assert.InRange(pieces[i].LeftPos.position.x - pieces[i - 1].RightPos.position.x, 0f, 0.5f);
        }
        var background = Map.nowGround;
        Assert.Equal("BackGround_Roof", background.name);
        Assert.False(background.spriteRenderer.enabled);
        Assert.Same(Camera.main.transform, background.transform.parent);
        Assert.Equal((Color)new Color(0.2f, 0.25f, 0.45f), Camera.main.backgroundColor);
    }
}
