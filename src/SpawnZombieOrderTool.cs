/*
 * Inspector tool for authoring a zombie spawn order. Each entry pairs a distance with a zombie
 * description file chosen from a dropdown. A button writes the whole list, as
 * ZombieDecDataHaveDistance records, to one JSON file.
 */
using System.Collections.Generic;
using System.Linq;
using NaughtyAttributes;
using UnityEngine;

public class SpawnZombieOrderTool : MonoBehaviour
{
    public List<ZombieDecDataHaveDistanceInfo> SpawnZombieOrder;
    /// <summary>
    /// Rereads the folder on every access, so the dropdown shows the files present when the
    /// inspector asks for them.
    /// </summary>
    private List<string> ZombieDecNames => FreshZombieDecFiles();

    [Button("保存僵尸生成顺序")]
    public void SaveSpawnZombieOrder()
    {
        var allZombieDecDataHaveDistance = new List<ZombieDecDataHaveDistance>();
        // Entries keep their inspector order in the saved list.
        foreach (var item in SpawnZombieOrder) allZombieDecDataHaveDistance.Add(item.GetZombieDecDataHaveDistance());

        JsonManager.WriteJson<ZombieDecDataHaveDistanceListForJson>(
            new ZombieDecDataHaveDistanceListForJson
                { allZombieDecDataHaveDistance = allZombieDecDataHaveDistance },
            "ZombieData/ZombieDecDataHaveDistanceListForJson.json");
    }

    public List<string> FreshZombieDecFiles()
    {
        var files = JsonManager.ReadAllJsonFilesInFolderUnityEditor("ZombieData/ZombieDec/");
        var fileName = new ZombieDecFileListForJson();

        // The wrapper object only holds the copied list before it is returned.
        fileName.files = files.ToList();
        return fileName.files;
    }

    [System.Serializable]
    public struct ZombieDecDataHaveDistanceInfo
    {
        public int Distance;

        [DropDownList("ZombieDecNames")] public string fileName;

        public ZombieDecDataHaveDistance GetZombieDecDataHaveDistance()
        {
            return new ZombieDecDataHaveDistance { WillSpawnDistance = Distance, ZombieDecDataName = fileName };
        }
    }
}
