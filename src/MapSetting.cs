/*
 * Asset that holds the map's settings: background, seeding, terrain locking, start distance, audio
 * strength and zombie spawning.
 */
using NaughtyAttributes;
using UnityEngine;
using UnityEngine.Serialization;


[CreateAssetMenu(fileName = "data", menuName = "ScriptableObject/MapSetting", order = 0)]
public class MapSetting : ScriptableObject
{
    public bool Test;
    [Label("是否开启背景")] public bool IsOpenBackGround;
    [Label("是否随机种子")] public bool IsRandomSeed;
    /// <summary>
    /// FormerlySerializedAs keeps the values that were saved under the field name LockGround.
    /// </summary>
    [ FormerlySerializedAs("LockGround"),Label("是否锁定地形")] public bool  IsLockGround;
    [ShowIf("IsLockGround")] public Ground.GroundType LoackGroundType ;
    [Label("开始距离")] public int BeginDistance;
    public float AudioStrenth;
    [Label("地面是否生成僵尸")] public bool IsGroundSpawnZombie = true;
    [Label("是否生成僵尸阵型")]public bool IsSpawnDecZombie = true;
    [ShowIf("IsRandomSeed")] public int MapSeed = -1;
    /// <summary>
    /// The field is not saved in the asset, so it starts at 0.01 every time.
    /// </summary>
    [System.NonSerialized]
    public float MapSacle = 0.01f;
}
