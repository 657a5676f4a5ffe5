// Stand-in for the engine's (Unity's) LayerMask: a bit mask of layers, and the layer name table
// (read from the game's Assets/ProjectSettings/Layers.json: a JSON array of 32 names, index = layer number).
using System;
using System.IO;
using Newtonsoft.Json;

namespace UnityEngine
{
    [Serializable]
    public partial struct LayerMask
    {
        [SerializeField] int m_Mask;

        public static implicit operator int(LayerMask mask) => mask.m_Mask;
        public static implicit operator LayerMask(int intVal) { LayerMask m; m.m_Mask = intVal; return m; }

        static string[] names;

        static string[] Names
        {
            get
            {
                if (names == null) names = LoadNames();
                return names;
            }
        }

        /// <summary>
        /// The engine takes layer names from its project settings, but this stub reads the JSON
        /// array instead, keeps only its first 32 entries and turns unnamed layers into empty
        /// strings.
        /// </summary>
        static string[] LoadNames()
        {
            string[] table = new string[32];
            string path = Path.Combine(EngineHost.AssetsPath ?? "", "ProjectSettings", "Layers.json");
            if (File.Exists(path))
            {
                string[] read = JsonConvert.DeserializeObject<string[]>(File.ReadAllText(path)) ?? new string[0];
                Array.Copy(read, table, Math.Min(read.Length, 32));
            }
            else
            {
                Debug.LogWarning("LayerMask: no layer table at " + path + ", only the built-in layers are named");
                table[0] = "Default"; table[1] = "TransparentFX"; table[2] = "Ignore Raycast"; table[4] = "Water"; table[5] = "UI";
            }
            for (int i = 0; i < 32; i++) if (table[i] == null) table[i] = "";
            return table;
        }

        // Called by EngineHost.Reset: the table is read again on next use (the host may change AssetsPath).
        static void ResetForHost() { names = null; }

        public static int NameToLayer(string layerName)
        {
            if (string.IsNullOrEmpty(layerName)) return -1;
            string[] table = Names;
            for (int i = 0; i < 32; i++) if (table[i] == layerName) return i;
            return -1;
        }

        public static int GetMask(params string[] layerNames)
        {
            if (layerNames == null) throw new ArgumentNullException(nameof(layerNames));
            int mask = 0;
            foreach (string n in layerNames)
            {
                int layer = NameToLayer(n);
                if (layer != -1) mask |= 1 << layer;
            }
            return mask;
        }

        public override string ToString() => m_Mask.ToString();
    }
}
