// Stand-in for the engine's (Unity's) Debug: prints "[log] …", "[warn] …", "[error] …" through EngineHost.Log.
namespace UnityEngine
{
    public partial class Debug
    {
        static string Text(object message) => message == null ? "Null" : message.ToString();

        public static void Log(object message) => EngineHost.Log("[log] " + Text(message));

        public static void LogWarning(object message) => EngineHost.Log("[warn] " + Text(message));

        public static void LogError(object message) => EngineHost.Log("[error] " + Text(message));
    }
}
