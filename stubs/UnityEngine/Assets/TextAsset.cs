// Stand-in for the engine's (Unity's) TextAsset: an asset holding text ({"$type":"TextAsset","text":…}).
namespace UnityEngine
{
    public partial class TextAsset : Object
    {
        public TextAsset() : this("") { }

        public TextAsset(string text) { this.text = text; }

        public string text { get; }

        public override string ToString() => text;
    }
}
