/*
 * Drives the player through whole levels started from the menu's start button, using the test
 * host: each test boots to the menu, clicks start, waits for the walk-in to hand over control,
 * then presses input actions frame by frame and checks position, animator state, bag, health and
 * sounds. The helpers must be called in order: ToMenu, then StartLevel (it clicks a button only
 * the menu has), then LevelWithFists adds the fists on top of both. Player and Spawner come from
 * GameTest and always point at the current level's objects. Brains and ActiveFists count live
 * objects and so reflect the frame last stepped.
 */
using System.Linq;
using DarkTonic.MasterAudio;
using Global.Save;
using UnityEngine;
using UnityEngine.InputSystem;
using Xunit;

/// <summary>
/// J03 and J07-J13: the player (Welvavel) from the menu's start button on: the walk-in, moving, picking up, using
/// bag items, being hit and dying, the level exit, being caught, and the fists.
/// </summary>
public class PlayerTests : GameTest
{
    /// <summary>
    /// A direct cast, so it throws if the held object does not implement ISlotItemDataSave (the
    /// caught state in J12 is read through GetNowGun instead).
    /// </summary>
    static string Weapon => ((ISlotItemDataSave)Player.GetNowGun()).slotItemData.itemId;

    /// <summary>
    /// Waiting for GameState.Ready as well as the scene name keeps clicks from landing on a menu
    /// that is not yet set up.
    /// </summary>
    void ToMenu() => Boot("Menu", () => GameCenter.instance != null && GameCenter.instance.Game_State == GameState.Ready);

    /// <summary>Clicks start in the menu and runs until the walk-in is over and the player takes input.</summary>
    void StartLevel()
    {
        Program.Click("开始游戏");
        // CanControl stays false for the whole walk-in (about 150 frames, see J03), hence the
        // 3000-frame limit.
        RunUntil(() => EngineHost.ActiveScene == "Level_infinite_Grass" && GameCenter.instance?.Player != null
            && Player.CanControl, 3000);
        // Two more frames let the first bag weapon be equipped after control arrives, as J03
        // shows, so tests that read Weapon see the shotgun and not the walk-in fists.
        EngineHost.Step(2);
        // Seeding only once the level runs makes the later random draws repeat from run to run,
        // however many draws the boot took.
        UnityEngine.Random.InitState(7);
    }

    /// <summary>The level with the fists in hand (used from the bag, as its entry does).</summary>
    void LevelWithFists()
    {
        ToMenu();
        StartLevel();
        Spawner.UseItem(new SlotItemData("拳头"));
        // Three frames give the weapon swap time to finish before the type check.
        EngineHost.Step(3);
        Assert.IsType<Fist_wp>(Player.GetNowGun());
    }

    /// <summary>The state the player's Animator plays on its first layer.</summary>
    static string State()
    {
        // fullPathHash names the state by its layer path, so each candidate is hashed as "Layer0."
        // plus its name.
        int hash = Player.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).fullPathHash;
        foreach (var s in new[] { "Move", "jump", "hand_attack_1", "hand_attack_2", "foot_attack_1", "foot_attack_2", "rushattack", "rushbackattack", "Die", "caught", "struggle" })
            if (Animator.StringToHash("Layer0." + s) == hash) return s;
        // Any state not in the list comes back as "?", so a failed assert still shows a readable
        // value.
        return "?";
    }

    /// <summary>
    /// The ray starts 0.05 above the feet and reaches 0.2 down on layer mask 8; the hit turns into
    /// true only when a collider was struck.
    /// </summary>
    static bool OnGround() => Physics2D.Raycast(Player.transform.position + Vector3.up * 0.05f, Vector2.down, 0.2f, 8);

    /// <summary>
    /// Counts every live Fist_wp, the player's and any a zombie holds, so J03 and J13 can see
    /// pooled fists go back.
    /// </summary>
    static int ActiveFists => EngineHost.LiveObjects().Count(go => go.activeInHierarchy && go.GetComponent<Fist_wp>() != null);

    /// <summary>
    /// The brain icons stand for health here: 100 shows 5, 70 shows 4, and death shows 0.
    /// </summary>
    static int Brains => GameCenter.instance.UI_Brain_Group.transform.childCount;

    [Fact]
    public void J03_start_puts_the_player_on_the_first_ground_walks_in_and_equips_the_first_bag_weapon()
    {
        ToMenu();
        Program.Click("开始游戏");
        // StartLevel is not used because it waits for control; this test checks the placement and
        // weapon before the walk-in starts.
        RunUntil(() => EngineHost.ActiveScene == "Level_infinite_Grass" && GameCenter.instance?.Player != null
            && Player.AllequipableDatasDict != null && Player.GetNowGun() != null, 3000);
        Vector3 placed = Player.transform.position;
        var ground = SingletonServiceLocator.GetService<MapSpawn>().GetFirstGround().transform.position;
        // The player is put 30 left of the first ground piece, at the height a downward ray from
        // 40 above that piece hits.
        Assert.Equal(ground.x - 30, placed.x, 2);
        Assert.Equal(Physics2D.Raycast(ground + Vector3.up * 40, Vector2.down, 100, 8).point.y, placed.y, 2);
        Assert.Equal("拳头", Weapon);
        Assert.False(Player.CanControl);
        Assert.Equal(GameState.Run, GameCenter.instance.Game_State);
        float start = Time.time;

        EngineHost.Step(50);
        // During the walk-in the Move parameter is held at 0.8, not driven by input.
        Assert.Equal(0.8f, Player.GetComponent<Animator>().GetFloat("Move"));
        Assert.InRange(Player.transform.position.x - placed.x, 5, 30);
        RunUntil(() => Player.CanControl, 200);
        // At 50 frames a second (see J07) the 3-second walk-in is about 150 frames, inside the 200
        // allowed.
        Assert.Equal(3, Time.time - start, 1);
        Assert.Equal(35, Player.transform.position.x - placed.x, 1);
        Assert.True(GameCenter.instance.M_PlayerInput.Daifu.enabled);
        Assert.True(Player.HaveGravity);
        EngineHost.Step(2);
        // A fresh save starts with the shotgun in the bag: the first bag weapon is equipped, the walk-in fists go
        // back to their pool.
        Assert.Equal("霰弹枪", Weapon);
        Assert.Equal(0, ActiveFists);
        // Full health at the start shows five brains.
        Assert.Equal(5, Brains);
        Assert.True(OnGround());
    }

    [Fact]
    public void J03_an_empty_bag_gives_the_fists()
    {
        ToMenu();
        GameDataManager.Instance.BagData.items.Clear();
        GameDataManager.Instance.Money = 5;   // not a first start: the starting items are not given again
        StartLevel();
        Assert.Equal("拳头", Weapon);
        Assert.IsType<Fist_wp>(Player.GetNowGun());
        Assert.Equal(1, ActiveFists);
    }

    /// <summary>
    /// At 50 frames per second, 50 steps are one second of input.
    /// </summary>
    [Fact]
    public void J07_walk_jump_dash_left_boundary_hands_and_falling()
    {
        LevelWithFists();
        var animator = Player.GetComponent<Animator>();
        float x0 = Player.transform.position.x;
        InputHost.SetValue("Horizontal", new Vector2(1, 0));
        EngineHost.Step(50);
        InputHost.SetValue("Horizontal", Vector2.zero);
        // One second at 6 units/s plus the ramp of 3 units/s per second walked.
        Assert.InRange(Player.transform.position.x - x0, 7, 8.5f);
        Assert.True(animator.GetFloat("Move") > 0.9f);
        // One frame after release Move is already 0: no easing on the way down.
        EngineHost.Step();
        Assert.Equal(0, animator.GetFloat("Move"));

        float y0 = Player.transform.position.y;
        Tap("Jump");
        Assert.Equal("jump", State());
        EngineHost.Step(10);
        Assert.True(Player.transform.position.y > y0 + 1, "up in the air");
        Tap("Jump");   // no second jump in the air
        float peak = y0;
        // The peak is taken every frame until the landing returns the animator to Move.
        RunUntil(() => { peak = Mathf.Max(peak, Player.transform.position.y); return State() == "Move"; }, 100);
        EngineHost.Step(10);
        // A jump rises 1.5 to 2.5 units and lands back at the starting height.
        Assert.InRange(peak - y0, 1.5f, 2.5f);
        Assert.Equal(y0, Player.transform.position.y, 1);

        x0 = Player.transform.position.x;
        Tap("Rush");
        Assert.Equal("rushattack", State());
        RunUntil(() => State() == "Move", 50);
        // The rush carries the player 8 to 11 units forward on its own.
        Assert.InRange(Player.transform.position.x - x0, 8, 11);

        // The air wall follows 12 units behind and the camera's left boundary with it: walking back stops there.
        EngineHost.Step(5);
        // The wall position is read from the camera's numeric boundaries, which follow the air
        // wall.
        float wall = GameCenter.instance.proCamera2DNumericBoundaries.LeftBoundary;
        Assert.Equal(Player.transform.position.x - 12, wall, 1);
        InputHost.SetValue("Horizontal", new Vector2(-1, 0));
        EngineHost.Step(150);
        InputHost.SetValue("Horizontal", Vector2.zero);
        Assert.Equal(wall, Player.transform.position.x, 2);
        // Pinned at the wall the player still faces left: the input direction stays -1.
        Assert.Equal(-1, Player.InputDirection);

        // The hands reach toward the pointer, on a circle round the shoulders.
        Transform right = Player.transform.Find("IK/RightArm/Target");
        Transform body = Player.M_BodyOffset.body_centerbone;
        // Screen x 0 and 2000 put the pointer to the left and right of the player, so both sides
        // of the circle are tried.
        foreach (float sx in new[] { 0f, 2000f })
        {
            InputHost.SetPointer(new Vector2(sx, 300));
            EngineHost.Step();
            Vector3 pointer = Camera.main.ScreenToWorldPoint(new Vector3(sx, 300));
            Vector3 anchor = body.position + new Vector3(0.3f, 0.3f);
            Assert.Equal(0.8f, Vector2.Distance(right.position, anchor), 2);
            // The hand is always 0.8 from the point 0.3 right and up from the body bone, on the
            // pointer's side.
            Assert.Equal(Mathf.Sign(pointer.x - anchor.x), Mathf.Sign(right.position.x - anchor.x));
        }
        // A camera at another depth than the body (the engine's usual z -10) reaches just as far.
        Camera.main.transform.position += new Vector3(0, 0, -10);
        EngineHost.Step();
        Assert.Equal(0.8f, Vector2.Distance(right.position, body.position + new Vector3(0.3f, 0.3f)), 2);

        // Falling below y -100 kills.
        Player.transform.position = new Vector3(Player.transform.position.x, -101, 0);
        EngineHost.Step(2);
        Assert.True(Player.IsDie);
        Assert.False(Player.CanControl);
    }

    [Fact]
    public void J08_pick_puts_the_nearest_loose_weapon_within_reach_into_the_bag()
    {
        LevelWithFists();
        var bag = GameDataManager.Instance.BagData.items;
        Vector3 body = Player.M_BodyOffset.body_centerbone.position;
        // Three loose weapons at different distances: the first 1.5 right of the body bone, the
        // second 0.5 right and 0.3 up from the feet, the third 4 right of the body bone.
        var near = (WeaponBase)Spawner.SpawnItem("吉他");
        var nearer = (WeaponBase)Spawner.SpawnItem("大肠");
        var far = (WeaponBase)Spawner.SpawnItem("冰冻罗非鱼");
        near.transform.position = body + new Vector3(1.5f, 0);
        nearer.transform.position = Player.transform.position + new Vector3(0.5f, 0.3f);
        far.transform.position = body + new Vector3(4, 0);
        int before = bag.Count;

        // One Pick takes only the nearest one in reach, the second weapon placed.
        Tap("Pick");
        Assert.Equal(before + 1, bag.Count);
        Assert.Equal("大肠", bag.Last().itemId);
        Assert.False(nearer.gameObject.activeSelf);
        Assert.True(near.gameObject.activeSelf && far.gameObject.activeSelf);

        // A second Pick takes the next nearest, the weapon 1.5 away.
        Tap("Pick");
        Assert.Equal("吉他", bag.Last().itemId);
        Tap("Pick");   // the fish is out of reach; the fists in hand are not picked
        Assert.Equal("大肠,吉他", string.Join(",", bag.Skip(before).Take(2).Select(i => i.itemId)));
        Assert.True(far.gameObject.activeSelf);
        Assert.IsType<Fist_wp>(Player.GetNowGun());
    }

    [Fact]
    public void J09_use_bag_items_swap_weapons_buff_and_heal()
    {
        ToMenu();
        StartLevel();
        Assert.Equal("霰弹枪", Weapon);
        var gun = (MonoBehaviour)Player.GetNowGun();
        Spawner.UseItem(new SlotItemData("拳头"));
        EngineHost.Step();
        Assert.IsType<Fist_wp>(Player.GetNowGun());
        // The swapped-out shotgun is hidden, not left lying in the level.
        Assert.False(gun.gameObject.activeSelf);
        // The Animator controller changes with the weapon type.
        Assert.Equal("Player_Fist", Player.GetComponent<Animator>().runtimeAnimatorController.name);

        // Using the weapon in hand again puts it away: fists.
        Spawner.UseItem(new SlotItemData("霰弹枪"));
        Assert.Equal("霰弹枪", Weapon);
        Spawner.UseItem(new SlotItemData("霰弹枪"));
        Assert.Equal("拳头", Weapon);

        var buffs = GameDataManager.Instance.BuffData;
        // BuffAttackCd is compared as an int so a one-step rise reads as exactly 1.
        int shells = buffs.BuffMaxBulletCount, cd = (int)buffs.BuffAttackCd;
        float damage = ((WeaponBase)Player.GetNowGun()).Final_Damage;
        Spawner.UseItem(new SlotItemData("增加子弹数量"));
        Spawner.UseItem(new SlotItemData("增加射击频率"));
        Spawner.UseItem(new SlotItemData("增加伤害"));
        Assert.Equal(shells + 1, buffs.BuffMaxBulletCount);
        Assert.Equal(cd + 1, (int)buffs.BuffAttackCd);
        Assert.InRange(((WeaponBase)Player.GetNowGun()).Final_Damage - damage, 1, 9);

        // 50 damage leaves 50; the chocolate brings it to 70, so it heals 20 and the icons show 4.
        Player.GetAttack(50, default);
        var chocolate = new SlotItemData("chocolate");
        GameDataManager.Instance.AddBagItem(chocolate);
        MasterAudio.Played.Clear();
        Spawner.UseItem(chocolate);
        EngineHost.Step();
        Assert.Equal(70, Player.CurrentHealth);
        Assert.Equal(4, Brains);
        Assert.Contains("吃", MasterAudio.Played);
        // An item used from the bag is taken out of it.
        Assert.DoesNotContain(chocolate, GameDataManager.Instance.BagData.items);
    }

    [Fact]
    public void J10_hits_hurt_push_and_flash_and_at_zero_the_player_dies()
    {
        LevelWithFists();
        var body = Player.transform.Find("Body/Torso").GetComponent<SpriteRenderer>();
        // The attacker data passed with each hit carries the hit's direction, right here, which is
        // why the knockback pushes the player right.
        var data = new IGetAttacked.AttackerData(0, 30, Player.transform.position, Vector2.right, 1);
        // GetAttack returns the health left: 100 minus 30 is 70.
        Assert.Equal(70, Player.GetAttack(30, data));
        EngineHost.Step(2);
        Assert.Equal(4, Brains);
        // The flash is red, seen as a green channel below 1; ten frames later the sprite is white
        // again.
        Assert.True(body.color.g < 1, "red flash");
        Assert.True(Player.rigidbody2D.velocity.x > 0, "knocked back");
        EngineHost.Step(10);
        Assert.Equal(Color.white, body.color);

        // Invulnerable: nothing.
        Player.myhealth.God = true;
        Player.GetAttack(30, data);
        Assert.Equal(70, Player.CurrentHealth);
        Player.myhealth.God = false;

        var saved = new SlotItemData("吉他");
        GameDataManager.Instance.BagData.items.Add(saved);
        MasterAudio.Played.Clear();
        // 100 more damage is more than the 70 left, so the player dies.
        Player.GetAttack(100, data);
        Assert.True(Player.IsDie);
        Assert.False(Player.CanControl);
        Assert.False(GameCenter.instance.M_PlayerInput.Daifu.Fire.enabled);
        Assert.Contains("吃掉脑子", MasterAudio.Played);
        EngineHost.Step(2);
        Assert.Equal(0, Brains);
        Assert.Equal("Die", State());
        // Bag items are kept after death, in the saved bag data.
        Assert.Contains(saved, BagData.GetBagData().items);
        Assert.False(UIManager.Instance.DieUI.activeSelf);
        // The death screen appears only after about two seconds.
        EngineHost.StepSeconds(2.1f);
        Assert.True(UIManager.Instance.DieUI.activeSelf);
        // Fire after death does not leave the Die state.
        Tap("Fire");
        Assert.Equal("Die", State());

        // the death screen's restart (J43): a new level, a new player in control
        Welvavel dead = Player;
        Program.Click("重新开始");
        RunUntil(() => GameCenter.instance?.Player != null && Player != dead && Player.CanControl);
    }

    [Fact]
    public void J11_the_exit_completes_the_level_and_takes_control_away()
    {
        LevelWithFists();
        MasterAudio.Played.Clear();
        // Reaching the exit's x is enough to finish the level.
        Player.transform.position = new Vector3(Scenes.ExitX, Player.transform.position.y, 0);
        EngineHost.Step(10);
        Assert.Single(MasterAudio.Played, "过关");
        Assert.False(Player.CanControl);
        Assert.True(Player.myhealth.God);
        // The finished level makes the player invulnerable: the 50 damage is ignored.
        Player.GetAttack(50, default);
        Assert.Equal(100, Player.CurrentHealth);
        float x = Player.transform.position.x;
        InputHost.SetValue("Horizontal", new Vector2(1, 0));
        EngineHost.Step(10);
        // Input after the exit no longer moves the player.
        Assert.Equal(x, Player.transform.position.x, 2);
    }

    [Fact]
    public void J12_six_jumps_escape_a_catch_and_the_weapon_comes_back()
    {
        ToMenu();
        StartLevel();
        Assert.Equal("霰弹枪", Weapon);
        // The catch comes from the left, so the player turns to face it: local scale x goes
        // negative.
        Player.BeCaught(12345, Vector2.left);
        EngineHost.Step();
        Assert.True(Player.BeCaughted);
        Assert.IsType<BeCaught>(Player.GetNowGun());
        Assert.True(Player.transform.localScale.x < 0, "faces the catcher");
        Assert.Equal("caught", State());

        // While caught: bag items do nothing, a second catch changes nothing.
        int shells = GameDataManager.Instance.BuffData.BuffMaxBulletCount;
        Spawner.UseItem(new SlotItemData("增加子弹数量"));
        Spawner.UseItem(new SlotItemData("拳头"));
        Player.BeCaught(54321, Vector2.right);
        Assert.Equal(shells, GameDataManager.Instance.BuffData.BuffMaxBulletCount);
        Assert.IsType<BeCaught>(Player.GetNowGun());
        Assert.True(Player.transform.localScale.x < 0);

        // Five jumps only struggle; the sixth breaks free.
        for (int i = 0; i < 5; i++) Tap("Jump");
        Assert.True(Player.BeCaughted);
        Assert.Equal("struggle", State());
        Tap("Jump");
        Assert.False(Player.BeCaughted);
        Assert.Equal("霰弹枪", Weapon);
        Assert.True(Player.transform.localScale.x > 0);
        // Every catch object has gone back to its pool after the escape.
        Assert.Equal(0, EngineHost.LiveObjects().Count(go => go.activeInHierarchy && go.GetComponent<BeCaught>() != null));
    }

    [Fact]
    public void J13_fists_punch_kick_and_rush_into_a_zombie()
    {
        LevelWithFists();
        // 1.6 ahead puts the zombie within reach of the punch.
        var zombie = ZombieAhead(1.6f);
        float health = Health(zombie);
        MasterAudio.Played.Clear();

        // Health per limb is recorded to check that no limb is hit twice in one punch.
        var limbHealth = zombie.GetComponentsInChildren<limbs>().ToDictionary(l => l, l => l.CurrentHealth);
        Tap("Fire");
        Assert.Equal("hand_attack_1", State());
        Tap("Fire");   // locked until the punch is over: each limb within reach takes one hit
        EngineHost.Step(20);
        int limbCount = zombie.GetComponentsInChildren<limbs>().Length;
        float hurt = health - Health(zombie);
        // Each limb hit takes 10, so the total is a multiple of 10: two limbs in reach give 20, at
        // most 10 per limb.
        Assert.True(hurt >= 10 && hurt <= 10 * limbCount && hurt % 10 == 0, "hurt " + hurt);
        Assert.All(limbHealth, l => Assert.True(l.Value - l.Key.CurrentHealth <= 10, "one hit per limb"));
        Assert.Contains("出拳武打", MasterAudio.Played);
        Assert.Contains("拳打", MasterAudio.Played);
        Assert.Equal("Move", State());

        health = Health(zombie);
        Tap("Melee");
        Assert.Equal("foot_attack_1", State());
        EngineHost.Step(25);
        Assert.True(health - Health(zombie) >= 10 || zombie.IsDie, "kicked");

        // Kick in the air: the second kick, no lock.
        Tap("Jump");
        EngineHost.Step(3);
        Tap("Melee");
        Assert.Equal("foot_attack_2", State());
        // The next check waits until the air kick is over and the player has landed.
        RunUntil(() => State() == "Move" && Player.rigidbody2D.velocity.y == 0, 100);

        // With one hit a limb a swing this zombie still stands in the way: a fresh one further on takes the rush.
        zombie.Dispose();
        // A zombie 9 ahead is out of punch reach but in the rush's path.
        zombie = ZombieAhead(9);
        float x = Player.transform.position.x;
        health = Health(zombie);
        Tap("Rush");
        Assert.Equal("rushattack", State());
        RunUntil(() => State() == "Move", 50);
        Assert.True(Player.transform.position.x - x > 5, "rushed forward");
        Assert.True(Health(zombie) < health || zombie.IsDie, "the rush hits on the way");

        x = Player.transform.position.x;
        // Holding left while tapping Rush gives the backward rush instead.
        InputHost.SetValue("Horizontal", new Vector2(-1, 0));
        Tap("Rush");
        InputHost.SetValue("Horizontal", Vector2.zero);
        Assert.Equal("rushbackattack", State());
        RunUntil(() => State() == "Move", 50);
        Assert.True(Player.transform.position.x < x - 5, "rushed back");
    }

    [Fact]
    public void J13_fists_on_zombies_neither_throw_nor_walk_the_player()
    {
        ToMenu();
        StartLevel();   // the shotgun in hand, the walk-in fists back in their pool
        // The first zombie gets those fists, once the player's; the second new ones.
        foreach (float dx in new[] { -5f, -7f })
            Assert.IsType<Fist_wp>(ZombieAhead(dx).AddEquipment("拳头"));
        float x = Player.transform.position.x;
        InputHost.SetValue("Horizontal", new Vector2(1, 0));
        EngineHost.Step(50);
        InputHost.SetValue("Horizontal", Vector2.zero);
        // As far as the shotgun alone takes him (the ramp of J07), and nothing thrown.
        Assert.InRange(Player.transform.position.x - x, 7, 8.5f);
        // Any exception the game raises is logged with this prefix, so none appearing means none
        // was thrown.
        Assert.DoesNotContain(Log, l => l.StartsWith("[exception]"));
    }
}
