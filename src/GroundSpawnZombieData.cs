using System;
using System.Collections.Generic;

// The JSON shape of StreamingAssets/ZombieData/ZombieSpawnDatas.json (JsonUtility: public fields).

/// <summary>
/// The zombies one ground type spawns between two map distances (ZombieData/ZombieSpawnDatas.json).
/// </summary>
[Serializable]
public class GroundSpawnZombieData
{
    public string groundName;
    public int startDistance;
    public int overDistance;
    public List<ZombieSpawnData> zombieSpawnDatas = new List<ZombieSpawnData>();
}

[Serializable]
public class GroundSpawnZombieDataList
{
    public List<GroundSpawnZombieData> AllGroundSpawnZombieDataList = new List<GroundSpawnZombieData>();
}

/// <summary>
/// One candidate zombie of a ground's spawn data ("无" = spawn nothing).
/// </summary>
[Serializable]
public struct ZombieSpawnData
{
    public string spawnZombieType;
    public StartPos startPos;
    public SpawnWeight spawnWeight;
    public SpawnAmountDelta spawnAmountDelta;
    /// <summary>
    /// Chance of each single spawn roll.
    /// </summary>
    public float zombieSpawnProbability;

    /// <summary>
    /// From MinDistance on the entry counts; its weight and count reach their end values
    /// MaxDistance later.
    /// </summary>
    [Serializable]
    public struct StartPos
    {
        public int MinDistance;
        public int MaxDistance;
    }

    [Serializable]
    public struct SpawnWeight
    {
        public float from;
        public float to;
    }

    [Serializable]
    public struct SpawnAmountDelta
    {
        public int FromMinCount;
        public int FromMaxCount;
    }
}
