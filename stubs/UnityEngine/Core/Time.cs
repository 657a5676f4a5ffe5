// Stand-in for the engine's (Unity's) Time: simulated time advanced by EngineHost.Step, not the wall clock.
namespace UnityEngine
{
    public partial class Time
    {
        internal static float timeField, deltaField, unscaledTimeField, unscaledDeltaField, fixedTimeField;
        internal static int frameCountField;
        internal static bool inFixedStep;
        static float scale = 1f;
        static float fixedDelta = 0.02f;

        static void ResetForHost()
        {
            timeField = deltaField = unscaledTimeField = unscaledDeltaField = fixedTimeField = 0f;
            frameCountField = 0;
            inFixedStep = false;
            scale = 1f;
            fixedDelta = 0.02f;
        }

        /// <summary>Inside FixedUpdate (and the physics step) this is fixedDeltaTime, as in the engine.</summary>
        public static float deltaTime => inFixedStep ? fixedDelta * (scale > 0f ? 1f : 0f) : deltaField;

        public static float time => inFixedStep ? fixedTimeField : timeField;

        public static float unscaledDeltaTime => unscaledDeltaField;

        public static float unscaledTime => unscaledTimeField;

        public static int frameCount => frameCountField;

        public static float timeScale
        {
            get => scale;
            set => scale = value < 0f ? 0f : value;
        }

        public static float fixedDeltaTime
        {
            get => fixedDelta;
            set => fixedDelta = value > 0.0001f ? value : 0.0001f;
        }

        /// <summary>
        /// Unity clamps Time.deltaTime to Time.maximumDeltaTime, but here deltaTime is simply
        /// realSeconds times timeScale with no cap.
        /// </summary>
        internal static void BeginFrame(float realSeconds)
        {
            frameCountField++;
            unscaledDeltaField = realSeconds;
            unscaledTimeField += realSeconds;
            deltaField = realSeconds * scale;
            timeField += deltaField;
        }
    }
}
