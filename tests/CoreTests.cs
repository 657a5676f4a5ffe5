/*
 * Four tests each boot the game to its menu scene, then advance frames through EngineHost and
 * check the game's pool, timer, animation-event and ray helpers. Counter and Eater are small
 * components built only for these tests. Counter tallies its Prefab hooks, and Eater just carries
 * an event controller. Fresh engine state for each test comes from the GameTest constructor.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>The rules of the game's core classes that every job rests on: pools, timers, the ground ray.</summary>
public class CoreTests : GameTest
{
    /// <summary>
    /// Separate tallies let the pool test tell the hook run when an object is made from the hook
    /// run each time it is taken out.
    /// </summary>
    class Counter : Prefab
    {
        public int created, spawned, updated;
        protected override void OnCreate() => created++;
        protected override void OnSpawn() => spawned++;
        protected override void OnUpdate() => updated++;
    }

    /// <summary>
    /// Has no logic of its own; it exists only to hold the controller that the animation test
    /// registers and plays.
    /// </summary>
    class Eater : MonoBehaviour, IM_EventController
    {
        public RunAnimationEventController M_EventController { get; set; }
    }

    /// <summary>
    /// Waits for GameCenter to exist and report Ready, so each test starts from a settled menu
    /// rather than mid-load.
    /// </summary>
    void Menu() => Boot("Menu", () => GameCenter.instance != null && GameCenter.instance.Game_State == GameState.Ready);

    [Fact]
    public void APooledObjectComesBackWithItsHooksRunAndUpdatesOnlyWhileOut()
    {
        Menu();
        var template = new GameObject("Counter").AddComponent<Counter>();
        // The template stays inactive, which makes the activeSelf check after the first take
        // meaningful.
        template.gameObject.SetActive(false);
        var container = new GameObject("Counters").transform;
        // A capacity of 1 lets the test see the pool run dry: the second take gives null instead
        // of a new object.
        PoolManager.Instance.AddPool(new PoolData("Counter", template, 1, container));

        Counter first = PoolManager.Instance.GetFromPool<Counter>("Counter");
        Assert.True(first.gameObject.activeSelf);
        Assert.Equal((1, 1), (first.created, first.spawned));
        Assert.Null(PoolManager.Instance.GetFromPool<Counter>("Counter")); // the pool holds one
        // Three frames out give three OnUpdate calls. After the object goes back, the count stays
        // at 3 through three more frames, and one frame after the next take it reaches 4.
        EngineHost.Step(3);
        Assert.Equal(3, first.updated);

        PoolManager.Instance.TakeToPool("Counter", first);
        Assert.False(first.gameObject.activeSelf);
        Assert.Same(container, first.transform.parent);
        EngineHost.Step(3);
        Assert.Equal(3, first.updated);

        Counter again = PoolManager.Instance.GetFromPool<Counter>("Counter");
        Assert.Same(first, again);
        // The same object comes back with OnCreate not rerun and OnSpawn run again, so the pair
        // moves from (1, 1) to (1, 2).
        Assert.Equal((1, 2), (again.created, again.spawned));
        EngineHost.Step();
        Assert.Equal(4, again.updated);
    }

    [Fact]
    public void TimersFireOnceOnTimeAndCanBeRemovedFromTheirOwnCallback()
    {
        Menu();
        var timers = MyTimerAction.Instance;
        var fired = new List<string>();
        float start = Time.time;
        // The label records elapsed hundredths of a second, so firing on time at 0.1 s shows as
        // timed@10.
        timers.AddTimingAction(0.1f, null, () => fired.Add("timed@" + Mathf.RoundToInt((Time.time - start) * 100)));
        // Due two frames after registration, hence frame + 2, which puts it ahead of the timed
        // entry in the expected list.
        timers.AddFrameTimeAction(2, () => fired.Add("frame@" + Time.frameCount));
        int frame = Time.frameCount;
        TimeAction self = default;
        int ticks = 0;
        // self is only assigned after AddTimingAction returns, so the lambda reads the handle on
        // its first call and removes its own timer. ticks staying 1 and no "never" entry show that
        // removal from inside a callback works.
        self = timers.AddTimingAction(10, () => { ticks++; timers.RemoveTimingAction(self); }, () => fired.Add("never"));
        EngineHost.Step(20);

        Assert.Equal(new[] { "frame@" + (frame + 2), "timed@10" }, fired);
        Assert.Equal(1, ticks);

        // Unscaled timers keep running while the game is paused.
        Time.timeScale = 0;
        bool real = false;
        timers.AddNoScaleTimeAction(0.1f, () => real = true);
        EngineHost.Step(6);
        Assert.True(real);
    }

    [Fact]
    public void ALoopingStateEnteredAgainFiresItsEventsFromItsFirstPass()
    {
        Menu();
        // a looping eat state with the bridge on it, as the rugby zombie's controller has
        var layer = new RuntimeAnimatorController.Layer { name = "Layer_0", defaultState = "idle" };
        layer.states.Add(new RuntimeAnimatorController.State { name = "idle", loop = true });
        layer.states.Add(new RuntimeAnimatorController.State { name = "eat", loop = true });
        layer.states[1].behaviours.Add(ScriptableObject.CreateInstance<AnimationRunEvent>());
        var go = new GameObject("Eater");
        var animator = go.AddComponent<Animator>();
        animator.runtimeAnimatorController = new RuntimeAnimatorController { layers = { layer } };
        var eater = go.AddComponent<Eater>();
        eater.M_EventController = new RunAnimationEventController(animator, null, 1);
        PrefabCenter.Instance.AddEntity(eater);
        int bites = 0;
        // The event is keyed by the object's instance id at half-way through the eat state. In a
        // one-second loop, 2.7 s passes 0.5, 1.5 and 2.5, which gives three bites.
        eater.M_EventController.Add_AnimationEvent(go.GetInstanceID(), 0.5f, "Layer_0.eat", () => bites++);

        animator.Play("Layer_0.eat");
        EngineHost.StepSeconds(2.7f); // three bites in two and a bit passes of the one-second loop
        Assert.Equal(3, bites);
        animator.Play("Layer_0.idle");
        // One frame in idle leaves the eat state, so the next Play is a fresh entry. Its 0.7 s
        // crosses 0.5 once, taking bites from 3 to 4.
        EngineHost.Step();
        animator.Play("Layer_0.eat");
        EngineHost.StepSeconds(0.7f);
        Assert.Equal(4, bites); // the first pass of the new entry bites as well
    }

    [Fact]
    public void TheRayHelperHitsOnlyTheLayersOfItsMask()
    {
        Menu();
        GameObject Box(string name, string layer, float y)
        {
            var go = new GameObject(name) { layer = LayerMask.NameToLayer(layer) };
            go.transform.position = new Vector3(0, y, 0);
            // A 4 by 1 box spans x from -2 to 2 and sits half a unit above and below its y.
            go.AddComponent<BoxCollider2D>().size = new Vector2(4, 1);
            return go;
        }
        Box("Zombie body", "Zombie", 5);
        Box("Walk_Grass_0", "Ground", 0);

        // With mask 8 the ray from y 20 passes the zombie box at y 5 and stops on the ground box's
        // top: y 0 plus half its height, so 0.5.
        var hit = MyTools.CreateOffsetRaycast2D(new Vector2(0, 20), Vector2.zero, Vector2.down, 100, 8);
        Assert.Equal("Walk_Grass_0", hit.collider.gameObject.name);
        Assert.Equal(0.5f, hit.point.y, 3);
        // At x 10 the ray misses the box's x range of -2 to 2. In the next check, a length of 10
        // from y 20 ends at y 10, above the top at 0.5.
        Assert.False(MyTools.CreateOffsetRaycast2D(new Vector2(10, 20), Vector2.zero, Vector2.down, 100, 8));
        Assert.False(MyTools.CreateOffsetRaycast2D(new Vector2(0, 20), Vector2.zero, Vector2.down, 10, 8));
    }
}
