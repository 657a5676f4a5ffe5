/*
 * ScriptableObject asset holding named lists of spawn entries. Each entry has an item name, ground
 * type, weight, probability and position offset.
 */
using System.Collections.Generic;
using System.Linq;
using NaughtyAttributes;
using UnityEngine;


[CreateAssetMenu(fileName = "SpawnData", menuName = "ScriptableObject/SpawnData")]
public class SpawnData : ScriptableObject
{
    public List<SpawnDatasList> SpawnDatasContainer;


    /// <summary>
    /// Feeds the spawnName dropdown with item names from the saved item manager, skipping any item
    /// whose types include "fx".
    /// </summary>
    private List<string> GetSpawn()
    {
        return Global.Save.ItemManager.GetItems().Where(p => !p.types.Contains("fx")).Select(p => p.name)
            .ToList();
    }

    [System.Serializable]
    public struct ASpawnData
    {
        [DropDownList("GetSpawn")] public string spawnName; //名字
        public Ground.GroundType spawnGroundType; //地面类型
        public float weight;
        public float spawnProbility; //概率
        public Vector3 offsetPos; //偏移
    }

    [System.Serializable]
    public struct ItemsListForeJson
    {
        public List<string> ItemNames;
    }


    [System.Serializable]
    public struct SpawnDatasList
    {
        public string name; //名字
        public List<ASpawnData> SpawnDatas;
    }
}
