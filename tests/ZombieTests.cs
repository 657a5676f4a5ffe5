/*
 * Spawns each zombie type through the Spawnner near the player in the endless grass level. It then
 * checks that the zombie reaches and hurts the player, dies, and is reused from its pool with
 * whole limbs and reset fields. Level boots the scene, waits out the walk-in, moves the player and
 * equips the fists; every test calls it first and then uses the stored player. Punch kills with
 * real input, while direct GetAttack calls on a limb's PrefabCenter entity deliver exact
 * 100-damage hits with a chosen attacker id. Results are read from log lines, animator state
 * hashes and private fields fetched by reflection.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>
/// Zombies (J24–J28) and limbs and kills (J33): each type is spawned through the game's Spawnner beside the player in
/// the endless level, finds and hurts the player through its behaviour tree, dies to the player's fists and goes back
/// to its pool.
/// </summary>
public class ZombieTests : GameTest
{
    /// <summary>
    /// Level sets this field, so Spawn, Punch and every assertion about the player need Level to
    /// run first.
    /// </summary>
    Welvavel player;

    void Level()
    {
        // Seeding before the boot makes UnityEngine.Random produce the same sequence from this
        // point on.
        UnityEngine.Random.InitState(7);
        Boot("Menu");
        SceneManager.LoadScene("Level_infinite_Grass");
        // The wait is for the Run state, not just the scene name; the walk-in then takes a further
        // 3.5 s.
        RunUntil(() => EngineHost.ActiveScene == "Level_infinite_Grass" && GameCenter.instance != null
                       && GameCenter.instance.Game_State == GameState.Run);
        EngineHost.StepSeconds(3.5f); // the player's walk-in
        player = GameCenter.instance.Player;
        player.transform.position += Vector3.right * 20; // room behind the player (the camera's left boundary) and ahead
        SingletonServiceLocator.GetService<Spawnner>().UseItem(new Global.Save.SlotItemData("拳头")); // the fists from the bag
        // One frame lets the fists taken from the bag settle into the hand.
        EngineHost.Step();
    }

    /// <summary>
    /// dx is measured along x from the player's current position, so a positive value places the
    /// zombie ahead of the player.
    /// </summary>
    Zombie Spawn(string type, float dx) =>
        SingletonServiceLocator.GetService<Spawnner>().SpawnZombie(type, player.transform.position + Vector3.right * dx);

    /// <summary>
    /// Reads a field by name whether it is public or private. It walks from the runtime type up
    /// through each base type, because DeclaredOnly sees only the fields declared on that exact
    /// type; final_speed, for example, is found on whichever class in the chain declares it. An
    /// unknown name throws MissingFieldException, and a wrong T fails at the cast.
    /// </summary>
    static T Field<T>(object o, string name)
    {
        for (Type t = o.GetType(); t != null; t = t.BaseType)
        {
            FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
            if (f != null) return (T)f.GetValue(o);
        }
        throw new MissingFieldException(name);
    }

    /// <summary>
    /// This compares full-path hashes, so the state must be named with its layer, for example Base
    /// Layer.Angry or Layer0.Defend; a bare state name never matches.
    /// </summary>
    static bool InState(Zombie z, string state, int layer = 0) =>
        z.M_Animator.GetCurrentAnimatorStateInfo(layer).fullPathHash == Animator.StringToHash(state);

    /// <summary>The player's fists, aimed at the zombie, until it dies; a caught player first jumps free.</summary>
    void Punch(Zombie z, int max = 40)
    {
        // Each round is one punch, at most max rounds; the loop stops as soon as the zombie is
        // dead.
        for (int i = 0; i < max && !z.IsDie; i++)
        {
            // A caught player cannot close in, so six jump taps are sent first, each one frame
            // pressed and two frames released.
            if (player.BeCaughted)
                for (int j = 0; j < 6; j++) { InputHost.Press("Jump"); EngineHost.Step(); InputHost.Release("Jump"); EngineHost.Step(2); }
            // the player faces right: punch when the zombie is just ahead, else step up to it
            bool Ahead() { float dx = z.transform.position.x - player.transform.position.x; return dx > 0.3f && dx < 1.6f; }
            // Up to 50 frames are given for the zombie to come within 0.3 to 1.6 ahead. Otherwise
            // the player is placed 1.2 to its left, which gives dx = 1.2, inside that window.
            for (int k = 0; k < 50 && !Ahead(); k++) EngineHost.Step();
            if (!Ahead()) player.transform.position = z.transform.position + Vector3.left * 1.2f;
            // The pointer is aimed at the body's centre bone. Fire is held for two frames, and 0.3
            // s passes before the next round.
            InputHost.SetPointer(Camera.main.WorldToScreenPoint(z.M_BodyOffset.body_centerbone.position));
            InputHost.Press("Fire"); EngineHost.Step(2);
            InputHost.Release("Fire"); EngineHost.StepSeconds(0.3f);
        }
        Assert.True(z.IsDie, "the fists did not kill " + z.name);
    }

    /// <summary>Dead: root on layer 8, its tree off; 7 s later back in its pool, and the next spawn reuses it.</summary>
    void DiesAndGoesBackToPool(Zombie z, string type)
    {
        // Layer 8 and the disabled tree runner must hold at the moment of death; the return to the
        // pool is then awaited for up to 500 steps.
        Assert.Equal(8, z.gameObject.layer);
        Assert.False(z.GetComponent<TheKiwiCoder.BehaviourTreeRunner>().enabled);
        RunUntil(() => !z.gameObject.activeSelf, 500);
        Assert.True(z.IsDispose);
        // Spawning the same type again must return this very object, with its death undone and
        // every limb at full health, reattached and not dropped.
        Zombie again = Spawn(type, 30);
        Assert.Same(z, again);
        Assert.False(again.IsDie);
        Assert.All(again.GetComponentsInChildren<limbs>(), l =>
        {
            Assert.Equal(l.MaxHealth, l.CurrentHealth);
            Assert.False(l.IsDrop);
            Assert.NotNull(l.transform.parent);
        });
    }

    [Fact]
    public void J24_NormalZombieWalksUpBitesDiesToFistsAndGoesBackToPool()
    {
        Level();
        Zombie z = Spawn("Normal_Zombie", 7);
        RunUntil(() => player.CurrentHealth < 100, 500);
        Assert.Contains("[sound] 吃", Log);
        // After the first bite, the zombie stands between 0 and 2.1 units ahead of the player.
        Assert.InRange(z.transform.position.x - player.transform.position.x, 0f, 2.1f);
        Punch(z);
        Assert.Contains("[sound] 僵尸死亡", Log);
        DiesAndGoesBackToPool(z, "Normal_Zombie");
    }

    [Fact]
    public void J25_DigZombieStaysHiddenLeapsOutOnAnArcAndHits()
    {
        Level();
        Zombie z = Spawn("Dig_Zombie", 7.5f);
        EngineHost.Step();
        // While underground, every sprite renderer is off.
        Assert.All(z.GetComponentsInChildren<SpriteRenderer>(), r => Assert.False(r.enabled));
        float top = z.transform.position.y;
        // Tracks the highest y the zombie reaches until the player first loses health, up to 1500
        // frames. The 50 frames after the hit let a leap that peaks later still count.
        for (int i = 0; i < 1500 && player.CurrentHealth >= 100; i++) { EngineHost.Step(); top = Mathf.Max(top, z.transform.position.y); }
        Assert.True(player.CurrentHealth < 100, "not hit");
        for (int i = 0; i < 50; i++) { EngineHost.Step(); top = Mathf.Max(top, z.transform.position.y); }
        // The leap counts as an arc only if its top is more than 1 unit above the player's y.
        Assert.True(top > player.transform.position.y + 1f, "no leap");
        Assert.Contains("[sound] 挥舞", Log);
        Assert.Contains("[sound] 拳打", Log);
        Punch(z);
        // Once dead, the zombie is visible again.
        Assert.All(z.GetComponentsInChildren<SpriteRenderer>(), r => Assert.True(r.enabled));
        DiesAndGoesBackToPool(z, "Dig_Zombie");
    }

    [Fact]
    public void DigZombieKilledInItsLeapFallsUpright()
    {
        Level();
        Zombie leaping = Spawn("Dig_Zombie", 7.5f);
        // HaveGravity turning off marks the leap. Twenty frames later, a 100 hit to the head
        // through its PrefabCenter entity kills the zombie in mid-air; it must get its gravity
        // back and end with no z rotation.
        RunUntil(() => !leaping.HaveGravity, 1500);
        EngineHost.Step(20);
        limbs head = leaping.GetComponentsInChildren<limbs>().First(l => l.name == "head");
        (PrefabCenter.Instance.GetEntity(head.gameObject.GetInstanceID()).prefab as IGetAttacked)
            .GetAttack(100, new IGetAttacked.AttackerData(player.gameObject.GetInstanceID(), 100, head.transform.position, Vector2.right, 1));
        Assert.True(leaping.IsDie);
        Assert.True(leaping.HaveGravity);
        Assert.Equal(0f, leaping.transform.eulerAngles.z);
    }

    [Fact]
    public void J26_PaperZombieLeapsAndIsEnragedWhenItsNewspaperIsLost()
    {
        Level();
        Zombie z = Spawn("Paper_Zombie", 8);
        // The newspaper starts out equipped.
        Assert.True(z.GetComponentInChildren<paper_eq>().IsEquiped());
        RunUntil(() => player.CurrentHealth < 100, 500);
        Assert.Contains("[sound] 二爷叫", Log);
        Punch(z);
        DiesAndGoesBackToPool(z, "Paper_Zombie");

        Zombie angry = Spawn("Paper_Zombie", 30);
        paper_eq paper = angry.GetComponentInChildren<paper_eq>();
        // final_speed is read before the hit as the baseline. A 100 hit on the newspaper's entity
        // takes it off, logs the confused sound and raises final_speed by exactly 10.
        float speed = Field<float>(angry, "final_speed");
        var hit = new IGetAttacked.AttackerData(player.gameObject.GetInstanceID(), 100, paper.transform.position, Vector2.right, 1);
        (PrefabCenter.Instance.GetEntity(paper.gameObject.GetInstanceID()).prefab as IGetAttacked).GetAttack(100, hit);
        Assert.False(paper.IsEquiped());
        Assert.Contains("[sound] 僵尸疑惑", Log);
        Assert.Equal(speed + 10, Field<float>(angry, "final_speed"));
        EngineHost.Step(2);
        Assert.True(InState(angry, "Base Layer.Angry"));
        EngineHost.StepSeconds(1.2f); // after the rage it goes for the player however far
        // Aim holds the target's instance id; after 1.2 s it is the player's, even 30 units away.
        Assert.Equal(player.gameObject.GetInstanceID(), Field<int>(angry, "Aim"));

        // dying with the newspaper in hand drops it but does not enrage the corpse
        Zombie calm = Spawn("Paper_Zombie", 40);
        // Confused sounds already logged are counted first, so only a new one would change the
        // total.
        int confused = Log.Count(l => l == "[sound] 僵尸疑惑");
        limbs head = calm.GetComponentsInChildren<limbs>().First(l => l.name == "head");
        (PrefabCenter.Instance.GetEntity(head.gameObject.GetInstanceID()).prefab as IGetAttacked).GetAttack(100, hit);
        Assert.True(calm.IsDie);
        // The ?. and ?? also let this pass when no paper_eq is found at all.
        Assert.False(calm.GetComponentInChildren<paper_eq>(true)?.IsEquiped() ?? false);
        Assert.Equal(confused, Log.Count(l => l == "[sound] 僵尸疑惑"));
        // Dying with the newspaper in hand leaves final_speed at the baseline.
        Assert.Equal(speed, Field<float>(calm, "final_speed"));
    }

    [Fact]
    public void J27_RedEyeGiantDefendsStompsTheNearPlayerAndDies()
    {
        Level();
        Zombie z = Spawn("Redeye_Zombie", 15);
        EngineHost.StepSeconds(0.3f);
        // With the giant 15 away, one Fire press puts it into Defend.
        InputHost.Press("Fire"); EngineHost.Step(2); InputHost.Release("Fire");
        Assert.True(InState(z, "Layer0.Defend"));

        // Placed 4 to the giant's right, the player is within stomp range.
        player.transform.position = z.transform.position + Vector3.right * 4;
        RunUntil(() => player.CurrentHealth < 100, 500);
        Assert.Contains("[sound] 拳打", Log);
        Assert.Equal(0, (100 - player.CurrentHealth) % 20); // the stomp deals its Damage, 20
        // out of the stomp's reach, the wave of its telegraph pole (电线杆, from equipMentTypes) still hurts
        Assert.True(z.GetComponentInChildren<TelegraphPole_wp>().IsEquiped());
        // At 11 units the wave attack is awaited, and then any drop in the player's health from
        // it.
        player.transform.position = z.transform.position + Vector3.right * 11;
        RunUntil(() => InState(z, "Layer0.Wave_1_Attack"), 300);
        float health = player.CurrentHealth;
        RunUntil(() => player.CurrentHealth < health, 100);
        player.IsGod = true; // fists alone take a while: the giant's blows must not end the fight first
        Punch(z);
        Assert.Contains("[sound] 巨人死亡", Log);
        Assert.True(GameDataManager.Instance.achiveMent.GetAchiveMent("拳击高手") > 0); // fists on a giant's (巨人) limb
        DiesAndGoesBackToPool(z, "Redeye_Zombie");
    }

    [Fact]
    public void RedEyeGiantPicksItsAttackByDistance()
    {
        Level();
        Zombie z = Spawn("Redeye_Zombie", 9); // the player 9 to its left: found, in reach of the wave
        RunUntil(() => InState(z, "Layer0.Wave_1_Attack"), 100);
        // At 14 to the left the giant picks the jump shot; at 20 it picks the rush, which must
        // carry it more than 5 units toward the player.
        player.transform.position = z.transform.position + Vector3.left * 14;
        RunUntil(() => InState(z, "Layer0.Jump_shoot_Pre") || InState(z, "Layer0.Jump_shoot_Jump"), 100);
        RunUntil(() => Log.Contains("[sound] 小鬼叫"), 200); // the mini ghosts fly at the player
        Assert.Contains(EngineHost.LiveObjects(), o => o.name == "mini_ghost");
        RunUntil(() => InState(z, "Layer0.Jump_Down"), 200); // lands (camera shake)
        player.transform.position = z.transform.position + Vector3.left * 20;
        RunUntil(() => InState(z, "Layer0.RushAttacking"), 200);
        Assert.Contains("[sound] 巨人咆哮", Log);
        float x = z.transform.position.x;
        RunUntil(() => InState(z, "Layer0.RushAttackEnd"), 200);
        Assert.True(z.transform.position.x < x - 5, "the rush carries it toward the player");
    }

    [Fact]
    public void J28_RugbyZombieChargesCatchesAndEatsThePlayer()
    {
        Level();
        Zombie z = Spawn("RugbyZombie", 7);
        // Being caught logs the on-screen hint line, and eating follows within 300 frames.
        RunUntil(() => player.BeCaughted, 500);
        Assert.Contains("[log] [text] 连按跳!逃跑!", Log);
        RunUntil(() => player.CurrentHealth < 100, 300);
        Assert.Contains("[sound] 吃", Log);
        // six jumps break free; out of its reach, its next charge catches the player again
        for (int j = 0; j < 6; j++) { InputHost.Press("Jump"); EngineHost.Step(); InputHost.Release("Jump"); EngineHost.Step(2); }
        // Six jump taps free the player. Placed 5 to the zombie's left, the player is caught again
        // within 600 frames.
        Assert.False(player.BeCaughted);
        player.transform.position = z.transform.position + Vector3.left * 5;
        RunUntil(() => player.BeCaughted, 600);
        Punch(z);
        DiesAndGoesBackToPool(z, "RugbyZombie");
    }

    [Fact]
    public void J33_HitsLandOnLimbsALimbDropsAFootMakesItCrawlAKillPays()
    {
        Level();
        // At 1.5 ahead, the zombie is within fist reach without the player moving.
        Zombie z = Spawn("Normal_Zombie", 1.5f);
        EngineHost.StepSeconds(0.3f);
        // Limbs are keyed by GameObject name, so head, arm, foot and body must be unique names; a
        // duplicate makes ToDictionary throw.
        var limb = z.GetComponentsInChildren<limbs>().ToDictionary(l => l.name);
        IGetAttacked Entity(limbs l) => PrefabCenter.Instance.GetEntity(l.gameObject.GetInstanceID()).prefab as IGetAttacked;
        var byPlayer = new IGetAttacked.AttackerData(player.gameObject.GetInstanceID(), 100, z.transform.position, Vector2.right, 1);

        InputHost.SetPointer(Camera.main.WorldToScreenPoint(z.M_BodyOffset.body_centerbone.position));
        // One real punch must hurt some limb and show an active Sunfx.
        InputHost.Press("Fire"); EngineHost.Step(2); InputHost.Release("Fire"); EngineHost.StepSeconds(0.4f);
        Assert.Contains(limb.Values, l => l.CurrentHealth < l.MaxHealth);
        Assert.Contains(EngineHost.LiveObjects(), o => o.name == "Sunfx" && o.activeSelf);

        // A 100 hit on the arm drops it: unparented, on layer 10, no longer kinematic, with a
        // blood effect, while the zombie lives on.
        Entity(limb["arm"]).GetAttack(100, byPlayer);
        Assert.True(limb["arm"].IsDrop);
        Assert.Null(limb["arm"].transform.parent);
        Assert.Equal(10, limb["arm"].gameObject.layer);
        Assert.False(limb["arm"].M_Rigidbody2D.isKinematic);
        Assert.Contains(EngineHost.LiveObjects(), o => o.name == "booddrop_fx" && o.activeSelf);
        Assert.False(z.IsDie);

        // Losing the foot switches the zombie to crawling: the liewalkpre state, a reach of 4.67
        // in maxattack_are, and later LieEat.
        Entity(limb["foot"]).GetAttack(100, byPlayer);
        EngineHost.Step(2);
        Assert.True(InState(z, "layer0.liewalkpre"));
        Assert.Equal(4.67f, Field<float>(z, "maxattack_are"));
        RunUntil(() => InState(z, "layer0.LieEat"), 300);

        // Sun and both kill counts are read before the head hit. The kill must add 25 sun, one to
        // each count, set a combo of 1 and move the body to layer 11.
        int sun = GameDataManager.Instance.SunCount;
        var achievements = GameDataManager.Instance.achiveMent;
        int kills = achievements.GetAchiveMent("杀敌总数"), normals = achievements.GetAchiveMent("Normal_Zombie");
        Entity(limb["head"]).GetAttack(100, byPlayer);
        Assert.True(z.IsDie);
        Assert.Equal(11, limb["body"].gameObject.layer);
        Assert.Equal(sun + 25, GameDataManager.Instance.SunCount);
        Assert.Equal(kills + 1, achievements.GetAchiveMent("杀敌总数"));
        Assert.Equal(normals + 1, achievements.GetAchiveMent("Normal_Zombie"));
        Assert.Equal(1, GameCenter.instance.GetComboKill("Normal_Zombie"));
    }

    [Fact]
    public void OnlyThePlayersKillsPaySunAndKillsInOneMomentMakeACombo()
    {
        Level();
        Zombie a = Spawn("Normal_Zombie", 20), b = Spawn("Normal_Zombie", 25), c = Spawn("Normal_Zombie", 30);
        EngineHost.Step();
        limbs Limb(Zombie z, string name) => z.GetComponentsInChildren<limbs>().First(l => l.name == name);
        void Hit(limbs l, int attacker) =>
            (PrefabCenter.Instance.GetEntity(l.gameObject.GetInstanceID()).prefab as IGetAttacked)
            .GetAttack(100, new IGetAttacked.AttackerData(attacker, 100, l.transform.position, Vector2.left, 1));
        void Cut(Zombie z, int attacker) => Hit(Limb(z, "head"), attacker);
        limbs aBody = Limb(a, "body");
        int sun = GameDataManager.Instance.SunCount;
        int kills = GameDataManager.Instance.achiveMent.GetAchiveMent("杀敌总数");

        // a dies with b's id as the attacker, so the total kill count grows but no sun is paid.
        Cut(a, b.gameObject.GetInstanceID()); // not the player's kill: counted, unpaid
        Assert.True(a.IsDie);
        Assert.Equal(sun, GameDataManager.Instance.SunCount);
        Cut(b, player.gameObject.GetInstanceID());
        Cut(c, player.gameObject.GetInstanceID());
        sun = GameDataManager.Instance.SunCount;
        // The combo reads 3 because it also counts a, a kill the player did not make.
        Assert.Equal(kills + 3, GameDataManager.Instance.achiveMent.GetAchiveMent("杀敌总数"));
        Assert.Equal(3, GameCenter.instance.GetComboKill("Normal_Zombie"));
        // aBody was looked up before a died; a further hit on it must pay no sun.
        Hit(aBody, player.gameObject.GetInstanceID()); // a dead zombie does not die twice
        Assert.Equal(sun, GameDataManager.Instance.SunCount);
    }

    [Fact]
    public void TheCrawlingPhaseEndsWithItsLife()
    {
        Level();
        Zombie normal = Spawn("Normal_Zombie", 20), rugby = Spawn("RugbyZombie", 30);
        EngineHost.Step();
        void Hit(Zombie z, string limb) =>
            (PrefabCenter.Instance.GetEntity(z.GetComponentsInChildren<limbs>().First(l => l.name == limb).gameObject.GetInstanceID()).prefab as IGetAttacked)
            .GetAttack(100, new IGetAttacked.AttackerData(player.gameObject.GetInstanceID(), 100, z.transform.position, Vector2.left, 1));
        // Each zombie loses its foot and then its head, so it dies while crawling.
        foreach (Zombie z in new[] { normal, rugby }) { Hit(z, "foot"); Hit(z, "head"); }
        // Straight after the rugby zombie dies crawling, its appendspeed is -6.
        Assert.Equal(-6f, Field<float>(rugby, "appendspeed"));
        RunUntil(() => !normal.gameObject.activeSelf && !rugby.gameObject.activeSelf, 500);
        // Once both are back in the pool, respawning returns the same objects with crawling reach,
        // speed and catch flag reset.
        Assert.Same(normal, Spawn("Normal_Zombie", 20));
        Assert.Same(rugby, Spawn("RugbyZombie", 30));
        Assert.Equal(2f, Field<float>(normal, "maxattack_are")); // the upright reach again
        Assert.Equal(0f, Field<float>(rugby, "appendspeed"));    // full speed again
        Assert.False(Field<bool>(rugby, "caught"));
    }
}
