// Stand-in for the engine's (Unity's) Debug: prints "[log] …", "[warn] …", "[error] …" through EngineHost.Log.
using System;

namespace UnityEngine
{
    public partial class Debug
    {
        static string Text(object message) => message == null ? "Null" : message.ToString();

        public static void Log(object message) => EngineHost.Log("[log] " + Text(message));

        public static void Log(object message, Object context) => Log(message);

        public static void LogWarning(object message) => EngineHost.Log("[warn] " + Text(message));

        public static void LogWarning(object message, Object context) => LogWarning(message);

        public static void LogError(object message) => EngineHost.Log("[error] " + Text(message));

        public static void LogError(object message, Object context) => LogError(message);

        public static void LogException(Exception exception) => EngineHost.Log("[exception] " + exception.GetType().Name + ": " + exception.Message);

        public static void LogException(Exception exception, Object context) => LogException(exception);

        public static void Assert(bool condition)
        {
            if (!condition) LogError("Assertion failed");
        }

        public static void Assert(bool condition, object message)
        {
            if (!condition) LogError(message);
        }

        public static void DrawLine(Vector3 start, Vector3 end) { }

        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration = 0f) { }

        public static void DrawRay(Vector3 start, Vector3 dir) { }

        public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration = 0f) { }
    }
}
