/*
 * Pooled decoration piece that can be placed on several sorting layers, each with its own
 * position-offset range. When it is created in the pool it records its starting scale and builds
 * the list of selectable layers from the configured offsets. Placing it sets the sorting layer and
 * then shifts the piece by an amount taken from that layer's ranges.
 */
using Redcode.Pools;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

public class Dec_Ground : Ground<Dec_Ground>
{
    public List<Ground_Layer> CanSelectLayer;
    public List<G_Layer_Offset> g_Layer_Offsets;
    public Vector2Int RandMaxCount = Vector2Int.one;
    public float SpawnProblity = 1;
    public Vector2 Offset_Scale;
    public Vector3 Default_Scale;

  

    public override void OnCreatedInPool()
    {
        base.OnCreatedInPool();
        Default_Scale = transform.localScale;
        CanSelectLayer = new List<Ground_Layer>();
        foreach (var layerOffset in g_Layer_Offsets)
        {
            CanSelectLayer.Add(layerOffset.Layer_Type);
        }
    }

    public void SetSortingLayerId(Ground_Layer SortingLayer_type, Vector2 Offset)
    {
       
        this.SetSortingLayerId(SortingLayer_type);
        
        // The 0–100 offset goes through Remap into each matching entry's X and Y ranges, and the
        // result is added to localPosition. Calling this again, or having duplicate entries for
        // one layer, stacks the shifts.
        foreach (var layerOffset in g_Layer_Offsets.Where(p => p.Layer_Type == SortingLayer_type))
        {
            float x= MyTools.MyMath.Remap(Offset.x, 0, 100, layerOffset.Offset_RPos_X.x, layerOffset.Offset_RPos_X.y);
            float y = MyTools.MyMath.Remap(Offset.y, 0, 100, layerOffset.Offset_RPos_Y.x, layerOffset.Offset_RPos_Y.y);
            this.transform.localPosition += new Vector3(x,y, 0);
        }
    }
}
