/*
 * Loads zombie types, dress-up data and spawn-distance entries from StreamingAssets JSON into an
 * instance, then sets IsRead. The constructor starts ReadData, which runs the reads one after
 * another. Each read is launched as its own coroutine, and ReadData polls every fixed update until
 * the target field or local is no longer null before going on. Every cached field starts null, so
 * callers should check IsRead before using the getters. Static helpers read and write the types
 * file synchronously and do not depend on the instance state.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.Networking;
public class ZombieManager
{
     /// <summary>
     /// Becomes true only after every stage of ReadData has finished, including the sort.
     /// </summary>
     public  bool IsRead=false;
    
    //协程设置 在协程执行前，始终返回null导致报错

    public ZombieManager()
    {
        CoroutineRunner.Instance.StartCoroutine(
            ReadData());


    }

    IEnumerator ReadData()
    {
        CoroutineRunner.Instance.StartCoroutine(ReadJsonCoroutine("ZombieData/ZombieTypes.json"));

       
        // The loop ends only when the read assigns the list. If the Android request fails, the
        // field stays null and the loop keeps waiting.
        while (allZombietype==null)
        {
            yield return new WaitForFixedUpdate();//等待执行
        }

        // Assigned by the callback below, so the null check is how ReadData learns that the list
        // file has arrived.
        List<string> willReadDecName = null;
        CoroutineRunner.Instance.StartCoroutine(
            JsonManager.ReadJsonCoroutine<ZombieDecFileListForJson>("ZombieData/ZombieDecFileList.json",(a)=>willReadDecName=a.files));

        while (willReadDecName==null)
        {
            yield return new WaitForFixedUpdate();//等待执行
        }
        
        //遍历所有装扮
        allZombieDecDatasDic=new Dictionary<string, ZombieDecData>();
        foreach (var decFileName in willReadDecName)
        {
            // Null means not yet read. The variable is declared inside the loop, so each file's
            // wait starts from null again.
            ZombieDecData? zombieDecData = null;
            CoroutineRunner.Instance.StartCoroutine(
                JsonManager.ReadJsonCoroutine<ZombieDecData>("ZombieData/ZombieDec/"+decFileName,(a)=>zombieDecData=a));

            while (zombieDecData==null)
            {
                yield return new WaitForFixedUpdate();//等待生成完成
            }
            
            // Files are read one at a time in list order. A file name listed twice makes Add
            // throw, which stops ReadData before IsRead is set.
            allZombieDecDatasDic.Add(decFileName,zombieDecData.Value);//将读取的特定装扮数据储存至字典
        }
        
        CoroutineRunner.Instance.StartCoroutine(
            JsonManager.ReadJsonCoroutine<ZombieDecDataHaveDistanceListForJson>("ZombieData/ZombieDecDataHaveDistanceListForJson.json",(a)=>allZombieDecDataHaveDistance=a.allZombieDecDataHaveDistance));
        
        while (allZombieDecDataHaveDistance==null)
        {
            yield return new WaitForFixedUpdate();//等待执行
        }
        //排序生成
        allZombieDecDataHaveDistance=allZombieDecDataHaveDistance.OrderBy(p=>p.WillSpawnDistance).ToList();

        IsRead = true;
    }
    
   
    //因为可能值已经没有改变，
    private List<ZombieType> allZombietype;
    //获取协程数据
    public List<ZombieType> GetAllZombieTypesInstance()
    {
      
              return allZombietype;
        
    }
    
    //缓存字典
    private Dictionary<string,ZombieType> allZombietypeDic;
    /// <summary>
    /// 使用字典会导致实例生成后无法更新数据
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public ZombieType GetZombieTypeInstance(string name)
    {
      
       
       
        if (allZombietypeDic==null)
        {
            // Built once from the list present at the first call, so later changes to the list are
            // not seen. Two types sharing a name make ToDictionary throw.
            allZombietypeDic = GetAllZombieTypesInstance().ToDictionary(p => p.name, p => p);
        }
        return allZombietypeDic[name];
    }

    /// <summary>
    /// 装扮列表
    /// </summary>
    private Dictionary<string,ZombieDecData> allZombieDecDatasDic;
    /// <summary>
    /// 根据皮肤名获取装扮数据
    /// </summary>
    /// <param name="filename"></param>
    /// <returns></returns>
    public ZombieDecData GetzombieDecDataIntance(string filename)
    {
        // Keys are the names from the dress-up list file. Until ReadData reaches that stage, the
        // dictionary is null or still missing entries.
        return allZombieDecDatasDic[filename];
    }
    
    
    //获取装扮可以在什么时候孵化,装扮应该在接近的时候就孵化吗？肯定的
    //需要排序先
    private List<ZombieDecDataHaveDistance> allZombieDecDataHaveDistance;
    public List<ZombieDecDataHaveDistance> GetallZombieDecDataHaveDistance()=>allZombieDecDataHaveDistance;
    
    //☆======辅助方法======☆

    /// <summary>
    /// 生成
    /// </summary>
    /// <param name="name_"></param>
    /// <param name="gameobjectname_"></param>
    /// <param name="equipments_"></param>
    /// <param name="sunscore_"></param>
    /// <returns></returns>
    public static ZombieType GetNewZombieType(string name_, string gameobjectname_, List<string> equipments_, int sunscore_)
    {
        return new ZombieType()
        {
            name=name_,
            gameobjectname = gameobjectname_,
            equipments=equipments_,
            sunscore=sunscore_
        };

    }

    /// <summary>
    /// The property body runs on every access, so each read re-parses the types file from disk.
    /// </summary>
    public static List<string> GetAllZombieName=>(from p in GetAllZombieTypes() select p.name).ToList();//获得僵尸类型的名字列表

    //获取僵尸类型列表
    /// <summary>
    /// 此方法是同步方法，太慢了！
    /// </summary>
    /// <returns></returns>
    public static List<ZombieType> GetAllZombieTypes()
    {
        string filePath = Path.Combine(Application.streamingAssetsPath,"ZombieData/ZombieTypes.json");
        string readJson = File.ReadAllText(filePath);
        return JsonUtility.FromJson<ZombieTypeList>(readJson).ZombieTypes;

    }

    

    public static void WriteJson(ZombieTypeList itemList,string filename)
    {
        string filePath = Path.Combine(Application.streamingAssetsPath,filename);
        string jsonString = JsonUtility.ToJson(itemList);
        File.WriteAllText(filePath, jsonString);
    }

   
    //read 协程在其他方法中单独调用执行
    public IEnumerator ReadJsonCoroutine(string filename)
    {
        string filePath = Path.Combine(Application.streamingAssetsPath,filename);//加载路径获取僵尸类型

        // On Android the file is fetched with UnityWebRequest. On an error the list is left
        // unassigned, which keeps ReadData waiting.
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
                        allZombietype=JsonUtility.FromJson<ZombieTypeList>(json).ZombieTypes;
                }
            }
              
        }
        else
        {
            string json = File.ReadAllText(filePath);//获取json文本
           allZombietype=JsonUtility.FromJson<ZombieTypeList>(json).ZombieTypes;
        }         }




}
