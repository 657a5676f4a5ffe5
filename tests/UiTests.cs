/*
 * Drives the game from its menu into the endless grass level and checks what a player sees and
 * presses: the HUD, the pause menu, the warning box, hit-stop, combo counting and the bag. Each
 * test begins with StartLevel, which starts the program and passes this test's RunUntil to
 * Play.StartLevel, so every check runs with the player already in control. Between inputs the
 * engine is stepped by frames or seconds, and state is read live through GameCenter.instance and
 * UIManager.Instance.
 */
using System.Linq;
using Global.Save;
using TMPro;
using UnityEngine;
using UnityEngine.InputSystem;
using Xunit;

/// <summary>Starting a level as a player does: the menu's start button, then the walk-in until control.</summary>
static class Play
{
    /// <summary>
    /// runUntil is called with a condition and a cap of 2000, and UiTests passes its own RunUntil,
    /// so this static class can drive the test's stepping loop.
    /// </summary>
    public static void StartLevel(System.Action<System.Func<bool>, int> runUntil)
    {
        Random.InitState(7); // the map's random seed
        // The click is sent only once the menu scene is active and GameCenter reports Ready; the
        // null check comes first, so Game_State is never read before the instance exists.
        runUntil(() => EngineHost.ActiveScene == "Menu" && GameCenter.instance != null && GameCenter.instance.Game_State == GameState.Ready, 2000);
        Program.Click("开始游戏");
        // The wait ends on CanControl, not on the scene name, because the scene loads before the
        // player exists or can move.
        runUntil(() => EngineHost.ActiveScene == "Level_infinite_Grass" && GameCenter.instance.Game_State == GameState.Run
                       && GameCenter.instance.Player != null && GameCenter.instance.Player.CanControl, 2000);
    }

    /// <summary>
    /// First throws when no live object has this exact name, so a renamed HUD element fails the
    /// test at this point.
    /// </summary>
    public static string Text(string name) =>
        EngineHost.LiveObjects().First(go => go.name == name).GetComponent<TMP_Text>().text;
}

/// <summary>The HUD and pause (J36) and the bag in a level (J37).</summary>
public class UiTests : GameTest
{
    /// <summary>
    /// These are read on every use rather than cached, so they follow whichever instance is
    /// current.
    /// </summary>
    GameCenter Center => GameCenter.instance;
    UIManager Ui => UIManager.Instance;

    /// <summary>
    /// Program.Start must run before the shared menu-to-level sequence.
    /// </summary>
    void StartLevel()
    {
        Program.Start();
        Play.StartLevel((c, n) => RunUntil(c, n));
    }

    [Fact]
    public void EscPausesTheLevelAndContinues()
    {
        StartLevel();
        Assert.StartsWith("Seed:", Play.Text("SeedContent"));
        Assert.Equal("$0", Play.Text("Money"));

        Tap("Esc");
        Assert.True(Center.Pause);
        Assert.Equal(0f, Time.timeScale);
        Assert.True(Ui.PauseUI.activeSelf);
        // Pausing also disables the Fire and Jump actions of the input map, not only time.
        Assert.False(Center.M_PlayerInput.Daifu.Fire.enabled);
        Assert.False(Center.M_PlayerInput.Daifu.Jump.enabled);
        string mils = Play.Text("Mils");
        Vector3 at = Center.Player.transform.position;
        // Right is held during the pause; with timeScale at 0, a second of stepping must change
        // neither the Mils text nor the player's position.
        InputHost.SetValue("Horizontal", new Vector2(1, 0));
        EngineHost.StepSeconds(1);
        Assert.Equal(mils, Play.Text("Mils")); // the map stands still
        Assert.Equal(at, Center.Player.transform.position);

        // The second Esc reverses every part of the pause: the flag, the time scale, the menu and
        // the input.
        Tap("Esc");
        Assert.False(Center.Pause);
        Assert.Equal(1f, Time.timeScale);
        Assert.False(Ui.PauseUI.activeSelf);
        Assert.True(Center.M_PlayerInput.Daifu.Fire.enabled);
        // Horizontal still holds (1,0) from before the pause, so one unpaused second must move the
        // player right.
        EngineHost.StepSeconds(1);
        Assert.True(Center.Player.transform.position.x > at.x); // walking again
    }

    [Fact]
    public void GoHomeOnlyWhenNoZombieIsNear()
    {
        StartLevel();
        var spawnner = SingletonServiceLocator.GetService<Spawnner>();
        // A zombie 5 units to the player's right is what makes going home unsafe.
        Zombie zombie = spawnner.SpawnZombie("Normal_Zombie", Center.Player.transform.position + Vector3.right * 5);
        EngineHost.Step(2);

        Tap("Esc");
        // With the zombie near, the home button keeps the scene loaded; the pause menu is replaced
        // by a yellow warning, and time stays at 0.
        Program.Click("回家");
        Assert.Equal("Level_infinite_Grass", EngineHost.ActiveScene);
        Assert.False(Ui.PauseUI.activeSelf); // the pause menu closed...
        Assert.True(Ui.messageBox.gameObject.activeSelf); // ...for the warning, which holds the game
        Assert.Equal("现在还不安全!", Ui.messageBox._tmpText.text);
        Assert.Equal(Color.yellow, Ui.messageBox._tmpText.color);
        Assert.Equal(0f, Time.timeScale);
        // The box closes by itself within 1.1 s even though timeScale is 0; closing it clears the
        // pause and sets the text back to white.
        EngineHost.StepSeconds(1.1f); // real seconds
        Assert.False(Ui.messageBox.gameObject.activeSelf);
        Assert.False(Center.Pause);
        Assert.Equal(Color.white, Ui.messageBox._tmpText.color);

        foreach (Zombie near in Object.FindObjectsOfType<Zombie>()) near.Dispose(); // it and any other one
        EngineHost.Step(2);
        Tap("Esc");
        Program.Click("回家");
        // With no zombie near, the same press reaches the menu within 5 steps, and time runs
        // again.
        RunUntil(() => EngineHost.ActiveScene == "Menu", 5);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void AMessageClosedBeforeItsTimeGivesTheGameBack()
    {
        StartLevel();
        // Showing a message pauses the game on its own, so closing it by hand before its 5 s must
        // undo the pause, the time scale and the input.
        Ui.messageBox.Show("现在还不安全!", 5);
        Assert.True(Center.Pause);
        Ui.messageBox.Close();
        Assert.False(Ui.messageBox.gameObject.activeSelf);
        Assert.False(Center.Pause);
        Assert.Equal(1f, Time.timeScale);
        Assert.True(Center.M_PlayerInput.Daifu.Fire.enabled);
    }

    [Fact]
    public void HitStopAndCombosRunOnTheirOwnClocks()
    {
        StartLevel();
        // Lagframe drops the time scale to 0.1; after 0.12 s of stepping it is back at 1.
        Center.Lagframe(0.1f, 0.1f);
        Assert.Equal(0.1f, Time.timeScale, 3);
        EngineHost.StepSeconds(0.12f);
        Assert.Equal(1f, Time.timeScale);
        // While paused, a hit-stop must leave the time scale at 0 rather than raise it to 0.1.
        Center.Pause = true;
        Center.Lagframe(0.1f, 0.1f); // no hit-stop while paused
        Assert.Equal(0f, Time.timeScale);
        Center.Pause = false;

        // SetComboKill returns the running count: 1, then 2 three frames later. The next 5 frames
        // add nothing, because only kills count. After a further 0.4 s the window has closed, so
        // the next kill starts again at 1.
        Assert.Equal(1, Center.SetComboKill("Normal_Zombie"));
        EngineHost.Step(3);
        Assert.Equal(2, Center.SetComboKill("Normal_Zombie"));
        EngineHost.Step(5);
        Assert.Equal(2, Center.GetComboKill("Normal_Zombie")); // kills, not frames
        EngineHost.StepSeconds(0.4f);
        Assert.Equal(0, Center.GetComboKill("Normal_Zombie")); // the window ran out
        Assert.Equal(1, Center.SetComboKill("Normal_Zombie"));
    }

    [Fact]
    public void BagKeyShowsTheBagAndAnEntryUsesItsItem()
    {
        // The save is written before the level starts, so the bag loads with these two entries in
        // this order.
        ES3.Save("BagData", new BagData { items = { new SlotItemData("霰弹枪", 20), new SlotItemData("chocolate", 5) } });
        StartLevel();
        Assert.False(Ui.bag.gameObject.activeSelf);

        Tap("Bag");
        Assert.True(Ui.bag.gameObject.activeSelf);
        UiItem[] entries = Ui.bag.GetComponentsInChildren<UiItem>();
        Assert.Equal(new[] { "霰弹枪", "chocolate" }, entries.Select(e => e.Title.text));

        entries[1].Button.onClick.Invoke(); // the chocolate's entry uses it (J09)
        // Using the chocolate removes it from the bag data, and the list is rebuilt with one
        // entry.
        Assert.Equal(new[] { "霰弹枪" }, GameDataManager.Instance.BagData.items.Select(i => i.itemId));
        Assert.Single(Ui.bag.GetComponentsInChildren<UiItem>());

        // The first Esc opens the pause menu over the bag.
        Tap("Esc");
        Tap("Esc"); // continue hides the bag
        Assert.False(Ui.bag.gameObject.activeSelf);
    }
}
