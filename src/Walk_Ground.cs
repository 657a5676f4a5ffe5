/*
 * Pooled walkable ground segment that spawns zombies according to map distance. At pool creation
 * it loads the spawn tables for its groundType and caches its edge markers and width. Execute
 * keeps the tables whose distance window covers MapDistance and passes each table's reached
 * entries to SpawnZombie. SpawnZombie computes weights at once and defers the pick and the
 * spawning to GameCenter's next-action hook. Random here is System.Random.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DarkTonic.MasterAudio;
using DG.Tweening;
using NaughtyAttributes;
using UnityEngine;
using UnityEngine.Events;
using Random = System.Random;

public class Walk_Ground : Ground<Walk_Ground>
{
    [HideInInspector] public Transform LeftPos;

    [HideInInspector] public Transform RightPos;

    private GroundSpawnZombieData[] spawnZombieGroundDatas;
    public GroundType groundType;
    public float Distance;
    private List<float> wights;

    /// <summary>
    /// Deferred closures read this field when they run, so they use whichever generator the latest
    /// Execute stored.
    /// </summary>
    private Random _random;
    private MapSpawn mapSpawn;

    [SoundGroupAttribute] public string OnPlayerFootSound;

    public override void OnCreatedInPool()
    {
        base.OnCreatedInPool();
        spawnZombieGroundDatas = GameDataManager.Instance.GetGroundSpawnZombieData(groundType.ToString());
        LeftPos = transform.GetChild(0);
        RightPos = transform.GetChild(1);
        Distance = MyTools.GetAbs(RightPos.position.x - LeftPos.position.x);
        mapSpawn = MapSpawn.Instance;
    }

    public void Execute()
    {
        if (!mapSpawn.IsGroundSpawnZombie) return;
        var currentDistance = mapSpawn.MapDistance;
        // Both ends are inclusive: a table with startDistance 100 and overDistance 300 is kept at
        // distances 100 and 300, but not at 301.
        var groundSpawnZombieDatas = spawnZombieGroundDatas.Where(p =>
        {
            // 检查当前距离是否在范围内
            return p.startDistance <= currentDistance && !(p.overDistance < currentDistance);
        }).ToArray();
        MyDebug.Log(string.Format("spawnZombieGroundDatas:{0},spawnZombieGroundDatas:{1}",
            spawnZombieGroundDatas.Length, groundSpawnZombieDatas.Length));
        _random = new Random(mapSpawn.MapDistance + MapSpawn.Instance.MapSeed);
        foreach (var groundSpawnZombieData in groundSpawnZombieDatas)
        {
            var zombieSpawnDataHaveDistance = groundSpawnZombieData.zombieSpawnDatas.Where(p =>
            {
                // 检查当前距离是否在范围内
                return mapSpawn.MapDistance >= p.startPos.MinDistance &&
                       !(mapSpawn.MapDistance > groundSpawnZombieData.overDistance);
            }).ToArray();
            MyDebug.Log(string.Format("willspawn:{0}", zombieSpawnDataHaveDistance.Length));
            SpawnZombie(zombieSpawnDataHaveDistance, groundSpawnZombieData.overDistance);
        }
    }

    private void SpawnZombie(ZombieSpawnData[] willSpawnZombie, int maxdistance)
    {
        MyDebug.Log(string.Format("ZombieSpawnData:{0}", willSpawnZombie.Length));
        if (willSpawnZombie.Length == 0)
        {
            return;
        }

        // Each weight passes the distance travelled past MinDistance, clamped to 0..MaxDistance,
        // to Remap with the spawnWeight bounds. For example, distance 150, MinDistance 100 and
        // MaxDistance 200 give an input of 50.
        var weights = willSpawnZombie.Select(x => MyTools.MyMath.Remap(
                Mathf.Clamp(mapSpawn.MapDistance - x.startPos.MinDistance, 0, x.startPos.MaxDistance),
                0, x.startPos.MaxDistance,
                x.spawnWeight.from, x.spawnWeight.to))
            .ToArray();
        // The player's x is read now, at scheduling time, and compared with the ground's x when
        // the action runs; grounds at or left of that x spawn nothing.
        var playerPositionX = GameCenter.instance.Player.transform.position.x;
        GameCenter.instance.AppendNextAction += () =>
        {
            if (transform.position.x <= playerPositionX) return;
            // One entry is picked per queued action, from the weights and a seed of MapDistance
            // plus MapSeed.
            var indexZombie = MyTools.MyMath.GetRandomFromWeights(mapSpawn.MapDistance + mapSpawn.MapSeed, weights);
            var wszombie = willSpawnZombie[indexZombie];
            if (wszombie.spawnZombieType.Equals("无"))
            {
                return;
            }

            // The count remaps MapDistance over 0 to overDistance, clamped to the entry's
            // MaxDistance, between FromMinCount and FromMaxCount. The int cast in the loop drops
            // the fraction.
            var maxCount = MyTools.MyMath.Remap(mapSpawn.MapDistance,
                0, Mathf.Clamp(maxdistance, 0, wszombie.startPos.MaxDistance),
                wszombie.spawnAmountDelta.FromMinCount,
                wszombie.spawnAmountDelta.FromMaxCount);
            MyDebug.Log(string.Format("zombiename:{0},maxCount:{1}", wszombie.spawnZombieType, maxCount));
            for (var i = (int)maxCount;
                 i > 0;
                 i--)
            {
                // Each further zombie needs another successful roll, and the first failure ends
                // the loop. With probability 0.5 and a count of 3, all three spawn only if three
                // rolls in a row pass.
                if (_random.NextDouble() > wszombie.zombieSpawnProbability)
                {
                    return;
                }

                // Grounds whose names contain "roof" spawn 20 units above their position, queued
                // with AddFrameTimeAction(3) instead of 1.
                if (gameObject.name.Contains("roof"))
                {
                    MyTimerAction.Instance.AddFrameTimeAction(3, () =>
                    {
                        MyDebug.Log("WillSpawnZombielenth: " + willSpawnZombie.Length + ", indexZombie: " +
                                    indexZombie + ", zombieType: " + wszombie.spawnZombieType);
                        var spos = transform.position;
                        spos += Vector3.up * 20f;
                        SingletonServiceLocator.GetService<Spawnner>().SpawnZombie(wszombie.spawnZombieType,
                            spos);
                    });
                }
                else
                {
                    MyTimerAction.Instance.AddFrameTimeAction(1, () =>
                    {
                        MyDebug.Log("WillSpawnZombielenth: " + willSpawnZombie.Length + ", indexZombie: " +
                                    indexZombie + ", zombieType: " + wszombie.spawnZombieType);
                        // Random x offset within half the width on either side: Distance 8 gives
                        // Next(-400, 400), which is -4.00 to 3.99 units.
                        var spos = transform.position +
                                   Vector3.right * (float)_random.Next(-(int)(Distance * 100) / 2,
                                       (int)(Distance * 100) / 2) / 100;
                        spos += Vector3.up * 3f;
                        SingletonServiceLocator.GetService<Spawnner>().SpawnZombie(wszombie.spawnZombieType,
                            spos);
                    });
                }
            }
        };
    }
}
