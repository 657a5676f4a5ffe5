// Stand-in for the engine's (Unity's) Material: a name and the float properties set on it (no rendering here).
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Material : Object
    {
        // Replaced, never changed in place, so a copy made by Instantiate never shares changes.
        Dictionary<string, float> floats = new Dictionary<string, float>();

        internal Material() { }

        public void SetFloat(string name, float value) => floats = new Dictionary<string, float>(floats) { [name] = value };
    }
}
