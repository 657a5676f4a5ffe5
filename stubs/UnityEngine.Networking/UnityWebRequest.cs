// Stand-in for the engine's (Unity's) UnityEngine.Networking web requests: local files (paths or file:// URIs) only,
// completed at once when sent; other URIs fail with a connection error (no network here).
using System;
using System.IO;
using System.Text;

namespace UnityEngine.Networking
{
    public partial class UnityWebRequest : IDisposable
    {
        public enum Result { InProgress, Success, ConnectionError, ProtocolError, DataProcessingError }

        public UnityWebRequest(string url, DownloadHandler downloadHandler)
        {
            this.url = url;
            this.downloadHandler = downloadHandler;
        }

        public static UnityWebRequest Get(string uri) => new UnityWebRequest(uri, new DownloadHandler());

        public string url { get; set; }

        public DownloadHandler downloadHandler { get; set; }

        public Result result { get; private set; } = Result.InProgress;

        public string error { get; private set; }

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            string path = AssetBundle.LocalPath(url);
            error = path == null ? "Cannot connect to destination host" : downloadHandler?.Receive(path);
            result = error == null ? Result.Success : Result.ConnectionError;
            // Completes before returning, with isDone already true, whereas Unity sends the
            // request asynchronously and finishes it on a later frame.
            return new UnityWebRequestAsyncOperation { isDone = true };
        }

        public void Dispose() { }
    }

    public partial class UnityWebRequestAsyncOperation : AsyncOperation
    {
        internal UnityWebRequestAsyncOperation() { }
    }

    public partial class DownloadHandler : IDisposable
    {
        public byte[] data { get; private set; }

        public string text => data == null ? null : Encoding.UTF8.GetString(data).TrimStart('\uFEFF');

        // Reads the local file; returns an error text, or null on success.
        internal virtual string Receive(string path)
        {
            if (!File.Exists(path)) return "Cannot connect to destination host";
            data = File.ReadAllBytes(path);
            return null;
        }

        public void Dispose() { }
    }

    public partial class DownloadHandlerAssetBundle : DownloadHandler
    {
        public AssetBundle assetBundle { get; private set; }

        internal override string Receive(string path)
        {
            // In this stub a bundle path must be an existing directory, unlike Unity, which
            // downloads a bundle file.
            if (!Directory.Exists(path)) return "Cannot connect to destination host";
            assetBundle = AssetBundle.LoadFromFile(path);
            return null;
        }

        public static AssetBundle GetContent(UnityWebRequest www) => (www.downloadHandler as DownloadHandlerAssetBundle)?.assetBundle;
    }

    public static partial class UnityWebRequestAssetBundle
    {
        public static UnityWebRequest GetAssetBundle(string uri) => new UnityWebRequest(uri, new DownloadHandlerAssetBundle());
    }
}
