// Stand-in for the engine's (Unity's) Resources: loads "Resources/<path>" assets from the JSON data (see AssetLoader).
namespace UnityEngine
{
    public static partial class Resources
    {
        public static T Load<T>(string path) where T : Object => AssetLoader.Load("Resources/" + path, typeof(T)) as T;

        public static Object Load(string path) => AssetLoader.Load("Resources/" + path, typeof(Object));
    }
}
