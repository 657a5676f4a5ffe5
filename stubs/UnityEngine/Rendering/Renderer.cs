// Stand-in for the engine's (Unity's) renderers (Renderer, SpriteRenderer, TrailRenderer) and SortingLayer: nothing
// is drawn; what the game sets and reads back (enabled, sprite, colour, sorting, material) is kept as data.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Renderer : Component
    {
        public bool m_Enabled = true;
        public int sortingOrder;
        public int sortingLayerID;
        public Material sharedMaterial;

        // True once `material` has handed out this renderer's own copy (or was set): later reads return it.
        [NonSerialized] bool ownsMaterial;

        // As in the engine: the first read copies the shared material, and that copy becomes this renderer's material.
        public Material material
        {
            get
            {
                if (!ownsMaterial && sharedMaterial != null)
                {
                    sharedMaterial = Object.Instantiate(sharedMaterial);
                    ownsMaterial = true;
                }
                return sharedMaterial;
            }
            set
            {
                sharedMaterial = value;
                ownsMaterial = true;
            }
        }

        public bool enabled { get => m_Enabled; set => m_Enabled = value; }
    }

    public partial class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;
    }

    public partial class TrailRenderer : Renderer { }

    // Sorting layers by name: "Default" is 0; any other name gets the next id the first time it is asked for.
    public partial struct SortingLayer
    {
        static readonly List<string> names = new List<string> { "Default" };

        public static int NameToID(string name)
        {
            int i = names.IndexOf(name);
            if (i >= 0) return i;
            names.Add(name);
            return names.Count - 1;
        }
    }
}

namespace UnityEngine.Rendering
{
    public enum ShadowCastingMode { Off = 0, On = 1, TwoSided = 2, ShadowsOnly = 3 }
}
