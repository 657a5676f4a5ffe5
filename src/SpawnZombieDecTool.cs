/*
 * An editor tool for authoring zombie formations: each child of this transform stands for one
 * zombie, its name giving the zombie type and its local position the spawn offset. One button
 * captures the children into zombieDecDataInfo; another converts that data to ZombieDecData,
 * writes it as JSON under ZombieData/ZombieDec/, and rewrites ZombieDecFileList.json from the
 * folder's files. Awake deactivates the object, so the layout exists only for editing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static MyTools;
using UnityEngine;
using NaughtyAttributes;

public class SpawnZombieDecTool : MonoBehaviour
{
    [InfoBox("生成的僵尸距离-125，是生成在背后。箭头是生成中心一般僵尸一定要生成在中心后面。在高空生成的僵尸高度是..", EInfoBoxType.Normal)]
    public string 说明;
    [Label("输出文件名,不用加json后缀")] public string OutPutFileName;
    /// <summary>
    /// Copied into AimPlayer on capture; MapSpawn then has every zombie in the group target the
    /// player.
    /// </summary>
    public bool SetAimPlayer;
    public ZombieDecInfo zombieDecDataInfo;
    private ZombieDecData zombieDecData;

    /// <summary>
    /// Applied to every captured child; MapSpawn reads it as an inclusive range, so (1, 1) spawns
    /// exactly one zombie per child.
    /// </summary>
    public Vector2Int RandAmounts_ = new Vector2Int(1, 1);
    /// <summary>
    /// Logs every equipment name of every entry whenever inspector values change.
    /// </summary>
    private void OnValidate()
    {
        foreach (var item in zombieDecDataInfo.allAZombieDecData)
        {
            foreach (var sub in item.equipments)
            {
                Debug.Log($"equipments:{sub}");
            }
        }
    }

    /// <summary>
    /// Supplies the equipment drop-down list with the item manager's equipment names.
    /// </summary>
    public List<string> GetEquipments { get => Global.Save.ItemManager.getAllEquipments; }
    private void Awake()
    {
        gameObject.SetActive(false);
    }
    [Serializable]
    public struct ZombieDecInfo
    {
        public bool AimPlayer;
        public List<AZombieDecInfo> allAZombieDecData;

        /// <summary>
        /// Converts the inspector form into the runtime type; the equipment lists are passed on by
        /// reference, not copied.
        /// </summary>
        public ZombieDecData getZombieDecData()
        {
            List<AZombieDec> allAZombieDecData_ = new List<AZombieDec>();
            foreach (var obj in allAZombieDecData)
            {
                allAZombieDecData_.Add(obj.GetAzombieDec());
            }
            return new ZombieDecData()
            {
                AimPlayer = AimPlayer,
                allAZombieDecData = allAZombieDecData_
            };
        }
    }
    public int nowindex = 0;
    [Serializable]
    public struct AZombieDecInfo
    {
        public string ZombieType;
        [DropDownList("GetEquipments")] public List<string> equipments;
        public Vector2Int RandAmounts;
        public Vector3 OffsetPos;
        public AZombieDec GetAzombieDec()
        {
            return new AZombieDec()
            {
                ZombieType = this.ZombieType,
                equipments = equipments,
                RandAmounts = RandAmounts,
                OffsetPos = OffsetPos
            };
        }
    }

    [ButtonAttribute("获取僵尸阵容信息", EButtonEnableMode.Always)]
    private void GetZombieDecData()
    {
        // The index of the last press comes off first, so the name carries only the current one.
        string previous = (nowindex - 1).ToString();
        if (nowindex > 0 && OutPutFileName.EndsWith(previous)) OutPutFileName = OutPutFileName.Remove(OutPutFileName.Length - previous.Length);
        // For example, "Wave" with nowindex 0 becomes "Wave0"; the next press strips "0" and gives
        // "Wave1".
        OutPutFileName += nowindex.ToString();
        // Each child returned becomes one entry with an empty equipment list, to be filled in the
        // inspector afterwards.
        var zombiesFromTf = MyTools.GetAllChildren(this.transform, 0);
        List<AZombieDecInfo> allAZombieDecData_ = new List<AZombieDecInfo>();
        foreach (var obj in zombiesFromTf)
        {
            allAZombieDecData_.Add(new AZombieDecInfo()
            {
                ZombieType = obj.gameObject.name,
                equipments = new List<string>(),
                RandAmounts = RandAmounts_,
                OffsetPos = obj.transform.localPosition
            });
        }
        zombieDecDataInfo = new ZombieDecInfo()
        {
            AimPlayer = SetAimPlayer,
            allAZombieDecData = allAZombieDecData_
        };
        // nowindex is a serialized field, so the numbering carries over between editor sessions.
        nowindex++;
    }
    [ButtonAttribute("写入僵尸阵容信息", EButtonEnableMode.Always)]
    private void WriteZombieDecData()
    {
        // Writes whatever zombieDecDataInfo holds at this moment, including inspector edits made
        // after the capture.
        zombieDecData = zombieDecDataInfo.getZombieDecData();
        JsonManager.WriteJson(zombieDecData, "ZombieData/ZombieDec/" + OutPutFileName + ".json");
        FreshZombieDecFiles();
    }

    [ButtonAttribute("刷新ZombieDec文件", EButtonEnableMode.Always)]
    public void FreshZombieDecFiles()
    {
        // Collects the folder's JSON file names with an editor-only reader and stores them as the
        // list file.
        var allFileName = JsonManager.ReadAllJsonFilesInFolderUnityEditor("ZombieData/ZombieDec/");
        JsonManager.WriteJson(new ZombieDecFileListForJson() { files = allFileName.ToList() }, "ZombieData/ZombieDecFileList.json");
    }


    [Serializable]
    private struct GetZombieDecDataJson
    {
        public ZombieDecData _zombieDecData;
    }
}
