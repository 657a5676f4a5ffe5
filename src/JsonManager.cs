/*
 * Saves objects as JSON files under Unity's StreamingAssets folder and reads them back. Writing
 * and the folder listing use System.IO directly. Reading runs as a coroutine, which on Android
 * fetches the file with UnityWebRequest and elsewhere reads it from disk, then hands the parsed
 * object to a callback.
 */
using UnityEngine;
using UnityEngine.Networking;
using System.IO;
using System.Collections;

public class JsonManager 
{
    #region 保存

    public static void WriteJson<T>(T datalist, string filename)
    {
        string jsonPath = Path.Combine(Application.streamingAssetsPath, filename);
        string jstr = JsonUtility.ToJson(datalist);//把对应列表的信息 转为json 存储到之前确定的 存储路径
        File.WriteAllText(jsonPath, jstr);
    }

    #endregion

    #region 读取

    /// <summary>
    /// 读取JSON文件中的指定对象数据
    /// </summary>
    /// <param name="filename">文件名</param>
    /// <param name="resultaction">读取结果回调</param>
    public static IEnumerator ReadJsonCoroutine<T>(string filename,  System.Action<T> resultaction) 
    {
        string jsonPath = Path.Combine(Application.streamingAssetsPath, filename);
        // On Android the StreamingAssets files are packed inside the application package and
        // cannot be opened with File, so they are fetched by web request.
        if (Application.platform == RuntimePlatform.Android)
        {
            using (UnityWebRequest www = UnityWebRequest.Get(jsonPath))
            {
                yield return www.SendWebRequest();
                if (www.result == UnityWebRequest.Result.ConnectionError || www.result == UnityWebRequest.Result.ProtocolError)
                {
                    // On failure the callback is never invoked, so a caller waiting on it gets no
                    // result.
                    Debug.LogError(www.error);
                }
                else
                {
                    string json = www.downloadHandler.text;
                    resultaction?.Invoke(JsonUtility.FromJson<T>(json));
                }
            }
        }
        else
        {
            string dataStr = File.ReadAllText(jsonPath);
            resultaction?.Invoke(JsonUtility.FromJson<T>(dataStr));
        }
    }

    #endregion

    public static string[] ReadAllJsonFilesInFolderUnityEditor(string folderPath)
    {
        string fullFolderPath = Path.Combine(Application.streamingAssetsPath, folderPath).Replace("\\", "/");
        // The search is not recursive. Names come back without the folder, so a path ending in
        // Maps/a.json becomes a.json.
        string[] names = Directory.GetFiles(fullFolderPath, "*.json");
        for(int i = 0; i < names.Length; i ++) 
        {
            names[i] = Path.GetFileName(names[i]);
        }
        return names;
    }

}
