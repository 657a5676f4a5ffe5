// Stand-in for the engine's (Unity's) ParticleSystem: no particles; Play/Stop/Clear keep the playing state.
namespace UnityEngine
{
    public partial class ParticleSystem : Component
    {
        [System.NonSerialized] bool playing;

        public bool isPlaying => playing;

        public void Play() => playing = true;

        public void Stop() => playing = false;

        public void Clear() { }
    }
}
