// Stand-in for the engine's (Unity's) ParticleSystem: no particles; Play/Clear keep the playing state.
namespace UnityEngine
{
    public partial class ParticleSystem : Component
    {
        [System.NonSerialized] bool playing;

        public void Play() => playing = true;

        public void Clear() { }
    }
}
