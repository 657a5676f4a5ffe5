using System.Linq;
using Global.Save;
using UnityEngine;
using UnityEngine.InputSystem;
using Xunit;

/// <summary>
/// J18–J23: katana, guitar, dachang, frozen tilapia, fuel can and mini cart, each taken from the bag
/// (Spawner.UseItem) in the level booted from the host and used on a Normal_Zombie in front of the player.
/// </summary>
public class WeaponTestsB : GameTest
{

    /// <summary>Boots to the menu, saves map settings as the settings page does (a fixed seed, no zombies from
    /// the map), starts the level and runs until the player has walked in and took control.</summary>
    void StartLevel()
    {
        Random.InitState(1);
        Boot("Menu", () => GameDataManager.IsRead);
        var setting = ScriptableObject.CreateInstance<MapSetting>();
        setting.IsOpenBackGround = true;
        setting.MapSeed = 7;
        setting.IsGroundSpawnZombie = false;
        setting.IsSpawnDecZombie = false;
        ES3.Save("MapSetting", setting);
        UnityEngine.SceneManagement.SceneManager.LoadScene("Level_infinite_Grass");
        RunUntil(() => EngineHost.ActiveScene == "Level_infinite_Grass" && GameCenter.instance?.Player != null
                       && Player.CanControl);
        EngineHost.Step(30);
    }

    /// <summary>Puts the item in the bag and uses it, as its bag entry does.</summary>
    static T Equip<T>(string item, int amount = 1) where T : WeaponBase
    {
        var slot = new SlotItemData(item, 0, amount);
        GameDataManager.Instance.AddBagItem(slot);
        Spawner.UseItem(slot);
        EngineHost.Step();
        return Assert.IsType<T>(Player.GetNowGun());
    }

    static bool InBag(string item) => GameDataManager.Instance.GetSlotItemList().Any(s => s.itemId == item);

    static Zombie ZombieBelowAhead(float dx) =>
        Spawner.SpawnZombie("Normal_Zombie", Player.transform.position + Vector3.right * dx - Vector3.up);

    /// <summary>Health the zombie's limbs have lost.</summary>
    static float Lost(Zombie z) => z.GetComponentsInChildren<limbs>(true).Sum(l => l.MaxHealth - l.CurrentHealth);

    /// <summary>Every hurt limb was last hit by the player (the id Spawner.AddSunCount credits).</summary>
    static bool HitByPlayer(Zombie z) => z.GetComponentsInChildren<limbs>(true).Where(l => l.CurrentHealth < l.MaxHealth)
        .All(l => l.GetAttackerData_.end_attacker_instanceid == Player.gameObject.GetInstanceID());

    static void PointAt(Vector3 world) => InputHost.SetPointer(Camera.main.WorldToScreenPoint(world));

    static T Live<T>() where T : Component =>
        Object.FindObjectsOfType<T>().FirstOrDefault(c => c.gameObject.activeInHierarchy);

    static bool Shown(string fx) => Object.FindObjectsOfType<Fx>().Any(f => f.name == fx && f.gameObject.activeInHierarchy);

    [Fact]
    public void J18_KatanaChopAndChargedSlashCutTheZombie()
    {
        StartLevel();
        Equip<tachsword>("武士刀");
        Assert.Equal("Player_tachsword", Player.GetComponent<Animator>().runtimeAnimatorController.name);
        // Up + Fire: chop_1 steps forward; the blade enters the zombie between 0.25 and 0.77 of the clip.
        var z = ZombieBelowAhead(7);
        InputHost.SetValue("Horizontal", Vector2.up);
        Tap("Fire");
        InputHost.SetValue("Horizontal", Vector2.zero);
        EngineHost.Step(30);
        Assert.Equal(30, Lost(z));          // Final_Damage × 3 on the limb the blade met
        Assert.True(HitByPlayer(z));

        // Melee held past 0.9 of slash_before, then released: the slash dashes through, damage after it ends.
        var z2 = ZombieBelowAhead(6);
        float x = Player.transform.position.x;
        Tap("Melee", 30);
        EngineHost.Step(40);
        Assert.True(Player.transform.position.x > x + 20);
        Assert.True(Lost(z2) >= 30);
        Assert.Equal(9, Player.gameObject.layer);
    }

    [Fact]
    public void J18_KatanaMeleeReleasedEarlyIsAPlainChop()
    {
        StartLevel();
        Equip<tachsword>("武士刀");
        float x = Player.transform.position.x;
        Tap("Melee", 5);
        EngineHost.Step();
        Assert.True(Player.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("chop_0"));
        EngineHost.Step(30);
        Assert.True(Player.transform.position.x < x + 1);
    }

    [Fact]
    public void J18_KatanaChopsAgainAfterASlashIsCutShort()
    {
        StartLevel();
        Equip<tachsword>("武士刀");
        var animator = Player.GetComponent<Animator>();
        Tap("Melee", 30);
        EngineHost.Step(3);
        Assert.True(animator.GetCurrentAnimatorStateInfo(0).IsName("slash"));
        Tap("Melee");                       // pressed while locked: its release must not cut the slash
        RunUntil(() => animator.GetCurrentAnimatorStateInfo(0).IsName("idle"), 120);
        Tap("Fire");
        Assert.True(animator.GetCurrentAnimatorStateInfo(0).IsName("chop_0"));

        // Another weapon taken from the bag mid-slash; the katana comes back from its pool able to chop.
        EngineHost.Step(40);
        Tap("Melee", 30);
        EngineHost.Step(3);
        Equip<guitar>("吉他");
        EngineHost.Step(60);
        Equip<tachsword>("武士刀");
        EngineHost.Step(30);
        Tap("Fire");
        Assert.True(animator.GetCurrentAnimatorStateInfo(0).IsName("chop_0"));
    }

    [Fact]
    public void J18_KatanaChopCutByTheNextChopStopsCollectingHits()
    {
        StartLevel();
        var sword = Equip<tachsword>("武士刀");
        InputHost.SetValue("Horizontal", Vector2.up);
        Tap("Fire");                        // chop_1 collects hits from 0.25 to 0.77 of its 0.5 s
        InputHost.SetValue("Horizontal", Vector2.zero);
        EngineHost.Step(15);                // past the 0.3 s cooldown, before chop_1 applies them
        Tap("Fire");
        EngineHost.Step(60);
        // At rest the blade no longer hits what it touches.
        var box = (prefab.WoodBox)Spawner.SpawnItem("木箱");
        box.transform.position = sword.ShootPos.position;
        EngineHost.Step(5);
        Assert.Equal(20, box.CurrentHealth);
    }

    [Fact]
    public void J18_KatanaChopRedirectedToADoorHitsItOnce()
    {
        StartLevel();
        Equip<tachsword>("武士刀");
        var z = ZombieBelowAhead(7);
        var door = (IronDoor_eq)z.AddEquipment("铁门");
        InputHost.SetValue("Horizontal", Vector2.up);
        Tap("Fire");
        InputHost.SetValue("Horizontal", Vector2.zero);
        EngineHost.Step(30);
        // Every limb the blade touched behind the door is redirected to it: one queued hit, Final_Damage × 3.
        Assert.Equal(30, door.MaxHealth - door.CurrentHealth);
    }

    [Fact]
    public void J18_J20_J21_WeaponsWornByAZombieRunNoPlayerCode()
    {
        StartLevel();
        var z = ZombieBelowAhead(8);
        foreach (var item in new[] { "大肠", "冰冻罗非鱼", "武士刀" })
        {
            z.AddEquipment(item);           // each takes the hand, the one before is taken off
            EngineHost.Step(5);
        }
        z.Dispose();                        // takes the katana off
        Assert.DoesNotContain(Log, l => l.StartsWith("[exception]"));
    }

    [Fact]
    public void J19_GuitarStrikeRushAndSoundWave()
    {
        StartLevel();
        Equip<guitar>("吉他");
        var z = ZombieBelowAhead(2.5f);
        Tap("Melee");
        EngineHost.Step(40);
        Assert.Equal(30, Lost(z));          // 10 on each limb within attack_range of attackpos
        Assert.True(HitByPlayer(z));

        // Rush: the zombies met are hit lightly and launched.
        Tap("Rush");
        EngineHost.Step(30);
        Assert.True(z.transform.position.y > Player.transform.position.y + 5);
        Assert.Equal(9, Player.gameObject.layer);   // back on the layer zombie weapons hit

        // Fire: a sound wave flies to the pointer and hurts what it sweeps.
        EngineHost.Step(60);
        var far = ZombieBelowAhead(6);
        PointAt(far.transform.position + Vector3.up * 2);
        Tap("Fire");
        RunUntil(() => Live<soundwave_bullet>() != null, 10);
        EngineHost.Step(30);
        Assert.True(Lost(far) > 0);
    }

    [Fact]
    public void J19_GuitarStrikeRedirectedToADoorHitsItOnce()
    {
        StartLevel();
        Equip<guitar>("吉他");
        var door = (IronDoor_eq)ZombieBelowAhead(2).AddEquipment("铁门");
        Tap("Melee");
        EngineHost.Step(40);
        // Every collider in reach is redirected to the door: it takes one hit, Final_Damage.
        Assert.Equal(10, door.MaxHealth - door.CurrentHealth);
    }

    [Fact]
    public void J19_SoundWaveMeetsAPolygonWhereItIsNow()
    {
        StartLevel();
        Equip<guitar>("吉他");
        // A target shaped by a polygon collider: a fuel can hanging ahead, which any hit sets off.
        var can = (FuelCan)Spawner.SpawnItem("汽油罐");
        Object.DestroyImmediate(can.GetComponent<BoxCollider2D>());
        can.gameObject.AddComponent<PolygonCollider2D>();
        can.HaveGravity = false;
        can.transform.position = Player.transform.position + new Vector3(6, 2, 0);
        PointAt(can.transform.position);
        Tap("Fire");
        EngineHost.Step(40);
        Assert.True(can.IsBoom);
    }

    [Fact]
    public void J20_DachangThrowAndChargedThrow()
    {
        StartLevel();
        Equip<Dachang_wp>("大肠");
        var z = ZombieBelowAhead(5);
        PointAt(z.transform.position + Vector3.up * 2);
        Tap("Fire");
        EngineHost.Step(30);
        Assert.Equal(10, Lost(z));          // one blade, one limb, Final_Damage
        Assert.True(HitByPlayer(z));
        z.Dispose();

        // Melee held 1 s then released: a blade twice as big and fast, damage × charge (1), it pierces.
        EngineHost.Step(40);
        var z2 = ZombieBelowAhead(7);
        PointAt(z2.transform.position + Vector3.up * 2);
        InputHost.Press("Melee");
        EngineHost.Step(55);
        InputHost.Release("Melee");
        RunUntil(() => Live<dachang>() != null, 40);
        Assert.Equal(2, Live<dachang>().transform.localScale.x, 2);
        EngineHost.Step(20);
        Assert.Equal(10, Lost(z2));
    }

    [Fact]
    public void J20_DachangSwappedMidThrowComesBackUnlocked()
    {
        StartLevel();
        Equip<Dachang_wp>("大肠");
        Tap("Fire");                        // the throw's lock is released at 0.64 of shoot_1
        Equip<guitar>("吉他");
        EngineHost.Step(30);
        Equip<Dachang_wp>("大肠");          // the same pooled instance
        EngineHost.Step(30);
        float x = Player.transform.position.x;
        InputHost.SetValue("Horizontal", Vector2.right);
        EngineHost.Step(30);
        InputHost.SetValue("Horizontal", Vector2.zero);
        Assert.True(Player.transform.position.x > x + 1);
    }

    [Fact]
    public void J21_FrozenTilapiaThrownOnReleaseHitsAndLeavesTheBag()
    {
        StartLevel();
        Equip<freezyTilapia>("冰冻罗非鱼");
        var z = ZombieBelowAhead(4);
        InputHost.Press("Fire");
        EngineHost.Step(10);
        Assert.IsType<freezyTilapia>(Player.GetNowGun());   // pressing only prepares
        InputHost.Release("Fire");
        EngineHost.Step(30);
        Assert.IsType<Fist_wp>(Player.GetNowGun());
        Assert.False(InBag("冰冻罗非鱼"));
        Assert.True(Lost(z) >= 10);         // 10 each frame the fish passes through a limb
        Assert.True(HitByPlayer(z));        // thrown with the wearer's id, before the fists replace it
    }

    [Fact]
    public void J22_FuelCanThrownThenExplodesWhenHit()
    {
        StartLevel();
        Equip<FuelCan>("汽油罐");
        var z = ZombieBelowAhead(4);
        Tap("Fire", 10);
        EngineHost.Step(40);
        Assert.IsType<Fist_wp>(Player.GetNowGun());
        Assert.False(InBag("汽油罐"));
        var can = Live<FuelCan>();
        Assert.True(can.transform.position.x > Player.transform.position.x + 0.5f);   // thrown forward
        Assert.Equal(0, Lost(z));            // landing does not set it off

        // A guitar strike hits the can: it explodes, 20 to every limb within 4 (the strike itself does 10).
        Equip<guitar>("吉他");
        Tap("Melee");
        EngineHost.Step(30);
        Assert.False(can.gameObject.activeInHierarchy);
        Assert.True(Shown("FireBoom_Fx"));
        Assert.True(z.GetComponentsInChildren<limbs>().Max(l => l.MaxHealth - l.CurrentHealth) >= 20);
    }

    [Fact]
    public void J22_FuelCanExplosionSetsOffCansNearby()
    {
        StartLevel();
        var cans = Enumerable.Range(0, 2).Select(i => (FuelCan)Spawner.SpawnItem("汽油罐")).ToArray();
        cans[0].transform.position = Player.transform.position + new Vector3(3, 0.5f, 0);
        cans[1].transform.position = Player.transform.position + new Vector3(6, 0.5f, 0);
        EngineHost.Step(10);
        cans[0].GetAttack(1, default);
        Assert.All(cans, c => Assert.False(c.gameObject.activeInHierarchy));
        Assert.All(cans, c => Assert.True(c.IsBoom));
        Assert.True(Shown("FireBoom_Fx"));
    }

    [Fact]
    public void J23_MiniCartChargeBurnsFuelKillsAndEndsInAnExplosion()
    {
        StartLevel();
        var car = Equip<MiniCar>("小推车", 100);
        Assert.Equal(100, car.GetFuel());
        var z = ZombieBelowAhead(6);
        Tap("Melee");
        Assert.True(Player.IsGod);
        Assert.False(InBag("小推车"));
        EngineHost.Step(30);
        Assert.True(z.IsDie);               // 1000 to each limb in the hit circle
        Assert.True(HitByPlayer(z));
        Assert.InRange(car.GetFuel(), 60, 99);

        // A second press ends the ride: "over", then 0.6 s later fists and the explosion.
        Tap("Melee");
        Assert.False(Player.IsGod);
        EngineHost.Step(40);
        Assert.IsType<Fist_wp>(Player.GetNowGun());
        Assert.False(car.gameObject.activeInHierarchy);
        Assert.True(Shown("FireBoom_Fx"));
    }

    [Fact]
    public void J23_MiniCartFuelIsKeptInTheItem()
    {
        StartLevel();
        var cart = (MiniCar)Spawner.SpawnItem("小推车");   // as the map lays one, with its fuel
        cart.SetFuel(42.7f);
        cart.transform.position = Player.transform.position + new Vector3(1, 0.5f, 0);
        EngineHost.Step(5);
        Tap("Pick");
        Assert.False(cart.gameObject.activeInHierarchy);
        var slot = GameDataManager.Instance.GetSlotItemList().Single(s => s.itemId == "小推车");
        Assert.Equal(42, slot.Amount);
        Spawner.UseItem(slot);
        EngineHost.Step();
        Assert.Equal(42, Assert.IsType<MiniCar>(Player.GetNowGun()).GetFuel());
    }
}
