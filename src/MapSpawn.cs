/*
 * Builds an endless side-scrolling map around the player. Each frame it appends pooled walk-ground
 * segments ahead of the player and disposes those left behind, then places background, foreground,
 * decorations, items and scheduled zombie groups against the newest segment. A segment's ground
 * type comes from Perlin values sampled with MapDistance and MapSeed. The shared System.Random is
 * reseeded from MapDistance + MapSeed for every new segment, so a seed and distance give the same
 * draws. Setup runs as a coroutine that loads saved settings, waits for the game centre and
 * player, then hooks Update and the walk callback; Update returns early until IsReadyMapSapwn is
 * set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using static MyTools;
using Global.Save;
using Unity.VisualScripting;

public class MapSpawn
{
    /// <summary>
    /// Resolved through the service locator on every access rather than held in a field.
    /// </summary>
    public static MapSpawn Instance { get => SingletonServiceLocator.GetService<MapSpawn>(); }
    /// <summary>
    /// Loaded in MapSpawnInit; SpawnOther reads its SpawnDatasContainer for every new walk segment.
    /// </summary>
    public SpawnData _SpawnItemSetting { get; private set; }
    private MapSetting _mapSetting;
    /// <summary>
    /// The far background now shown; EquipBackground replaces it only when the ground type under
    /// the player changes.
    /// </summary>
    public FarBack_Ground nowGround { get; private set; }

    public float Seedmulti { get; private set; } = 1f;
    /// <summary>
    /// Kept as the setting's value unless that value is -1, in which case MapSpawnInit replaces it
    /// with a random value in [-100000, 100000).
    /// </summary>
    public int MapSeed { get; private set; } = 98724;
    public float MapScale { get; set; } = 0.01f;
    /// <summary>
    /// Walk segments added so far, on top of the configured start distance; it seeds the random
    /// source, feeds the Perlin sample and decides when queued zombie groups are due.
    /// </summary>
    public int MapDistance { get; private set; }

    public bool IsSpawnDecZombie { get; private set; }
    public bool IsGroundSpawnZombie { get; private set; }
    public bool OpenBackGround { get; private set; }

    /// <summary>
    /// x and y hold the lowest and highest numeric values of Ground.GroundType, the span the Perlin
    /// value is mapped onto.
    /// </summary>
    private Vector3 Ground_Type_Min_Max;
    //Default pos
    public Vector3 WalkGroundBegin_Pos { get; private set; }
    /// <summary>
    /// Reseeded in SpawnWalkGround; SpawnBackGround and SpawnForeGround keep drawing from it every
    /// frame between reseeds. It is null until the first segment exists, and those callers return
    /// early while no segment exists.
    /// </summary>
    private System.Random randomSystem;
    public bool randomMapSeed { get; private set; }
    public bool LockGround { get; private set; }
    public Ground.GroundType LoackGroundType { get; private set; }
    public bool IsReadyMapSapwn { get; private set; }

    //存储不同地板的生成count
    private List<Walk_Ground> Grounds = new List<Walk_Ground>();
    /// <summary>
    /// Maps a pool prefix such as "Walk_Grass" to the number of numbered variants found for it;
    /// only positive counts are stored.
    /// </summary>
    private Dictionary<string, int> Grounds_Amount = new Dictionary<string, int>();
    /// <summary>
    /// Kept in spawn order, so the oldest decoration sits at index 0, where RemoveDecGround looks.
    /// </summary>
    private List<Dec_Ground> dec_Grounds = new List<Dec_Ground>();
    private List<Back_Ground> back_Grounds = new List<Back_Ground>();
    private List<Fore_Ground> fore_Grounds = new List<Fore_Ground>();
    private AirWall airwall;
    private MyRandom _myRandom = new MyRandom();
    /// <summary>
    /// Spawned items tracked so RemoveOtherItem can dispose them once they are far from the newest
    /// segment.
    /// </summary>
    private List<Transform> OtherItem;
    //记录所有需要生成的僵尸阵容信息,按照WillSpawnDistance从队列中出队
    private Queue<ZombieDecDataHaveDistance> ZombieDecDataHaveDistance;
    /// <summary>
    /// Setup is asynchronous; nothing spawns until the coroutine finishes and sets IsReadyMapSapwn.
    /// </summary>
    public MapSpawn()
    {
        CoroutineRunner.Instance.StartCoroutine(MapSpawnInit());
    }
    IEnumerator MapSpawnInit()
    {

        // Each setting prefers the value saved with ES3 and falls back to the asset in Resources
        // when nothing is saved.
        _SpawnItemSetting = ES3.Load<SpawnData>("SpawnItemSetting", Resources.Load<SpawnData>("SpawnItemSetting/SpawnItemSetting"));
        var maaspawnSetting = Resources.Load<MapSetting>("Setting/MapSetting/MapSetting_Game");
        _mapSetting = ES3.Load<MapSetting>("MapSetting", maaspawnSetting);

        MapScale = _mapSetting.MapSacle;

        IsSpawnDecZombie = _mapSetting.IsSpawnDecZombie;
        IsGroundSpawnZombie = _mapSetting.IsGroundSpawnZombie;

        OpenBackGround = _mapSetting.IsOpenBackGround;
        // -1 asks for a fresh random seed; the seed in use is shown in the UI either way.
        if (_mapSetting.MapSeed == -1)
        {
            randomMapSeed = true;
        }
        if (!randomMapSeed)
        {
            MapSeed = _mapSetting.MapSeed;
        }
        else
        {
            MapSeed = UnityEngine.Random.Range(-100000, 100000);
        }

        UIManager.Instance.SetSeedText(MapSeed);
        LockGround = _mapSetting.IsLockGround;
        if (LockGround)
        {
            LoackGroundType = _mapSetting.LoackGroundType;
        }

        airwall = GameObject.Find("AirWall").GetComponent<AirWall>();
        OtherItem = new List<Transform>();
        //计算地表类型的最大与最小值
        Ground_Type_Min_Max.x = (int)Enum.GetValues(typeof(Ground.GroundType)).Cast<Ground.GroundType>().Min();
        Ground_Type_Min_Max.y = (int)Enum.GetValues(typeof(Ground.GroundType)).Cast<Ground.GroundType>().Max();
        //设定最左边第0段的位置
        WalkGroundBegin_Pos = Vector3.left * 5;
        // Puts the first segment's start at x = FollowPlayerOffset.x - 10 and y = -6; an offset of
        // 12 gives x = 2.
        WalkGroundBegin_Pos = new Vector3(WalkGroundBegin_Pos.x + airwall.FollowPlayerOffset.x - 5, -6, WalkGroundBegin_Pos.z);

        MapDistance += Mathf.Clamp(-10, 0, 10000000);
        // The first segment's seed and noise sample start from the configured begin distance.
        MapDistance += _mapSetting.BeginDistance;
        // Polls once per fixed update until the game centre and its player exist, since both are
        // dereferenced below.
        while (GameCenter.instance == null)
        {

            yield return new WaitForFixedUpdate();
        }
        while (GameCenter.instance.Player == null)
        {
            yield return new WaitForFixedUpdate();
        }
        _player = GameCenter.instance.Player;
        // The walk callback is attached through AppendNextAction, so background switching starts
        // only when the game centre runs that action.
        GameCenter.instance.AppendNextAction += () =>
       {
           _player.onUpdateEvent += OnPlayerWalk;
       };
        // Copies the zombie manager's scheduled groups into a queue that SpawnZombieDec consumes
        // in order.
        ZombieDecDataHaveDistance = new Queue<ZombieDecDataHaveDistance>(SingletonServiceLocator.GetService<ZombieManager>().GetallZombieDecDataHaveDistance());
        GameCenter.instance.UpdateEvent.AddListener(Update);
        // Set last, so Update does nothing until the player, queue and air wall are in place.
        IsReadyMapSapwn = true;
    }



    Welvavel _player;
    /// <summary>
    /// Casts a ray down at the player to find the ground collider beneath. Pooled names follow
    /// "Layer_Type_Index", so the part after the first "_" is the ground type: "Walk_Grass_2" gives
    /// Grass.
    /// </summary>
    void OnPlayerWalk()
    {
        var hitinfo = MyTools.CreateOffsetRaycast2D(_player.transform.position, Vector2.up, Vector2.down, 10, Tag.ground, -16776961, 16711935);
        if (hitinfo)
        {
            if (hitinfo.collider.gameObject.name.Contains("_"))
            {
                var groundtype = Enum.Parse<Ground.GroundType>(hitinfo.collider.gameObject.name.Split("_")[1]);
                // Only a change of ground type swaps the background, so walking across many
                // segments of one type fetches it once.
                if (nowGround == null || (nowGround.groundType != groundtype))
                {
                    EquipBackground(groundtype);
                }
            }
        }
    }
    /// <summary>
    /// Retires the old far background before taking the matching "BackGround_{type}" object from
    /// the pool; OpenBackGround is passed through to Show.
    /// </summary>
    private void EquipBackground(Ground.GroundType groundtype)
    {
        if (nowGround != null)
        {
            nowGround.Disappear();
        }
        nowGround = PoolManager.Instance.GetFromPool<FarBack_Ground>($"BackGround_{groundtype}");
        nowGround.Show(groundtype, OpenBackGround);
    }
    /// <summary>
    /// Probes the pool for "{name}_0", "{name}_1" and so on, stopping at the first missing index,
    /// so only an unbroken run from 0 is counted: a gap at _2 hides _3 and later.
    /// </summary>
    private void AddGroundIndex<T>(string gameobj_name) where T : Component
    {
        int i = 0;
        while (PoolManager.Instance.JudgeFromPool<T>($"{gameobj_name}_{i}"))
        {
            i++;
        }
        // A zero count is not cached, so a prefix without prefabs is probed again on every call.
        if (i > 0)
        {
            Grounds_Amount.Add(gameobj_name, i);
        }
    }
    /// <summary>
    /// Returns the number of numbered variants for a prefix, or -1 when there are none; callers
    /// treat -1 as nothing to spawn for that layer and type.
    /// </summary>
    private int GetGroundIndex<T>(string gameobj_name) where T : Component
    {
        if (!Grounds_Amount.ContainsKey(gameobj_name))
        {
            this.AddGroundIndex<T>(gameobj_name);
        }
        if (Grounds_Amount.ContainsKey(gameobj_name) && Grounds_Amount[gameobj_name] > 0)
        {
            return Grounds_Amount[gameobj_name];
        }
        return -1;
    }
    /// <summary>
    /// Runs on GameCenter's update event. Background and foreground run before the walk ground, so
    /// they follow the segment added in the previous frame.
    /// </summary>
    void Update()
    {
        if (!IsReadyMapSapwn)
        {
            return;
        }
        SpawnBackGround();
        SpawnWalkGround();
        SpawnForeGround();
        RemoveDecGround();
        RemoveOtherItem();

        UIManager.Instance.SetMils(MapDistance);
    }
    /// <summary>
    /// Converts the segment count to the displayed distance: 120 segments give 600.
    /// </summary>
    public int GetNowMile()
    {
        return MapDistance * 5;
    }
    public void AddOtherItem(Transform aim)
    {
        OtherItem.Add(aim);
    }
    /// <summary>
    /// Disposes tracked items lying more than 200 units left of the newest walk segment, or more
    /// than 200 units above or below it.
    /// </summary>
    public void RemoveOtherItem()
    {
        //需要啥回收啥
        List<(int instanceid, int index)> removeOtherItem = new List<(int instanceid, int index)>();
        for (int i = 0; i < OtherItem.Count; i++)
        {
            if (GetFarest_W_GroundPosition().x - OtherItem[i].transform.position.x > 200
            || MyTools.GetAbs(GetFarest_W_GroundPosition().y - OtherItem[i].transform.position.y) > 200)
            {
                removeOtherItem.Add((OtherItem[i].gameObject.GetInstanceID(), i));
                continue;
            }

        }

        // Removing from the highest index down keeps the stored indices valid; removing index 2
        // before index 5 would shift the item at 5 down to 4.
        removeOtherItem = removeOtherItem.OrderByDescending(p => p.index).ToList();
        // Disposal goes through PrefabCenter's entity for the instance id; an entity whose prefab
        // is not IDispose is only dropped from the list.
        foreach (var i in removeOtherItem)
        {
            (PrefabCenter.Instance.GetEntity(i.instanceid).prefab as IDispose)?.Dispose();
            OtherItem.RemoveAt(i.index);
        }
    }

    /// <summary>
    /// Checks up to ten times per frame and each check looks only at index 0, so once the front
    /// decoration is within 70 units of the player, the remaining checks remove nothing.
    /// </summary>
    void RemoveDecGround()
    {
        //每帧执行10份
        for (int ii = 0; ii < 10; ii++)
        {
            //超过此距离就回收
            if (dec_Grounds.Count > 0 && _player.transform.position.x - dec_Grounds[0].transform.position.x > 70)
            {
                dec_Grounds[0].Dispose();
                dec_Grounds.RemoveAt(0);
            }

        }
    }

    /// <summary>
    /// For each numbered decoration variant of the newest segment's type, draws how many copies to
    /// try from the variant's RandMaxCount range, then keeps each copy with probability
    /// SpawnProblity at the segment's position.
    /// </summary>
    void SpawnDecGround()
    {

        //select Randomselect decorate
        Walk_Ground nowground = GetFarest_W_Ground();
        if (nowground == null)
        {
            return;
        }
        string right_groundname = Ground.Ground_Layer_Type.Dec.ToString() + "_" + nowground.groundType.ToString();

        int max_ground_layer = GetGroundIndex<Dec_Ground>(right_groundname);
        if (max_ground_layer == -1)
        {
            return;
        }
        for (int geti = 0; geti < max_ground_layer; geti++)
        {
            string full_name = $"{right_groundname}_{geti}";
            // One instance is fetched before the count is known so that its RandMaxCount and
            // SpawnProblity can be read; the first loop pass reuses it.
            Dec_Ground decroate = PoolManager.Instance.GetFromPool<Dec_Ground>(full_name);
            List<Dec_Ground> needCollectDeseredObject = new List<Dec_Ground>();//处理结束后需要回收的
            var randomCount = MyTools.MyMath.Remap(randomSystem.Next(0, 99), 0, 99, decroate.RandMaxCount.x, decroate.RandMaxCount.y);
            for (int i = 0; i < randomCount; i++)
            {
                double rand1 = randomSystem.NextDouble();
                // Passes after the first take a fresh pooled copy.
                if (i != 0)
                {
                    decroate = PoolManager.Instance.GetFromPool<Dec_Ground>(full_name);
                }
                //根据地形生成装饰效果
                if (rand1 < decroate.SpawnProblity)
                {
                    decroate.transform.position = nowground.transform.position;
                    dec_Grounds.Add(decroate);
                    // One draw sets both scale and sorting layer, so a layer choice comes with a
                    // matching size; the second draw only feeds the colour offset.
                    if (decroate.CanSelectLayer.Count > 0)
                    {
                        //用一个随机数赋值给装饰的大小和透明度
                        int randomValue1 = randomSystem.Next(0, 100);
                        int randomvalue2 = MyTools.MyMath.RemapInt(randomValue1, 0, 99, 0, decroate.CanSelectLayer.Count - 1);
                        //装饰的生成透明度通过二维随机数的另一个的数来选择随机
                        int randomvalue3 = randomSystem.Next(0, 100);

                        Vector2 color_offset_for_dec = new Vector2(randomValue1, randomvalue3);
                        float randoScalemulti = MyTools.MyMath.Remap(randomValue1, 0, 99, decroate.Offset_Scale.x, decroate.Offset_Scale.y);
                        decroate.transform.localScale = decroate.Default_Scale + Vector3.one * randoScalemulti;
                        decroate.SetSortingLayerId(decroate.CanSelectLayer[randomvalue2], color_offset_for_dec);
                    }
                    continue;

                }
                //超出概率的部分
                if (decroate != null)
                {
                    needCollectDeseredObject.Add(decroate);
                    continue;
                }


            }
            // Rejected copies are disposed once the loop ends.
            foreach (var i in needCollectDeseredObject)
            {
                i.Dispose();
            }
            // With a zero count the loop never ran, so the instance fetched up front is disposed
            // here.
            if (randomCount == 0)
            {
                decroate.Dispose();
            }
        }
    }
    /// <summary>
    /// Keeps a chain of background pieces under the walk ground. At most one piece per frame is
    /// disposed, once its right edge is more than 60 units behind the player. A new piece is
    /// appended when the newest walk segment lies more than half the last piece's width past that
    /// piece's right edge.
    /// </summary>
    void SpawnBackGround()
    {
        if (back_Grounds.Count > 0 &&
                       (_player.transform.position.x - back_Grounds[0].RightPos.position.x) > 60)
        {
            back_Grounds[0].Dispose();
            back_Grounds.RemoveAt(0);
        }

        Walk_Ground nowground = GetFarest_W_Ground();
        if (nowground == null)
        {
            return;
        }
        string right_groundname = Ground.Ground_Layer_Type.Back.ToString() + "_" + nowground.groundType.ToString();

        int max_ground_layer = GetGroundIndex<Back_Ground>(right_groundname);
        if (max_ground_layer == -1)
        {
            return;
        }
        // A draw in 0 to 99 is mapped onto the variant indices 0 to max - 1.
        int RandombackIndex = randomSystem.Next(0, 100);
        int aim_ground_layer = MyTools.MyMath.RemapInt(RandombackIndex, 0, 99, 0, max_ground_layer - 1);
        string full_name = $"{right_groundname}_{aim_ground_layer}";

        if (nowground != null && max_ground_layer != -1)
        {
            var pos = nowground.transform.position;
            // The first piece goes at the segment; later pieces wait until the ground has run past
            // the end of the chain.
            if (back_Grounds.Count == 0 || pos.x - back_Grounds[back_Grounds.Count - 1].Distance / 2 >
                   back_Grounds[back_Grounds.Count - 1].RightPos.position.x)
            {
                try
                {
                    Back_Ground g_ = PoolManager.Instance.GetFromPool<Back_Ground>(full_name);
                    if (back_Grounds.Count == 0)
                    {
                        g_.transform.position = nowground.transform.position + g_.Offset;
                    }
                    else
                    {
                        // Butts the new piece against the last one: last right edge, minus the
                        // last offset, plus half the new width, plus the new offset. A right edge
                        // at x 30, a new Distance of 20 and zero offsets give a centre at x 40.
                        g_.transform.position = back_Grounds[back_Grounds.Count - 1].RightPos.position -
                                            back_Grounds[back_Grounds.Count - 1].Offset + Vector3.right * (g_.Distance / 2) + g_.Offset;
                    }
                    g_.SetSortingLayerId(g_.aim_Ground_Layer);
                    back_Grounds.Add(g_);
                }
                catch
                {
                    // Any failure while fetching or placing is logged with the chosen name and
                    // draw and then swallowed, so that frame adds no piece.
                    MyDebug.Log("full_name:" + full_name + "max_ground_layer:" + max_ground_layer.ToString() + "RandombackIndex:" + RandombackIndex.ToString());
                }
            }

        }
    }
    /// <summary>
    /// Same chaining as SpawnBackGround, applied to the foreground with its own list and the pool
    /// prefix "Fore_{type}".
    /// </summary>
    void SpawnForeGround()
    {
        if (fore_Grounds.Count > 0 &&
                       (_player.transform.position.x - fore_Grounds[0].RightPos.position.x) > 60)
        {
            fore_Grounds[0].Dispose();
            fore_Grounds.RemoveAt(0);
        }

        //select Randomselect decorate
        Walk_Ground nowground = GetFarest_W_Ground();
        if (nowground == null)
        {
            return;
        }
        string right_groundname = Ground.Ground_Layer_Type.Fore.ToString() + "_" + nowground.groundType.ToString();

        int max_ground_layer = GetGroundIndex<Fore_Ground>(right_groundname);
        if (max_ground_layer == -1)
        {
            return;
        }
        int RandomForeIndex = randomSystem.Next(0, 100);
        int aim_ground_layer = MyTools.MyMath.RemapInt(RandomForeIndex, 0, 99, 0, max_ground_layer - 1);
        string full_name = $"{right_groundname}_{aim_ground_layer}";
        if (nowground != null && max_ground_layer != -1)
        {
            try
            {
                var pos = nowground.transform.position;

                if (fore_Grounds.Count == 0 || pos.x - fore_Grounds[fore_Grounds.Count - 1].Distance / 2 >
                       fore_Grounds[fore_Grounds.Count - 1].RightPos.position.x)
                {
                    Fore_Ground g_ = PoolManager.Instance.GetFromPool<Fore_Ground>(full_name);
                    if (fore_Grounds.Count == 0)
                    {
                        g_.transform.position = nowground.transform.position + g_.Offset;
                    }
                    else
                    {
                        g_.transform.position = fore_Grounds[fore_Grounds.Count - 1].RightPos.position -
                                            fore_Grounds[fore_Grounds.Count - 1].Offset + Vector3.right * (g_.Distance / 2) + g_.Offset;
                    }
                    g_.SetSortingLayerId(g_.aim_Ground_Layer);
                    fore_Grounds.Add(g_);
                }

            }
            catch
            {
                MyDebug.Log("full_name:" + full_name + "max_ground_layer:" + max_ground_layer.ToString() + "RandomForeIndex:" + RandomForeIndex.ToString());
            }
        }
    }
    /// <summary>
    /// Adds at most one walk segment per frame while the newest is under 80 units ahead of the
    /// player, and removes the leftmost once it is over 80 units behind.
    /// </summary>
    void SpawnWalkGround()
    {

        if (GetFarest_W_GroundPosition().x - _player.transform.position.x < 80)
        {
            // Reseeding from MapDistance + MapSeed ties every draw for this segment, and for the
            // layers and items placed on it, to the seed and the distance.
            randomSystem = new System.Random(MapDistance + MapSeed);
            var perlinrandom = GetPerlinRandom();
            // Two Perlin values are combined as tens and units: [3, 7] gives 37.
            int dis = perlinrandom[0] * 10 + perlinrandom[1];
            Ground.GroundType aim_Grondtype;
            if (!LockGround)
            {
                // The value is stretched to -20..120 and clamped back to 0..100, then mapped onto
                // the enum's numeric span from Ground_Type_Min_Max.
                dis = Mathf.Clamp(MyTools.MyMath.RemapInt(dis, 0, 100, -20, 120), 0, 100);
                dis = MyTools.MyMath.RemapInt(dis, 0, 99, Ground_Type_Min_Max.x, Ground_Type_Min_Max.y);
                if (!Enum.TryParse<Ground.GroundType>(dis.ToString(), out aim_Grondtype)) { aim_Grondtype = Ground.GroundType.Grass; }


            }
            else
            {
                // With the lock on, every segment uses the configured type and the Perlin value
                // goes unused.
                aim_Grondtype = LoackGroundType;
            }

            string right_name = Ground.Ground_Layer_Type.Walk.ToString() + "_" + aim_Grondtype.ToString();
            // A type with no "Walk_{type}_0" prefab adds nothing this frame.
            int ground_layerMax = GetGroundIndex<Walk_Ground>(right_name);
            if (ground_layerMax == -1)
                return;
            // The variant index is drawn in 0 to max - 1; Add_W_Ground resets it to 0 when the
            // type differs from the previous segment.
            Add_W_Ground(aim_Grondtype, randomSystem.Next(0, ground_layerMax));

            // These run after the segment is added, so GetFarest_W_Ground inside them returns the
            // new segment.
            SpawnOther();
            SpawnDecGround();
            SpawnZombieDec();

        }

        // With no segments the fallback x of -40 is compared, and Remove_W_Ground then does
        // nothing.
        if (_player.transform.position.x - GetLeft_W_GroundPostion().x > 80)
        {
            Remove_W_Ground(0);
        }

    }
    List<int> GetPerlinRandom(int count = 5)
    {
        // MapDistance grows by one per segment, so each new segment passes a different first
        // coordinate.
        return MyTools.MyMath.GetPerlinRandom(new Vector2(MapDistance + MapSeed, MapSeed), new Vector2(MapScale, 0), new Vector2(30, MapSeed), count, Seedmulti);

    }
    /// <summary>
    /// Takes the chosen walk segment from the pool and places it flush against the newest one's
    /// right edge, or at WalkGroundBegin_Pos for the first. It then increments MapDistance and
    /// calls Execute.
    /// </summary>
    void Add_W_Ground(Ground.GroundType groundType, int index)
    {
        string right_name = Ground.Ground_Layer_Type.Walk.ToString() + "_" + groundType.ToString();
        //max_Index不等于-1才能执行
        int max_Index = GetGroundIndex<Walk_Ground>(right_name);
        if (max_Index == -1)
            return;

        var now_gamd_walk = GetFarest_W_Ground();
        // Variants other than 0 are used only when continuing the same type, so every change of
        // type starts at variant 0.
        if (now_gamd_walk == null || now_gamd_walk.groundType != groundType)
        {
            index = 0;
        }
        var gameObject_ =
        PoolManager.Instance.GetFromPool<Walk_Ground>($"{right_name}_{index}");

        Vector3 groundpos = WalkGroundBegin_Pos;
        if (now_gamd_walk != null)
        {

            groundpos = now_gamd_walk.RightPos.position;
        }
        // A right edge at x 10, Distance 8 and zero offset give a centre at x 14; y is then fixed
        // at -6 plus the offset's y, so segments share one baseline.
        var instance_pos = groundpos + Vector3.right * gameObject_.Distance / 2 + gameObject_.Offset;
        instance_pos.y = -6 + gameObject_.Offset.y;
        gameObject_.transform.position = instance_pos;

        Grounds.Add(gameObject_);
        MapDistance++;
        gameObject_.Execute();
    }
    //获取游戏世界地面最右边的段段
    Walk_Ground GetFarest_W_Ground()
    {
        if (Grounds.Count <= 0)
            return null;
        return Grounds[Grounds.Count - 1];

    }
    /// <summary>
    /// Counts back from the newest segment: index 0 is the last, 1 the one before it. The guard
    /// needs more than index + 1 segments, so with 5 segments index 1 gives Grounds[3] and index 4
    /// returns null.
    /// </summary>
    public Walk_Ground GetBefore_W_GroundFormIndex(int index)
    {
        if (Grounds.Count <= index + 1)
            return null;
        return Grounds[Grounds.Count - (index + 1)];
    }
    //获取游戏世界地面最右边的段段的位置
    Vector3 GetFarest_W_GroundPosition()
    {

        Walk_Ground aim = GetFarest_W_Ground();
        if (aim == null)
        {
            // Fallback while empty; against it SpawnWalkGround adds the first segment as soon as
            // the player's x exceeds -120.
            return new Vector3(-40, -6, 0);
        }
        return aim.transform.position;
    }
    Vector3 GetLeft_W_GroundPostion()
    {
        if (GetLeft_W_Ground() == null)
        {
            return new Vector3(-40, -6, 0);
        }
        return Grounds[0].transform.position;
    }
    public Walk_Ground GetFirstGround()
    {
        return Grounds[0];
    }
    Walk_Ground GetLeft_W_Ground()
    {
        if (Grounds.Count <= 0)
            return null;
        return Grounds[0];
    }
    /// <summary>
    /// An index outside the list does nothing.
    /// </summary>
    void Remove_W_Ground(int index)
    {
        if (Grounds.Count > index)
        {
            Grounds[index].Dispose();
            Grounds.RemoveAt(index);
        }
    }
    [Serializable]
    public struct GroundRemapBgData
    {
        public Ground.GroundType groundType; public Sprite background;
    }
    /// <summary>
    /// Spawns the next queued group once MapDistance reaches its WillSpawnDistance. When the queue
    /// is empty it schedules a random group instead, so scheduling and spawning happen on separate
    /// segment additions.
    /// </summary>
    void SpawnZombieDec()
    {
        if (!IsSpawnDecZombie)
        {
            return;
        }

        if (ZombieDecDataHaveDistance.Count > 0)
        {
            var zombieDecDataHaveDistance = ZombieDecDataHaveDistance.Peek();
            // Captured now and passed to every delayed spawn that targets the player.
            int _playerinstance = GameCenter.instance.Player.gameObject.GetInstanceID();


            if (MapDistance >= zombieDecDataHaveDistance.WillSpawnDistance)
            {
                ZombieDecData willspawn = SingletonServiceLocator.GetService<ZombieManager>()
                .GetzombieDecDataIntance(ZombieDecDataHaveDistance.Dequeue().ZombieDecDataName);
                var frameTimeCount = 5;

                MyDebug.Log($"僵尸名字:{zombieDecDataHaveDistance.ZombieDecDataName}");
                for (int i = 0; i < willspawn.allAZombieDecData.Count; i++)
                {
                    AZombieDec aim = willspawn.allAZombieDecData[i];
                    // The +1 makes RandAmounts inclusive: (2, 4) yields 2, 3 or 4 zombies.
                    int amount_ = randomSystem.Next(aim.RandAmounts.x, aim.RandAmounts.y + 1);
                    MyDebug.Log($"僵尸生成数量:{amount_}");
                    for (int j = 0; j < amount_; j++)
                    {
                        // Copied so that each closure keeps its own value; a for loop shares j
                        // across its passes.
                        int j_copy = j;

                        // Each zombie is delayed one frame more than the one before, starting at 5
                        // and continuing across entries, so three zombies land on frames 5, 6 and
                        // 7.
                        MyTimerAction.Instance.AddFrameTimeAction(frameTimeCount, () =>
                        {
                            // The position is computed when the action runs: the newest segment at
                            // that moment, 5 units up, plus the entry offset, minus 2 units of x
                            // per copy.
                            var zombieAimEquipment = SingletonServiceLocator.GetService<Spawnner>().
                            SpawnZombie(aim.ZombieType, GetFarest_W_GroundPosition() + Vector3.up * 5 + aim.OffsetPos + Vector3.left * j_copy * 2);

                            foreach (var equipmentName in aim.equipments)
                            {
                                zombieAimEquipment.AddEquipment(equipmentName);
                            }

                            if (willspawn.AimPlayer)
                            {
                                zombieAimEquipment.SetAim(_playerinstance);
                            }
                        });
                        frameTimeCount++;
                    }
                }
                return;
            }
        }
        else
        {
            var allzombiedatahaveDis = SingletonServiceLocator.GetService<ZombieManager>().GetallZombieDecDataHaveDistance();
            // Next(5, 20) excludes 20, so the group comes due 5 to 19 segments later.
            ZombieDecDataHaveDistance zombieDecDataHaveDistance = new ZombieDecDataHaveDistance()
            {
                WillSpawnDistance = MapDistance + randomSystem.Next(5, 20),
                ZombieDecDataName = allzombiedatahaveDis[randomSystem.Next(0, allzombiedatahaveDis.Count)].ZombieDecDataName
            };
            ZombieDecDataHaveDistance.Enqueue(zombieDecDataHaveDistance);
            Debug.Log($"WillSpawnDistance:{zombieDecDataHaveDistance.WillSpawnDistance}:{zombieDecDataHaveDistance.ZombieDecDataName}");
        }
    }

    /// <summary>
    /// For each spawn list, picks by weight one entry among those matching the newest segment's
    /// ground type, then spawns it with that entry's probability near the segment.
    /// </summary>
    void SpawnOther()
    {
        List<SpawnData.SpawnDatasList> allDatas = _SpawnItemSetting.SpawnDatasContainer;
        Ground.GroundType groundtype = GetFarest_W_Ground().groundType;
        //生成物体
        for (int i = 0; i < allDatas.Count; i++)
        {
            //筛选出地形符合生成地形设定的子集然后根据权重选出index
            SpawnData.ASpawnData[] spawnSpecialDatas = allDatas[i].SpawnDatas.Where(p => p.spawnGroundType.Equals(groundtype)).ToArray();
            // Lists with no entry for this ground type are skipped.
            if (spawnSpecialDatas.Length == 0)
            {
                continue;
            }
            float[] weights_ = spawnSpecialDatas.Select(p => p.weight).ToArray();

            int index = MyTools.MyMath.GetRandomFromWeights(randomSystem.Next(0, 10000), weights_);
            //符合转化率生成
            SpawnData.ASpawnData obj = spawnSpecialDatas[index];

            if (randomSystem.NextDouble() <= obj.spawnProbility)
            {
                //生成物体名
                var classobj = SingletonServiceLocator.GetService<Spawnner>().SpawnItem(obj.spawnName);
                try
                {
                    // (NextDouble - 0.5) * 10 spreads items up to 5 units either side of the
                    // segment position plus offset.
                    classobj.transform.position = GetFarest_W_GroundPosition() + obj.offsetPos + new Vector3((float)randomSystem.NextDouble() - .5f, 0, 0) * 10;
                    classobj.transform.rotation = Quaternion.identity;
                    if (classobj is IFuelAble ifuleable)
                    {
                        if (classobj is ISlotItemDataSave iitemsavedata)
                        {
                            // Fuelable items with slot data get a new amount from _myRandom, not
                            // the seeded source, using weights 0.7, 0.2 and 0.1 over ranges up to
                            // 30, 60 and 100; the fuel is then set from that amount.
                            iitemsavedata.SetSlotItemData(new Global.Save.SlotItemData(iitemsavedata.slotItemData.itemId, iitemsavedata.slotItemData.Price,
                            (int)_myRandom.GetWeightedRandom(new MyRandom.Range(0, 30, 0.7f), new MyRandom.Range(0, 60, 0.2f), new MyRandom.Range(0, 100, 0.1f)))
                            );
                            ifuleable.SetFuel(iitemsavedata.slotItemData.Amount);
                        }
                    }
                    // Items that are both IGravity and IEquipMent spawn with gravity switched off.
                    if (classobj is IGravity && classobj is IEquipMent)
                    {
                        ((IGravity)classobj).HaveGravity = false;
                    }
                }
                catch (Exception)
                {
                    // Logs whether the spawner returned null and rethrows, ending this pass and
                    // the decoration and zombie steps after it in SpawnWalkGround.
                    Debug.Log($"get:{classobj == null},spawnthing:{obj.spawnName}");
                    throw;
                }
                // Tracked so that RemoveOtherItem disposes it later.
                OtherItem.Add(classobj.transform);
            }
        }

    }
}
