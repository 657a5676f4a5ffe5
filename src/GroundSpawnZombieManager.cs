/*
 * Loads spawn records from a JSON file in StreamingAssets and serves them grouped by map name. The
 * constructor starts a coroutine through CoroutineRunner that fills the record array. That
 * coroutine reads through UnityWebRequest on Android and straight from disk elsewhere, and lookups
 * by map name only work once the array is set. Static methods read and write the same JSON
 * synchronously and never touch the instance data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.Networking;
/// <summary>
/// 读取某地特有的生成关卡附加方法
/// </summary>
public class GroundSpawnZombieManager
{
     /// <summary>
     /// Stays null until the read coroutine finishes, and is never assigned if the Android request
     /// fails.
     /// </summary>
     private GroundSpawnZombieData[] allGroundSpawnZombieDatas;//存储地图对应不同怪物生成关卡附加
     private Dictionary<string, GroundSpawnZombieData[]> allGroundSpawnZombieDataDic;
     public GroundSpawnZombieManager()
     {
         CoroutineRunner.Instance.StartCoroutine(ReadJsonCoroutine("ZombieData/ZombieSpawnDatas.json"));
     }
    
   
    public Array GetAllGroundSpawnZombieDataInstance()
    {
        return allGroundSpawnZombieDatas;
    }

    /// <summary>
    /// 获取地图名对应的数据
    /// </summary>
    /// <param name="groundname"></param>
    /// <returns></returns>
    public GroundSpawnZombieData[] GetGroundSpawnZombieData(string groundname)
    {
        // The grouping is built on the first call and reused afterwards. Calling before the read
        // completes fails because the source array is still null.
        if (allGroundSpawnZombieDataDic==null)
        {
            allGroundSpawnZombieDataDic = allGroundSpawnZombieDatas
                .GroupBy(data => data.groundName) // 按groundName分组
                .ToDictionary(
                    group => group.Key, // 使用groundName作为键
                    group => group.ToArray() // 将分组的数据转换为数组作为值
                );
        }

        // A map name with no records throws KeyNotFoundException instead of returning an empty
        // array.
        return allGroundSpawnZombieDataDic[groundname];
    }

    public static List<string> GetGroundSpawnZombieDataNames()
    {
       // Yields one name per record, so a map with three records appears three times.
       return  (from p in GetAllZombieSpawnDatas() select p.groundName).ToList();
    }
    //获取地图生成数据列表
    /// <summary>
    /// 此方法是同步方法，太慢了！
    /// </summary>
    /// <returns></returns>
    public static List<GroundSpawnZombieData> GetAllZombieSpawnDatas()
    {
        string filePath = Path.Combine(Application.streamingAssetsPath,"ZombieData/ZombieSpawnDatas.json");
        string readJson = File.ReadAllText(filePath);
        return JsonUtility.FromJson<GroundSpawnZombieDataList>(readJson).AllGroundSpawnZombieDataList;

    }

    

    public static void WriteJson(GroundSpawnZombieDataList itemList,string filename)
    {
        string filePath = Path.Combine(Application.streamingAssetsPath,filename);
        // The write replaces any existing file with this name.
        string jsonString = JsonUtility.ToJson(itemList);
        File.WriteAllText(filePath, jsonString);
    }

   
    //read 协程在其他方法中单独调用执行
    public IEnumerator ReadJsonCoroutine(string filename)
    {
        string filePath = Path.Combine(Application.streamingAssetsPath,filename);//加载路径获取生成数据

        // On Android, StreamingAssets sits inside the compressed package where File APIs cannot
        // open it, so a web request is used instead.
        if (Application.platform == RuntimePlatform.Android)
        {
            // 安卓平台需通过请求读取
            using (UnityWebRequest www = UnityWebRequest.Get(filePath))
            {
                // 发送请求并等待响应
                yield return www.SendWebRequest();
                if (www.result == UnityWebRequest.Result.ConnectionError || www.result == UnityWebRequest.Result.ProtocolError)
                {
                    Debug.LogError(www.error);
                }
                else
                {
                    string json = www.downloadHandler.text;
                        allGroundSpawnZombieDatas=JsonUtility.FromJson<GroundSpawnZombieDataList>(json).AllGroundSpawnZombieDataList.ToArray();
                }
            }
              
        }
        else
        {
            string json = File.ReadAllText(filePath);//获取json文本
            allGroundSpawnZombieDatas=JsonUtility.FromJson<GroundSpawnZombieDataList>(json).AllGroundSpawnZombieDataList.ToArray();
        }         }   
}
