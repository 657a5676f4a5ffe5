// Stand-in for the engine's (Unity's) AssetBundle: a bundle is a folder of JSON asset files (see AssetLoader).
using System;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public partial class AssetBundle : Object
    {
        [NonSerialized] string folder;

        // The folder at path (relative paths from the current directory; "file://" URIs accepted), or null if none.
        public static AssetBundle LoadFromFile(string path)
        {
            string folder = LocalPath(path);
            if (folder == null || !Directory.Exists(folder))
            {
                Debug.LogError("Unable to open archive file: " + path);
                return null;
            }
            return new AssetBundle { folder = folder, name = Path.GetFileName(folder.TrimEnd('/', '\\')) };
        }

        // A local file path for a path or file:// URI (either separator); null for other URIs.
        internal static string LocalPath(string uri)
        {
            if (string.IsNullOrEmpty(uri)) return null;
            string p = uri;
            if (p.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
            {
                p = Uri.UnescapeDataString(p.Substring(7));
                if (p.Length > 2 && p[0] == '/' && p[2] == ':') p = p.Substring(1); // file:///C:/…
            }
            else if (p.Contains("://")) return null;
            return Path.GetFullPath(p.Replace('\\', '/'));
        }

        string[] Files() => Directory.GetFiles(folder, "*.json", SearchOption.AllDirectories)
            .OrderBy(f => f, StringComparer.Ordinal).ToArray();

        public T[] LoadAllAssets<T>() where T : Object => LoadAllAssets(typeof(T)).Cast<T>().ToArray();

        public Object[] LoadAllAssets(Type type)
        {
            return Files().Where(f => AssetLoader.TypeOfFile(f) is Type t && type.IsAssignableFrom(t))
                .Select(f => AssetLoader.LoadFile(f, type)).Where(o => o != null).ToArray();
        }

        public T LoadAsset<T>(string name) where T : Object => LoadAsset(name, typeof(T)) as T;

        public Object LoadAsset(string name, Type type)
        {
            string file = Files().FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), Path.GetFileNameWithoutExtension(name), StringComparison.OrdinalIgnoreCase));
            return file == null ? null : AssetLoader.LoadFile(file, type);
        }
    }
}
