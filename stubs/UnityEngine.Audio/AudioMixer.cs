// Stand-in for the engine's (Unity's) UnityEngine.Audio: a mixer keeps the exposed parameters set on it; no sound.
using System.Collections.Generic;

namespace UnityEngine.Audio
{
    public partial class AudioMixer : Object
    {
        [System.NonSerialized] readonly Dictionary<string, float> parameters = new Dictionary<string, float>();

        public bool SetFloat(string name, float value)
        {
            parameters[name] = value;
            return true;
        }

        public bool GetFloat(string name, out float value) => parameters.TryGetValue(name, out value);
    }
}
