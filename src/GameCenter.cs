/*
 * Drives a scene's lifetime from one MonoBehaviour. Start picks one of three coroutines by the
 * active scene name. Each coroutine registers services with SingletonServiceLocator in a fixed
 * order and polls until each loader reports its data ready. In a play scene, GameInit then spawns
 * the player, places it on the first ground piece and walks it in before enabling input. Update
 * runs a one-shot action while the state is Run, and raises the scaled update event, which drives
 * the combo timer, only from Ready onward and when not paused. On destroy or quit, teardown saves
 * achievements, resets input and tweens and clears the locator.
 */
using Global;
using Global.Save;
using System.Collections;
using System.Collections.Generic;
using DarkTonic.MasterAudio;
using UnityEngine;
using UnityEngine.SceneManagement;
using DG.Tweening;
using Global.Action;
using NaughtyAttributes;
using UnityEngine.UI;
using UnityEngine.Events;
using Com.LuisPedroFonseca.ProCamera2D;

/// <summary>
/// 用于负责控制游戏总体运作
/// </summary>

public class GameCenter : MonoBehaviour
{
    /// <summary>
    /// Assigned in Start, so it stays null until a GameCenter has run Start; a later GameCenter
    /// overwrites it.
    /// </summary>
    public static GameCenter instance;
    [System.NonSerialized]
    public Welvavel Player;
    /// <summary>
    /// One-shot callback: Update invokes it and then clears it only while the state is Run, so
    /// anything appended in other states waits until the game runs.
    /// </summary>
    public System.Action AppendNextAction;
    public ProCamera2DShake CameraShake;
    public ProCamera2D proCamera2D;
    public ProCamera2DNumericBoundaries proCamera2DNumericBoundaries;
    /// <summary>
    /// Raised by Update only from Ready onward and while not paused. GameInitMenu and GameInit
    /// replace it with a new instance, so listeners on an earlier instance are not carried over.
    /// </summary>
    public EventTemplate UpdateEvent;
    /// <summary>
    /// Raised every frame whatever the state or pause flag.
    /// </summary>
    public EventTemplate NoScaleUpdateEvent;
    /// <summary>
    /// Seconds a combo entry stays alive after its last kill; each new kill resets the entry's
    /// timer to this value.
    /// </summary>
    [SerializeField] private float momentkillMaxtime = 0.3f;
    private bool pasue;
    /// <summary>
    /// Maps a combo name to (kill count, seconds left). ComboKillUpDate counts the time down and
    /// removes the entry once it goes below zero.
    /// </summary>
    Dictionary<string, (int, float)> CombieKills = new Dictionary<string, (int, float)>();
    /// <summary>
    /// Adds one kill to the named combo and restarts its window. Example: two calls within 0.3 s
    /// return 1, then 2. A call after the entry has expired and been removed starts again at 1.
    /// </summary>
    public int SetComboKill(string name)
    {     
        if (CombieKills.TryGetValue(name, out var data))
        {
            (int, float) NewData = (data.Item1 + 1, momentkillMaxtime);
            CombieKills[name] = NewData;
            MyDebug.Log(string.Format("ComboName:{0},Combo:{1}", name, NewData.Item1));
            return NewData.Item1;
        }
        else
        {
            CombieKills.Add(name, (1, momentkillMaxtime));
            return 1;
        }
    }
    /// <summary>
    /// Reads the count without touching the timer; returns 0 for names never set or already
    /// removed.
    /// </summary>
    public int GetComboKill(string name)
    {
        if (CombieKills.TryGetValue(name, out var data))
        {
            return data.Item1;
        }
        else
        {
            return 0;
        }
    }
    /// <summary>
    /// Runs from UpdateEvent, so combo timers freeze while paused or before Ready. Keys are
    /// gathered first and changed afterwards because a Dictionary cannot be modified while it is
    /// enumerated. An entry loses the frame time on one pass and is removed on a later pass, once
    /// it reads below zero, so expiry lags by at least one frame.
    /// </summary>
    void ComboKillUpDate()
    {
        List<string> SetPasueComboName = new List<string>();
        List<string> RemoveName = new List<string>();
        foreach (var item in CombieKills)
        {
            if (item.Value.Item2 > 0)
            {
                SetPasueComboName.Add(item.Key);
            }
            else if (item.Value.Item2 < 0)
            {
                RemoveName.Add(item.Key);
            }
        }
        foreach (var item in SetPasueComboName)
        {
            var Data = CombieKills[item];
            CombieKills[item] = (Data.Item1, Data.Item2 - Time.deltaTime);
        }
        foreach (var item in RemoveName)
        {
            CombieKills.Remove(item);
        }
    }
    /// <summary>
    /// Setting true stops scaled time and disables the fire, jump and melee actions. Setting false
    /// restores a time scale of 1, re-enables those actions and closes the message box. The old
    /// value is not checked, so setting false also cancels any slow motion from Lagframe.
    /// </summary>
    public bool Pause
    {
        get
        {
            return pasue;
        }
        set
        {

            if (value)
            {
                Time.timeScale = 0f;
                M_PlayerInput.Daifu.Fire.Disable();
                M_PlayerInput.Daifu.Jump.Disable();
                M_PlayerInput.Daifu.Melee.Disable();
                pasue = true;
            }
            else
            {
                Time.timeScale = 1f;
                M_PlayerInput.Daifu.Fire.Enable();
                M_PlayerInput.Daifu.Jump.Enable();
                M_PlayerInput.Daifu.Melee.Enable();
                MessageBox.Instance.Close();
                pasue = false;
            }
        }
    }
    private GameState gameState;
    public GameState Game_State
    {
        get
        {
            return gameState;
        }
        set
        {
            gameState = value;
        }
    }

    public bool DebugMode = false;
    /// <summary>
    /// Created in Start; disposed and recreated on destroy and on quit.
    /// </summary>
    public PlayerInput M_PlayerInput { get; set; }
    private float begintime;
    private int MaxCombo;
    /// <summary>
    /// Editor button: writes a starting-items list holding one item name to the StartingItems JSON
    /// under PlayerSetting.
    /// </summary>
    [Button("SaveJson",enabledMode:EButtonEnableMode.Always)]
    public void SaveJson()
    {
        SpawnData.ItemsListForeJson itemsListForeJson = new SpawnData.ItemsListForeJson();
        itemsListForeJson.ItemNames = new List<string>();
        itemsListForeJson.ItemNames.Add("霰弹枪");
        JsonManager.WriteJson(itemsListForeJson, "PlayerSetting/StartingItems.json");

    }
    /// <summary>
    /// Input is created before the scene check, so every branch has it. The loading scene and the
    /// menu each run their own coroutine and return; any other scene gets the full GameInit.
    /// </summary>
    void Start()
    {
        instance = this;
        M_PlayerInput = new PlayerInput();
        string sceneName = SceneManager.GetActiveScene().name;
        if (sceneName.Equals("LoadDataScenes"))
        {
            StartCoroutine(LoadDataScenens());
            return;
        }
        else if (sceneName.Equals("Menu"))
        {
            StartCoroutine(GameInitMenu());
            return;
        }

        StartCoroutine(GameInit());

    }

    // Update is called once per frame
    void Update()
    {

        if (Game_State == GameState.Run)
        {
            AppendNextAction?.Invoke();
            AppendNextAction = null;
        }
        // Relies on GameState's ordering: any state at or after Ready counts as started.
        if (Game_State >= GameState.Ready && !Pause)
            UpdateEvent?.TriggerEvent();
        NoScaleUpdateEvent?.TriggerEvent();

    }




    /// <summary>
    /// Loading-screen path: needs a GameObject named Slider with a Slider component. It registers
    /// the core services in order, advances the slider in fixed steps from 0.1 to 1 while waiting
    /// on each loader in fixed-update steps, then loads the Menu scene.
    /// </summary>
    IEnumerator LoadDataScenens()
    {
        Slider slider = GameObject.Find("Slider").GetComponent<Slider>();

        SingletonServiceLocator.CreateSingletonServiceLocator();
        SingletonServiceLocator.RegisterService<MyDebug>();
        // MyDebug is registered first, so its instance exists before Enable is set and before
        // later steps log.
        MyDebug.instance.Enable = DebugMode;
        SingletonServiceLocator.RegisterService<PoolManager>();
        slider.value = 0.1f;
        SingletonServiceLocator.RegisterService<PrefabCenter>();
        slider.value = 0.2f;
        SingletonServiceLocator.RegisterService<ItemManager>();
        slider.value = 0.3f;
        MyDebug.Log("readingItemManger.....");
        // ItemManager counts as loaded once GetAllItemInstace returns non-null; ZombieManager and
        // GameDataManager are waited on through ready flags instead.
        while (SingletonServiceLocator.GetService<ItemManager>().GetAllItemInstace() == null)
        {
            yield return new WaitForFixedUpdate();
        }
        slider.value = 0.4f;
        MyDebug.Log("readingItemMangerComplete.....");

        SingletonServiceLocator.RegisterService<ZombieManager>();
        slider.value = 0.5f;
        MyDebug.Log("readingZombieManager.....");
        while (!SingletonServiceLocator.GetService<ZombieManager>().IsRead)
        {
            yield return new WaitForFixedUpdate();
        }
        slider.value = 0.6f;
        MyDebug.Log("readinZombieManagerComplete.....");

        SingletonServiceLocator.RegisterService<GameDataManager>();
        slider.value = 0.7f;
        while (!GameDataManager.IsRead)
        {
            yield return new WaitForFixedUpdate();
        }
        slider.value = 1f;
        SceneManager.LoadScene("Menu");
    }

    /// <summary>
    /// Menu path: the same loading chain without the slider, plus Spawnner and MyTimerAction. The
    /// state becomes Ready only at the end, which lets UpdateEvent start firing.
    /// </summary>
    IEnumerator GameInitMenu()
    {
        UpdateEvent = new EventTemplate();
        NoScaleUpdateEvent = new EventTemplate();
        SingletonServiceLocator.CreateSingletonServiceLocator();
        SingletonServiceLocator.RegisterService<MyDebug>();
        MyDebug.instance.Enable = DebugMode;
        SingletonServiceLocator.RegisterService<PoolManager>();
        SingletonServiceLocator.RegisterService<PrefabCenter>();
        SingletonServiceLocator.RegisterService<ItemManager>();
        MyDebug.Log("readingItemManger.....");
        while (SingletonServiceLocator.GetService<ItemManager>().GetAllItemInstace() == null)
        {
            yield return new WaitForFixedUpdate();
        }
        MyDebug.Log("readingItemMangerComplete.....");

        SingletonServiceLocator.RegisterService<ZombieManager>();

        MyDebug.Log("readingZombieManager.....");
        while (!SingletonServiceLocator.GetService<ZombieManager>().IsRead)
        {
            yield return new WaitForFixedUpdate();
        }
        MyDebug.Log("readinZombieManagerComplete.....");
        SingletonServiceLocator.RegisterService<GameDataManager>();
        while (!GameDataManager.IsRead)
        {
            yield return new WaitForFixedUpdate();
        }
        SingletonServiceLocator.RegisterService<Spawnner>(true);
        SingletonServiceLocator.RegisterService<MyTimerAction>(true);
        // Yields once more before the state is marked Ready.
        yield return new WaitForSeconds(0);
        gameState = GameState.Ready;
    }

    /// <summary>
    /// Play-scene path. It waits for UIManager.Instance, hides the UI and reads the camera
    /// components from the main camera before loading services, so that camera must carry
    /// ProCamera2D and ProCamera2DShake.
    /// </summary>
    IEnumerator GameInit()
    {


        while (UIManager.Instance == null)
        {
            yield return new WaitForFixedUpdate();
        }
        UIManager.Instance.HideAll();
        proCamera2D = Camera.main.GetComponent<ProCamera2D>();
        CameraShake = Camera.main.GetComponent<ProCamera2DShake>();
        UpdateEvent = new EventTemplate();
        NoScaleUpdateEvent = new EventTemplate();
        SingletonServiceLocator.CreateSingletonServiceLocator();
        SingletonServiceLocator.RegisterService<MyDebug>();
        MyDebug.instance.Enable = DebugMode;
        SingletonServiceLocator.RegisterService<PoolManager>();
        SingletonServiceLocator.RegisterService<PrefabCenter>();
        SingletonServiceLocator.RegisterService<ItemManager>();
        MyDebug.Log("readingItemManger.....");
        while (SingletonServiceLocator.GetService<ItemManager>().GetAllItemInstace() == null)
        {
            yield return new WaitForFixedUpdate();
        }
        MyDebug.Log("readingItemMangerComplete.....");

        SingletonServiceLocator.RegisterService<ZombieManager>();
        MyDebug.Log("readingZombieManager.....");
        while (!SingletonServiceLocator.GetService<ZombieManager>().IsRead)
        {
            yield return new WaitForFixedUpdate();
        }
        MyDebug.Log("readinZombieManagerComplete.....");
        SingletonServiceLocator.RegisterService<GameDataManager>();
        while (!GameDataManager.IsRead)
        {
            yield return new WaitForFixedUpdate();
        }
        SingletonServiceLocator.GetService<GameDataManager>().JudgeIsAllEmpty();
        // Ready is set before the gameplay services are registered, so UpdateEvent listeners can
        // run while this coroutine still waits on ground spawn data and the map.
        gameState = GameState.Ready;
        //初始化其他需要
        SingletonServiceLocator.RegisterService<Spawnner>(true);
        SingletonServiceLocator.RegisterService<MyTimerAction>(true);
        SingletonServiceLocator.RegisterService<InputCenter>(true);
        SingletonServiceLocator.RegisterService<LayerSelector>(true);
        if (SingletonServiceLocator.GetService<Spawnner>() == null)
            MyDebug.Log("spawnernull");

        // Ground spawn data must be non-null before MapSpawn is registered.
        SingletonServiceLocator.RegisterService<GroundSpawnZombieManager>();
        while (SingletonServiceLocator.GetService<GroundSpawnZombieManager>().GetAllGroundSpawnZombieDataInstance() == null)
        {
            yield return new WaitForFixedUpdate();
        }
        SingletonServiceLocator.RegisterService<MapSpawn>(true);


        //产生玩家
        Player = SingletonServiceLocator.GetService<Spawnner>().SpawnItem("勇敢的戴夫") as Welvavel;
        // The player was spawned by item name through Spawnner and cast to Welvavel; from here the
        // camera follows its transform.
        proCamera2D.AddCameraTarget(Player.transform);
        //产生地图
        while (!SingletonServiceLocator.GetService<MapSpawn>().IsReadyMapSapwn)
        {
            yield return new WaitForFixedUpdate();
        }
        // After the map is ready and 10 more frames pass, a ray is cast 100 units down at the
        // ground layer, starting 40 units above the first ground piece. The player is placed 30 units left of
        // the hit and walked 35 units right over 3 seconds, ending 5 units right of it.
        MyTimerAction.Instance.AddFrameTimeAction(10, () =>
        {
            var hit=MyTools.CreateOffsetRaycast2D(SingletonServiceLocator.GetService<MapSpawn>().GetFirstGround().transform.position + Vector3.up * 40, Vector2.zero, Vector2.down, 100, Tag.ground);
            var pos = hit.point;
            Player.transform.position = pos + Vector2.left * 30;
            // The player starts holding the item named by this string, wrapped as a slot item.
            Player.SetGun(new SlotItemData("拳头"));

            // The UI, hidden at the start of GameInit, reappears only once the player is placed.
            UIManager.Instance.ShowAll();
            // During the 3 s move, the Move animator float is held at 0.8 on every update so the
            // walk animation plays. Input is enabled, the player readied and the brain counter
            // built only in OnComplete.
            Player.transform.DOMove(Player.transform.position + Vector3.right * 35,3)
            .OnUpdate(() =>
            {
                Player.M_EventController.m_animator.SetFloat("Move", 0.8f);
            })
            .OnComplete(() =>
            {
                M_PlayerInput.Enable();
                Player.Ready();
                ShowBrainsAmount(Player.CurrentHealth);
            });
        });

        // These lines run right after the frame action is scheduled, without waiting for it, so
        // the state is Run and the combo timer is registered while the intro walk is still
        // pending.
        begintime = Time.time;
        Game_State = GameState.Run;
        #region 注册事件
        UpdateEvent.AddListener(ComboKillUpDate);
        #endregion
        // Goes through the setter, so the time scale becomes 1 and the fire, jump and melee
        // actions are enabled here, before the full input enable in the walk's OnComplete.
        instance.Pause = false;

        // Debug mode fills the bag with a fixed list of item names.
        if (DebugMode)
        {
            GameDataManager gameDataManager = SingletonServiceLocator.GetService<GameDataManager>();
            gameDataManager.AddBagItem(new SlotItemData("霰弹枪"));
            gameDataManager.AddBagItem(new SlotItemData("吉他"));
            gameDataManager.AddBagItem(new SlotItemData("冰冻罗非鱼"));
            gameDataManager.AddBagItem(new SlotItemData("武士刀"));
            gameDataManager.AddBagItem(new SlotItemData("手榴弹"));
            gameDataManager.AddBagItem(new SlotItemData("Rpg"));
            gameDataManager.AddBagItem(new SlotItemData("冲锋枪"));
            gameDataManager.AddBagItem(new SlotItemData("大肠"));
            gameDataManager.AddBagItem(new SlotItemData("小推车"));
            gameDataManager.AddBagItem(new SlotItemData("汽油罐"));
        }

    }
    /// <summary>
    /// Editor button that destroys the locator instance with the same true argument used on quit.
    /// </summary>
    [Button("清除意外退出的缓存", EButtonEnableMode.Always)]
    public void 清除缓存()
    {
        SingletonServiceLocator.DestroyInstance(true);
    }
    /// <summary>
    /// Disables input and the UI object, then reloads the active scene; reloading destroys this
    /// object, which runs the OnDestroy teardown.
    /// </summary>
    public void GameRestart()
    {
        M_PlayerInput.Disable();
        UIManager.Instance.gameObject.SetActive(false);
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }
    /// <summary>
    /// Hit-stop: sets the time scale to frame for time seconds of unscaled time, then restores 1
    /// unless a pause began meanwhile. The defaults give a scale of 0.1 for 0.01 s. It is skipped
    /// while paused so it cannot undo the pause's zero time scale.
    /// </summary>
    public void Lagframe(float time = 0.01f, float frame = 0.1f)
    {
        if (!Pause)
        {
            Time.timeScale = frame;
            MyTimerAction.Instance.AddNoScaleTimeAction(time, () =>
            {
                if (!Pause)
                {
                    Time.timeScale = 1;
                }
            }
            );
        }
    }

    /// <summary>
    /// Opens an external web page in the default browser.
    /// </summary>
    public void GotoPelbevexSpace()
    {
        Application.OpenURL("https://creator.example/space");
    }

    public GameObject UI_Brain_Prefab;
    public GameObject UI_Brain_Group;
    /// <summary>
    /// Shows one brain icon per 20 health, rounded up and clamped to 0..100: 50 health gives
    /// ceil(2.5) = 3 icons, and 0 or less gives none. Old icons are destroyed and the group is
    /// rebuilt on each call; Unity defers Destroy, so the old icons remain until the end of the
    /// frame.
    /// </summary>
    public void ShowBrainsAmount(float Health)
    {
        int amount = Mathf.Clamp(Mathf.CeilToInt(Health / 20), 0, 100);
        List<Transform> children = new List<Transform>();
        for (int i = 0; i < UI_Brain_Group.transform.childCount; i++)
        {
            children.Add(UI_Brain_Group.transform.GetChild(i));
        }
        foreach (var child in children)
        {
            Destroy(child.gameObject);
        }
        for (int i = 0; i < amount; i++)
        {
            Instantiate(UI_Brain_Prefab, UI_Brain_Group.transform);
        }
    }
    /// <summary>
    /// Plays a named sound group at the player's position.
    /// </summary>
    public void GameComplete()
    {
        MasterAudio.PlaySound3DAtVector3("过关", Player.transform.position);
    }
    /// <summary>
    /// Set by OnApplicationQuit so that the OnDestroy Unity calls afterwards skips a second
    /// teardown.
    /// </summary>
    private bool isquitgame;
    private Sequence sequence;
    private float lagtime;
    /// <summary>
    /// Scene-change teardown: saves achievements, swaps in fresh input, kills all tweens, returns
    /// pooled objects and destroys the locator with false. Skipped when quitting, because
    /// OnApplicationQuit has already done this.
    /// </summary>
    public void OnDestroy()
    {
        if (!isquitgame)
        {
            GameDataManager.Instance.SaveAchiveMent();
            M_PlayerInput?.Dispose();
            M_PlayerInput = new PlayerInput();
            DG.Tweening.DOTween.KillAll();
            SingletonServiceLocator.GetService<PoolManager>()?.TakeToPoolAll();
            SingletonServiceLocator.DestroyInstance(false);
        }
    }
    /// <summary>
    /// Quit teardown: like OnDestroy, but it also sets isquitgame, calls DestroyService and
    /// destroys the locator with true.
    /// </summary>
    void OnApplicationQuit()
    {
        //执行销毁操作
        GameDataManager.Instance.SaveAchiveMent();
        M_PlayerInput?.Dispose();
        M_PlayerInput=new PlayerInput();
        isquitgame = true;
        DG.Tweening.DOTween.KillAll();
        SingletonServiceLocator.GetService<PoolManager>()?.TakeToPoolAll();
        SingletonServiceLocator.DestroyService();
        SingletonServiceLocator.DestroyInstance(true);
    }
    public void QuitGame()
    {
        Application.Quit();

    }

    /// <summary>
    /// Coroutine helper that runs action after time seconds of scaled time, so it stalls while
    /// paused at a time scale of 0; it must be started with StartCoroutine.
    /// </summary>
    public IEnumerator 延迟执行(float time, UnityAction action)
    {
        yield return new WaitForSeconds(time);
        action();
    }

    /// <summary>
    /// Clears the player's control, hit and caught flags and allows jumping again.
    /// </summary>
    public void ResitPlayerState()
    {
        Player.CanControl = false;
        Player.getattacked = false;
        Player.BeCaughted = false;
        Player.CanJump = true;
    }
}
