/*
 * Moves a group of sprite renderers, the implementer and all its children, into a sorting-order
 * band leased from LayerSelector and back again. The first call caches the renderers and their
 * original orders and records their min and max as DefaultLayer. SetLayer() returns any band it
 * holds, asks LayerSelector for a band as wide as the default span and remaps each order into it.
 * ReleaseLayerRange maps the orders back and returns the band. The implementer must be a
 * MonoBehaviour, since its transform is reached through a cast.
 */
using Global;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public interface Ilayer_show
{
    List<SpriteRenderer> AllSpriterender { get; set; }
    List<int> AllSpriterDefaultLayer { get; set; }
    (int, int)? DefaultLayer { get; set; }
    (int, int)? NowLayerRange { get; set; }
    /// <summary>
    /// Leases no band: it remaps from the default span to a range starting at aimlayer and ending
    /// at AimNowRange's upper bound, so AimNowRange must be non-null and DefaultLayer must exist.
    /// </summary>
    void SetLayer(int aimlayer, (int, int)? AimDefaultRange, (int, int)? AimNowRange)
    {
        GetAllSpriterender();
        ReleaseLayerRange();

        foreach (var spriter in AllSpriterender)
        {
            var getlayer = MyTools.MyMath.RemapInt(spriter.sortingOrder, DefaultLayer.Value.Item1, DefaultLayer.Value.Item2, aimlayer, AimNowRange.Value.Item2);
            spriter.sortingOrder = getlayer;
            MyDebug.Log($"getlayer:{getlayer}");
        }
    }
    void SetLayer()
    {
        GetAllSpriterender();
        ReleaseLayerRange();
        if (DefaultLayer != null)
        {
            // The requested width is the default span: defaults 2..6 ask for 4.
            NowLayerRange = SingletonServiceLocator.GetService<LayerSelector>().GetLayerRange(DefaultLayer.Value.Item2 - DefaultLayer.Value.Item1);
            foreach (var spriter in AllSpriterender)
            {
                spriter.sortingOrder = MyTools.MyMath.RemapInt(spriter.sortingOrder, DefaultLayer.Value.Item1, DefaultLayer.Value.Item2, NowLayerRange.Value.Item1, NowLayerRange.Value.Item2);
            }

        }
    }
    void GetAllSpriterender()
    {
        MyDebug.Log($"AllSpriterender:{AllSpriterender == null},AllSpriterDefaultLayer:{AllSpriterDefaultLayer == null}");
        if (AllSpriterender != null)
        {
            MyDebug.Log($"AllSpriterender:{AllSpriterender.Count}");
        }
        if (AllSpriterDefaultLayer != null)
        {
            MyDebug.Log($"AllSpriterDefaultLayer:{AllSpriterDefaultLayer.Count}");
        }
        // Renderers are collected once and the cached list is reused, so children added later are
        // not included.
        if (AllSpriterender == null)
        {

            AllSpriterender = new List<SpriteRenderer>();
            Transform trans = (this as MonoBehaviour).transform;
            //Init AllSpriterender
            var alltrans = MyTools.GetAllChild(trans);
            alltrans.Add(trans);
            foreach (var item in alltrans)
            {
                if (item.TryGetComponent(out SpriteRenderer spriteRenderer))
                {
                    AllSpriterender.Add(spriteRenderer);
                }
            }
        }
        // Original orders are captured right after collection, before any remap, index for index;
        // SetDefalutLayer relies on this to restore the exact values.
        if (AllSpriterDefaultLayer == null)
        {

            AllSpriterDefaultLayer = new List<int>();
            foreach (var spriterender in AllSpriterender)
            {
                AllSpriterDefaultLayer.Add(spriterender.sortingOrder);
            }
            GetDefaultLayer();
        }

    }
    void GetDefaultLayer()
    {
        // DefaultLayer is set only once. An empty group leaves it null, and SetLayer() then does
        // nothing.
        if (DefaultLayer == null)
        {
            if (AllSpriterender.Count > 0)
            {
                DefaultLayer = (AllSpriterender.Min(p => p.sortingOrder),
                                AllSpriterender.Max(p => p.sortingOrder));

            }
            else
                NowLayerRange = null;
        }
    }
    void ReleaseLayerRange()
    {
        // Clearing NowLayerRange at the end makes a repeated call a no-op, so a band is returned
        // only once from here.
        if (NowLayerRange != null)
        {
            SingletonServiceLocator.GetService<LayerSelector>().ReleaseLayerRange(NowLayerRange.Value.Item1, NowLayerRange.Value.Item2);
            foreach (var item in AllSpriterender)
            {
                item.sortingOrder = MyTools.MyMath.RemapInt(item.sortingOrder, NowLayerRange.Value.Item1, NowLayerRange.Value.Item2, DefaultLayer.Value.Item1, DefaultLayer.Value.Item2);
            }
            NowLayerRange = null;
        }
    }
    /// <summary>
    /// Returns any leased range, then restores the exact original orders, not a remap of the range.
    /// </summary>
    void SetDefalutLayer()
    {
        ReleaseLayerRange();
        if (AllSpriterDefaultLayer != null)
        {
            for (int i = 0; i < AllSpriterender.Count; i++)
            {
                AllSpriterender[i].sortingOrder = AllSpriterDefaultLayer[i];
            }
        }
    }
}
