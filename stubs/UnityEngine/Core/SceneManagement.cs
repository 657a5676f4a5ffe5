// Stand-in for the engine's (Unity's) SceneManagement: scene loads are carried out by EngineHost at the end of the
// frame; the host builds each scene's objects (EngineHost.SceneBuilder).
namespace UnityEngine.SceneManagement
{
    public partial struct Scene
    {
        internal string sceneName;

        public string name => sceneName;
    }

    public partial class SceneManager
    {
        public static Scene GetActiveScene() => new Scene { sceneName = EngineHost.ActiveScene };

        public static void LoadScene(string sceneName) => EngineHost.RequestSceneLoad(sceneName);
    }
}
