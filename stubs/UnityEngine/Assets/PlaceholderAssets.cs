// Stand-in for the engine's (Unity's) Texture, Texture2D, AudioClip and Font: blank named placeholders (no art,
// no audio here); an asset field of these types takes any name (see AssetLoader).
namespace UnityEngine
{
    public partial class Texture : Object { internal Texture() { } }

    public partial class Texture2D : Texture { internal Texture2D() { } }

    public partial class AudioClip : Object { internal AudioClip() { } }

    public partial class Font : Object { internal Font() { } }
}
