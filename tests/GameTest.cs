using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.InputSystem;

/// <summary>
/// Each test starts the game as the host does, on a clean engine and an empty save folder.
/// </summary>
public abstract class GameTest : IDisposable
{
    protected readonly List<string> Log = new List<string>();
    readonly string saves = Path.Combine(Path.GetTempPath(), "zombie-saves-" + Guid.NewGuid().ToString("N"));

    protected GameTest()
    {
        EngineHost.Reset();
        EngineHost.Output = Log.Add;
        EngineHost.PersistentDataPath = saves;
        EngineHost.StreamingAssetsPath = null;
        Scenes.DebugMode = false;
    }

    /// <summary>Starts at LoadDataScenes and runs frames until the scene is loaded and the condition holds.</summary>
    protected void Boot(string scene, Func<bool> until = null, int maxFrames = 2000)
    {
        Program.Start();
        RunUntil(() => EngineHost.ActiveScene == scene && (until == null || until()), maxFrames);
    }

    protected void RunUntil(Func<bool> condition, int maxFrames = 2000)
    {
        for (int i = 0; i < maxFrames && !condition(); i++) EngineHost.Step();
        if (!condition()) throw new TimeoutException("not reached; log:\n" + string.Join("\n", Log));
    }

    protected static Welvavel Player => GameCenter.instance.Player;

    protected static Spawnner Spawner => SingletonServiceLocator.GetService<Spawnner>();

    /// <summary>Presses an action of PlayerInput for some frames, then releases it.</summary>
    protected static void Tap(string action, int hold = 1)
    {
        InputHost.Press(action);
        EngineHost.Step(hold);
        InputHost.Release(action);
        EngineHost.Step();
    }

    /// <summary>A Normal_Zombie spawned by the game's Spawnner dx units right of the player, a few frames on.</summary>
    protected static Zombie ZombieAhead(float dx)
    {
        var z = Spawner.SpawnZombie("Normal_Zombie", Player.transform.position + Vector3.right * dx);
        EngineHost.Step(5);
        return z;
    }

    /// <summary>What the zombie's limbs have left.</summary>
    protected static float Health(Zombie z) => z.GetComponentsInChildren<limbs>(true).Sum(l => l.CurrentHealth);

    public void Dispose()
    {
        EngineHost.Reset();
        EngineHost.Output = Console.WriteLine;
        if (Directory.Exists(saves)) Directory.Delete(saves, true);
    }
}
