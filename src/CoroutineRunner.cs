/*
 * Lazily created singleton host. The first access, or any access after the cached component was
 * destroyed, builds a new GameObject carrying it.
 */
using UnityEngine;

public class CoroutineRunner : MonoBehaviour
{
    private static CoroutineRunner _instance;

    public static CoroutineRunner Instance
    {
        get
        {
            if (_instance == null)
            {
                // 创建一个新的GameObject作为单例
                var singletonGameObject = new GameObject("CoroutineRunner");
                _instance = singletonGameObject.AddComponent<CoroutineRunner>();
            }

            return _instance;
        }
    }
}
