// Stand-in for the engine's (Unity's) UnityEngine.Audio: the game's files only import this namespace; the mixer type holds nothing (no sound).
namespace UnityEngine.Audio
{
    public partial class AudioMixer : Object { }
}
