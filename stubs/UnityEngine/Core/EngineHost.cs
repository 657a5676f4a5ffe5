// Stand-in host API for the engine (Unity) replacement: what the engine's player loop does, driven by a host program
// or a test: load a scene, step frames, reset all static state, read the log.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public static partial class EngineHost
    {
        /// <summary>Where every log line goes (Debug.Log, sounds, scene loads, urls). Default: the console.</summary>
        public static Action<string> Output = Console.WriteLine;

        /// <summary>When true, exceptions thrown by messages and coroutines propagate instead of being logged.</summary>
        public static bool ThrowExceptions;

        /// <summary>Real seconds one frame lasts (Time.unscaledDeltaTime).</summary>
        public static float FrameTime = 0.02f;

        /// <summary>Builds a scene's objects when the scene is loaded (set by the host).</summary>
        public static Action<string> SceneBuilder;

        public static event Action<string> OnSceneLoaded;

        public static string ActiveScene { get; private set; } = "";

        public static bool QuitRequested { get; set; }

        public static readonly List<string> OpenedUrls = new List<string>();

        static string assetsPath, streamingAssetsPath, persistentDataPath, pendingScene;
        static double fixedAccumulator;
        static bool quitSent, inFrame;
        static List<MethodInfo> resetMethods;

        public static void Log(string line) => Output?.Invoke(line);

        /// <summary>The game's src/Assets folder, found by walking up from the program's folder.</summary>
        public static string AssetsPath
        {
            get => assetsPath ?? (assetsPath = FindAssets());
            set => assetsPath = value;
        }

        public static string StreamingAssetsPath
        {
            get => streamingAssetsPath ?? AssetsPath + "/StreamingAssets";
            set => streamingAssetsPath = value;
        }

        public static string PersistentDataPath
        {
            get => persistentDataPath ?? Path.Combine(Directory.GetCurrentDirectory(), "persistent");
            set => persistentDataPath = value;
        }

        static string FindAssets()
        {
            foreach (string start in new[] { AppContext.BaseDirectory, Directory.GetCurrentDirectory() })
                for (DirectoryInfo d = new DirectoryInfo(start); d != null; d = d.Parent)
                    if (Directory.Exists(Path.Combine(d.FullName, "src", "Assets")))
                        return Path.Combine(d.FullName, "src", "Assets").Replace('\\', '/');
            return Path.Combine(Directory.GetCurrentDirectory(), "src", "Assets").Replace('\\', '/');
        }

        /// <summary>The scene's live GameObjects (DontDestroyOnLoad ones included), in creation order.</summary>
        public static List<GameObject> LiveObjects() => Lifecycle.SceneObjects();

        /// <summary>Loads a scene now (for a host start); SceneManager.LoadScene waits for the end of the frame.</summary>
        public static void LoadScene(string name)
        {
            pendingScene = null;
            DoLoadScene(name);
        }

        internal static void RequestSceneLoad(string name) => pendingScene = name;

        static void DoLoadScene(string name)
        {
            foreach (GameObject go in Lifecycle.SceneObjects())
                if (!go.destroyed && go.transform.parentField == null && !go.dontDestroyOnLoad) Lifecycle.DestroyNow(go);
            Lifecycle.ProcessDestroys();
            ActiveScene = name;
            Log("[scene] " + name);
            SceneBuilder?.Invoke(name);
            OnSceneLoaded?.Invoke(name);
        }

        public static void Step(int frames = 1)
        {
            for (int i = 0; i < frames; i++)
            {
                inFrame = true;
                try { Frame(); }
                finally { inFrame = false; }
            }
        }

        /// <summary>Application.Quit: OnApplicationQuit goes out at the end of the frame, or at once when the host
        /// (outside a frame) asked for it.</summary>
        internal static void RequestQuit()
        {
            QuitRequested = true;
            Log("[quit]");
            if (!inFrame) SendQuit();
        }

        static void SendQuit()
        {
            if (quitSent) return;
            quitSent = true;
            Lifecycle.SendToAll(t => t.OnApplicationQuit);
        }

        /// <summary>Runs as many frames as fit in that many real seconds (at least one).</summary>
        public static void StepSeconds(float seconds) => Step(Math.Max(1, (int)Math.Ceiling(seconds / FrameTime - 1e-4)));

        static void Frame()
        {
            Time.BeginFrame(FrameTime);
            Lifecycle.RunStarts();

            fixedAccumulator += Time.deltaField;
            float step = Time.fixedDeltaTime;
            while (fixedAccumulator >= step - 1e-6)
            {
                fixedAccumulator -= step;
                Time.fixedTimeField += step;
                Time.inFixedStep = true;
                try
                {
                    Lifecycle.Run(t => t.FixedUpdate);
                    Physics2D.Simulate(step);
                    Coroutines.Resume(CoroutinePhase.Fixed);
                }
                finally { Time.inFixedStep = false; }
                Lifecycle.RunStarts();
            }

            Lifecycle.Run(t => t.Update);
            Coroutines.Resume(CoroutinePhase.Update);
            Invokes.Run();
            Lifecycle.Run(t => t.LateUpdate);
            Coroutines.Resume(CoroutinePhase.EndOfFrame);
            Lifecycle.ProcessDestroys();

            if (QuitRequested) SendQuit();
            if (pendingScene != null)
            {
                string name = pendingScene;
                pendingScene = null;
                DoLoadScene(name);
            }
        }

        /// <summary>Destroys every scene object (DontDestroyOnLoad ones too, assets kept), clears pending work and
        /// calls every static ResetForHost() of the stand-ins so each clears its static state.</summary>
        public static void Reset()
        {
            pendingScene = null;
            Messages.neverThrow = true;
            try
            {
                // OnDestroy may create objects again (lazy singletons): repeat until the scene is empty.
                for (int pass = 0; pass < 5 && Lifecycle.SceneObjects().Count > 0; pass++)
                    foreach (GameObject go in Lifecycle.SceneObjects())
                        if (!go.destroyed && go.transform.parentField == null) Lifecycle.DestroyNow(go);
            }
            finally { Messages.neverThrow = false; }
            if (resetMethods == null)
            {
                resetMethods = new List<MethodInfo>();
                Type[] types;
                try { types = typeof(EngineHost).Assembly.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = Array.FindAll(e.Types, t => t != null); }
                foreach (Type t in types)
                {
                    if (t.ContainsGenericParameters) continue;
                    MethodInfo m = t.GetMethod("ResetForHost", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly,
                        null, Type.EmptyTypes, null);
                    if (m != null) resetMethods.Add(m);
                }
            }
            foreach (MethodInfo m in resetMethods) m.Invoke(null, null);
        }

        static void ResetForHost()
        {
            ActiveScene = "";
            QuitRequested = false;
            quitSent = false;
            OpenedUrls.Clear();
            fixedAccumulator = 0;
            pendingScene = null;
        }
    }
}
