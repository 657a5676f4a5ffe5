using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.U2D.Animation;
using Xunit;

/// <summary>
/// The inspector buttons (J44–J46), pressed as the inspector does on components set up with their inspector
/// fields; they write into a temporary copy of StreamingAssets, and the game reads their files back.
/// </summary>
public class ToolTests : GameTest, IDisposable
{
    readonly string streaming = Path.Combine(Path.GetTempPath(), "zombie-streaming-" + Guid.NewGuid().ToString("N"));

    public ToolTests()
    {
        Scenes.CopyStreamingAssets(EngineHost.StreamingAssetsPath, streaming);
        EngineHost.StreamingAssetsPath = streaming;
    }

    public new void Dispose()
    {
        base.Dispose();
        EngineHost.StreamingAssetsPath = null;
        Directory.Delete(streaming, true);
    }

    /// <summary>An inspector button: the method named on the component, whatever its visibility.</summary>
    static void Press(object component, string method) =>
        component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            .Invoke(component, null);

    string ReadData(string file) => File.ReadAllText(Path.Combine(streaming, file));

    T Service<T>() where T : class => SingletonServiceLocator.GetService<T>();

    void BootMenu() => Boot("Menu", () => GameCenter.instance != null && GameCenter.instance.Game_State == GameState.Ready);

    [Fact]
    public void FormationToolWritesAFormationTheGameReads()
    {
        Scenes.Build("ZombieTools");
        var tool = Scenes.FindComponent<SpawnZombieDecTool>();
        Assert.False(tool.gameObject.activeSelf); // the editor tool switches itself off in play

        Press(tool, "WriteZombieDecData"); // before 获取: an empty formation
        Press(tool, "GetZombieDecData");
        Press(tool, "WriteZombieDecData");
        Assert.Equal("Tool_Line0", tool.OutPutFileName);
        Assert.Contains("Tool_Line0.json", ReadData("ZombieData/ZombieDecFileList.json"));

        BootMenu();
        Assert.Empty(Service<ZombieManager>().GetzombieDecDataIntance("Tool_Line.json").allAZombieDecData);
        ZombieDecData line = Service<ZombieManager>().GetzombieDecDataIntance("Tool_Line0.json");
        Assert.True(line.AimPlayer);
        Assert.Equal(new[] { "Normal_Zombie", "Normal_Zombie" }, line.allAZombieDecData.Select(z => z.ZombieType));
        Assert.Equal(new Vector3(-2, 0, 0), line.allAZombieDecData[0].OffsetPos);
        Assert.Equal(new Vector2Int(1, 2), line.allAZombieDecData[1].RandAmounts);
        // the list names every formation file of the folder, the ones there before too
        Assert.NotNull(Service<ZombieManager>().GetzombieDecDataIntance("Normal_Line.json").allAZombieDecData);
    }

    [Fact]
    public void ScheduleToolWritesTheOrderTheMapFollows()
    {
        Scenes.Build("ZombieTools");
        var tool = Scenes.FindComponent<SpawnZombieOrderTool>();
        Assert.Contains("Normal_Pair.json", tool.FreshZombieDecFiles()); // the dropdown's choices

        Press(tool, "SaveSpawnZombieOrder");

        BootMenu();
        var order = Service<ZombieManager>().GetallZombieDecDataHaveDistance();
        Assert.Equal(new[] { 2, 6 }, order.Select(o => o.WillSpawnDistance)); // sorted by distance when read
        Assert.Equal(new[] { "Normal_Pair.json", "Normal_Line.json" }, order.Select(o => o.ZombieDecDataName));
    }

    [Fact]
    public void OtherButtonsWriteWhatTheGameReadsAndBuildRagdolls()
    {
        // GameCenter.SaveJson: the starting items
        File.WriteAllText(Path.Combine(streaming, "PlayerSetting/StartingItems.json"), "{\"ItemNames\":[\"吉他\"]}");
        var center = new GameObject("GameCenter").AddComponent<GameCenter>();
        Press(center, "SaveJson");
        UnityEngine.Object.DestroyImmediate(center.gameObject);
        Assert.Equal("{\"ItemNames\":[\"霰弹枪\"]}", ReadData("PlayerSetting/StartingItems.json"));

        // ZombieManager / GroundSpawnZombieManager writers: the lists read back, a new type and a ground added
        var types = new ZombieTypeList { ZombieTypes = ZombieManager.GetAllZombieTypes() };
        types.ZombieTypes.Add(ZombieManager.GetNewZombieType("Tool_Zombie", "Normal_Zombie", new System.Collections.Generic.List<string>(), 5));
        ZombieManager.WriteJson(types, "ZombieData/ZombieTypes.json");
        var grounds = new GroundSpawnZombieDataList { AllGroundSpawnZombieDataList = GroundSpawnZombieManager.GetAllZombieSpawnDatas() };
        Assert.Contains("Grass", GroundSpawnZombieManager.GetGroundSpawnZombieDataNames());
        GroundSpawnZombieData grass = grounds.AllGroundSpawnZombieDataList.First(g => g.groundName == "Grass");
        grass.groundName = "ToolGround";
        grounds.AllGroundSpawnZombieDataList.Add(grass);
        GroundSpawnZombieManager.WriteJson(grounds, "ZombieData/ZombieSpawnDatas.json");

        BootMenu();
        Assert.Equal(5, Service<ZombieManager>().GetZombieTypeInstance("Tool_Zombie").sunscore);
        var groundManager = new GroundSpawnZombieManager();
        RunUntil(() => groundManager.GetAllGroundSpawnZombieDataInstance() != null);
        Assert.NotEmpty(groundManager.GetGroundSpawnZombieData("ToolGround"));
        Assert.NotNull(GameDataManager.Instance.GetItemData("霰弹枪"));

        // GameCenter.清除缓存: every service gone, the scene's and the kept ones
        Press(GameCenter.instance, "清除缓存");
        SingletonServiceLocator.CreateSingletonServiceLocator();
        Assert.Null(SingletonServiceLocator.GetService<GameDataManager>());

        // Zombie.AutoRagdol on a rig of bones and skinned pieces (the prefab, not playing: inactive)
        GameObject zombie = Scenes.Rig();
        var normal = zombie.GetComponent<Normal_Zombie>();
        Press(normal, "AutoRagdol");
        Transform body = zombie.transform.Find("Rig/bone_1/body"), arm = zombie.transform.Find("Rig/bone_1/bone_2/arm");
        Assert.NotNull(body); // each piece moved under its first bone
        Assert.NotNull(arm);
        foreach (Transform piece in new[] { body, arm })
        {
            Assert.NotNull(piece.GetComponent<Limb>());
            Assert.Equal(RigidbodyType2D.Kinematic, piece.GetComponent<Rigidbody2D>().bodyType);
            Assert.NotNull(piece.GetComponent<BoxCollider2D>());
            Assert.Equal(7, piece.gameObject.layer);
        }
        Assert.Null(body.GetComponent<HingeJoint2D>()); // the root bone's piece hangs from nothing
        Assert.NotNull(arm.GetComponent<HingeJoint2D>());
        Assert.False(zombie.transform.Find("Rig/shadow").gameObject.activeSelf);
        Assert.Equal(8, zombie.layer);
        Assert.NotNull(zombie.GetComponent<CapsuleCollider2D>());
        Assert.NotNull(zombie.GetComponent<TheKiwiCoder.BehaviourTreeRunner>());
        Assert.Equal("bone_1", normal.M_BodyOffset.body_centerbone.name);
    }
}
