using System;
using System.Collections.Generic;
using UnityEngine;

// The JSON shapes of StreamingAssets/ZombieData (read and written with JsonUtility, so public
// fields only).

/// <summary>
/// One kind of zombie: its pool name, the equipment it spawns with and the sun it gives.
/// </summary>
[Serializable]
public class ZombieType
{
    public string name;
    public string gameobjectname;
    public List<string> equipments = new List<string>();
    public int sunscore;
}

/// <summary>
/// ZombieData/ZombieTypes.json.
/// </summary>
[Serializable]
public class ZombieTypeList
{
    public List<ZombieType> ZombieTypes = new List<ZombieType>();
}

/// <summary>
/// One zombie line-up, a file of ZombieData/ZombieDec/.
/// </summary>
[Serializable]
public struct ZombieDecData
{
    public bool AimPlayer;
    public List<AZombieDec> allAZombieDecData;
}

/// <summary>
/// One group of a line-up: RandAmounts.x..RandAmounts.y zombies of a type at an offset.
/// </summary>
[Serializable]
public struct AZombieDec
{
    public string ZombieType;
    public List<string> equipments;
    public Vector2Int RandAmounts;
    public Vector3 OffsetPos;
}

/// <summary>
/// ZombieData/ZombieDecFileList.json: the line-up file names.
/// </summary>
[Serializable]
public class ZombieDecFileListForJson
{
    public List<string> files = new List<string>();
}

/// <summary>
/// A line-up and the map distance it spawns at.
/// </summary>
[Serializable]
public struct ZombieDecDataHaveDistance
{
    public int WillSpawnDistance;
    public string ZombieDecDataName;
}

/// <summary>
/// ZombieData/ZombieDecDataHaveDistanceListForJson.json.
/// </summary>
[Serializable]
public class ZombieDecDataHaveDistanceListForJson
{
    public List<ZombieDecDataHaveDistance> allZombieDecDataHaveDistance = new List<ZombieDecDataHaveDistance>();
}
