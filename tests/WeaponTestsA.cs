using System.Linq;
using DarkTonic.MasterAudio;
using Global.Save;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>
/// J14-J17: shotgun, RPG, submachine gun and grenade, each equipped from the bag in the booted level and
/// used on a zombie standing in front of the player.
/// </summary>
public class WeaponTestsA : GameTest
{

    /// <summary>Menu → level, until the walk-in is over and the player takes input.</summary>
    void Level()
    {
        Boot("Menu");
        SceneManager.LoadScene("Level_infinite_Grass");
        RunUntil(() => GameCenter.instance != null && GameCenter.instance.Player != null && Player.CanControl, 3000);
        EngineHost.Step(10);
        UnityEngine.Random.InitState(4);
    }

    /// <summary>Puts the item in the bag and uses it, as the bag's entry does (J09).</summary>
    static void UseFromBag(string itemId)
    {
        var slot = new SlotItemData(itemId);
        GameDataManager.Instance.AddBagItem(slot);
        SingletonServiceLocator.GetService<Spawnner>().UseItem(slot);
        EngineHost.Step(3);
    }

    static bool Spawned(string pooledName) => EngineHost.LiveObjects().Any(go => go.name == pooledName);

    static int Active(string pooledName) => EngineHost.LiveObjects().Count(go => go.name == pooledName && go.activeInHierarchy);

    static void Hold(string action, int frames)
    {
        InputHost.Press(action);
        EngineHost.Step(frames);
        InputHost.Release(action);
        EngineHost.Step();
    }

    [Fact]
    public void Shotgun_fires_pellets_that_hurt_a_zombie_then_reloads()
    {
        Level();
        UseFromBag("拳头");
        UseFromBag("霰弹枪");
        Assert.IsType<Gun>(Player.GetNowGun());
        var z = ZombieAhead(4);
        float before = Health(z);
        MasterAudio.Played.Clear();

        Hold("Fire", 1);
        RunUntil(() => Active("ShotGunBullet") == 8, 10);
        EngineHost.Step(10);
        Assert.Contains("霰弹枪", MasterAudio.Played);
        Assert.True(Spawned("ShotGunFirefx"));
        Assert.True(Health(z) < before || z.IsDie, "pellets hurt the zombie");

        // Two shells: the second shot goes off, the third press starts the reload, which refills the gun.
        Hold("Fire", 1);
        EngineHost.Step(15);
        MasterAudio.Played.Clear();
        Hold("Fire", 1);
        EngineHost.Step(60);
        Assert.Contains("霰弹枪换弹", MasterAudio.Played);
        Assert.DoesNotContain("霰弹枪", MasterAudio.Played);
        MasterAudio.Played.Clear();
        Hold("Fire", 1);
        EngineHost.Step(5);
        Assert.Contains("霰弹枪", MasterAudio.Played);
    }

    [Fact]
    public void Shotgun_swing_hits_each_limb_once_even_through_the_one_in_front()
    {
        Level();
        var z = ZombieAhead(1.6f);
        var before = z.GetComponentsInChildren<limbs>().ToDictionary(l => l, l => l.CurrentHealth);
        Hold("Melee", 5);
        EngineHost.Step(40);
        Assert.True(Health(z) < before.Values.Sum(), "the swing hurts");
        Assert.All(before, l => Assert.True(l.Value - l.Key.CurrentHealth <= 10, "one hit per limb"));
    }

    [Fact]
    public void A_spent_pellet_goes_back_to_its_pool_once()
    {
        Level();
        // Fired as the guns fire theirs, into the empty sky, for 0.1 s.
        Component Fire()
        {
            var pellet = SingletonServiceLocator.GetService<Spawnner>().SpawnItem("霰弹枪子弹");
            ((IBullet)pellet).Shoot(new IBullet.BulletData(0, Player.transform.position + Vector3.up * 20, Vector2.up, 10, 0.1f));
            return pellet;
        }
        var first = Fire();
        RunUntil(() => !first.gameObject.activeSelf, 50);
        // Back in the pool, it is the next one out: its spent shot must not put it away again.
        Assert.Same(first, Fire());
        EngineHost.Step(3);
        Assert.True(first.gameObject.activeSelf);
    }

    [Fact]
    public void Rpg_rocket_explodes_on_a_zombie()
    {
        Level();
        UseFromBag("Rpg");
        Assert.IsType<RpgGun>(Player.GetNowGun());
        var z = ZombieAhead(5);
        var far = ZombieAhead(13);
        float before = Health(z), farBefore = Health(far);
        MasterAudio.Played.Clear();

        Hold("Fire", 1);
        RunUntil(() => Spawned("RpgBoomfx"), 100);
        Assert.Contains("火箭弹出弹", MasterAudio.Played);
        Assert.True(Health(z) < before || z.IsDie, "the blast hurt the zombie");
        // The blast reaches 4 units around the rocket: the zombie further back is untouched.
        Assert.Equal(farBefore, Health(far));
        Assert.False(far.IsDie);
    }

    [Fact]
    public void Submachine_guns_fire_in_pairs_and_reload()
    {
        Level();
        UseFromBag("冲锋枪");
        EngineHost.Step(3);
        var guns = EngineHost.LiveObjects().Select(go => go.GetComponent<submachinegun_wp>())
            .Where(g => g != null && g.IsEquiped()).ToList();
        Assert.Equal(2, guns.Count);
        Assert.Single(guns, g => g.lefthand);
        var z = ZombieAhead(5);
        float before = Health(z);
        MasterAudio.Played.Clear();

        Hold("Fire", 20);
        EngineHost.Step(10);
        Assert.True(MasterAudio.Played.Count(s => s == "冲锋枪") >= 6, "both guns fire every 0.1 s");
        Assert.True(Health(z) < before || z.IsDie, "bullets hurt the zombie");

        Hold("Reload", 1);
        EngineHost.Step(60);
        Assert.Contains("冲锋枪换弹", MasterAudio.Played);
        Assert.True(Spawned("magazine_fx"));

        // A zombie's own submachine gun coming off leaves the player's hands on his guns.
        Assert.IsType<submachinegun_wp>(z.AddEquipment("冲锋枪"));
        z.Dispose();
        EngineHost.Step(3);
        Assert.Equal(1, Player.GetIkManager_Solver2D(Welvavel.IkHand.lefthand).weight);
        Assert.Equal(1, Player.GetIkManager_Solver2D(Welvavel.IkHand.righthand).weight);
    }

    [Fact]
    public void Grenade_is_thrown_explodes_and_leaves_the_bag()
    {
        Level();
        UseFromBag("手榴弹");
        Assert.IsType<Grenade>(Player.GetNowGun());
        var z = ZombieAhead(4);
        int sun = GameDataManager.Instance.SunCount;

        Hold("Fire", 5);
        EngineHost.Step(30);
        Assert.IsType<Fist_wp>(Player.GetNowGun());
        Assert.DoesNotContain(GameDataManager.Instance.BagData.items, s => s.itemId == "手榴弹");
        Assert.True(Spawned("BulletGrenade"));
        Assert.False(Spawned("RpgBoomfx"));

        EngineHost.StepSeconds(3);
        Assert.True(Spawned("RpgBoomfx"), "explodes after 3 s");
        Assert.True(z.IsDie, "100 damage on every limb in reach kills a normal zombie");
        // The kill is the player's: the thrower's id goes with the grenade though the grenade itself is put away.
        Assert.True(GameDataManager.Instance.SunCount > sun);
    }

    [Fact]
    public void Melee_cancels_a_prepared_grenade_but_not_a_throw_under_way()
    {
        Level();
        UseFromBag("手榴弹");
        InputHost.Press("Fire");
        EngineHost.Step(5);
        Tap("Melee");
        InputHost.Release("Fire");
        EngineHost.Step(30);
        Assert.IsType<Grenade>(Player.GetNowGun());

        Hold("Fire", 5);   // released: the throw starts
        Tap("Melee");
        EngineHost.Step(30);
        Assert.IsType<Fist_wp>(Player.GetNowGun());
        Assert.True(Spawned("BulletGrenade"));
    }
}
