// Stand-in for the engine's (Unity's) Application: paths from EngineHost, a desktop platform, Quit/OpenURL recorded.
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11,
        LinuxPlayer = 13, LinuxEditor = 16, WebGLPlayer = 17
    }

    public partial class Application
    {
        public static string dataPath => EngineHost.AssetsPath;

        public static string streamingAssetsPath => EngineHost.StreamingAssetsPath;

        public static string persistentDataPath
        {
            get
            {
                string p = EngineHost.PersistentDataPath;
                Directory.CreateDirectory(p);
                return p;
            }
        }

        public static RuntimePlatform platform => RuntimePlatform.WindowsPlayer;

        /// <summary>Asks the host to stop: prints "[quit]"; OnApplicationQuit is sent at the end of the frame.</summary>
        public static void Quit() => EngineHost.RequestQuit();

        public static void OpenURL(string url)
        {
            EngineHost.OpenedUrls.Add(url);
            EngineHost.Log("[url] " + url);
        }
    }
}
