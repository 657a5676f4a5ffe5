/*
 * Pooled background piece whose first two children mark its left and right edges. The x distance
 * between them is cached once, when the pool creates the piece.
 */
using DarkTonic.MasterAudio;
using DG.Tweening;
using NaughtyAttributes;
using UnityEngine;
using UnityEngine.Rendering;
using Ground_Layer = Ground.Ground_Layer;
using ShadowCastingMode = UnityEngine.Rendering.ShadowCastingMode;

public class Back_Ground : Ground<Back_Ground>
{
    [HideInInspector] public Transform LeftPos;

    [HideInInspector] public Transform RightPos;

    public float Distance;

    public Ground_Layer aim_Ground_Layer;

    public override void OnCreatedInPool()
    {
        base.OnCreatedInPool();
        LeftPos = transform.GetChild(0);
        // Only each marker's local y is zeroed, keeping x and z, so both markers sit level with
        // the piece's origin.
        LeftPos.transform.localPosition = new Vector3(LeftPos.localPosition.x, 0, LeftPos.localPosition.z);
        RightPos = transform.GetChild(1);
        RightPos.transform.localPosition = new Vector3(RightPos.localPosition.x, 0, RightPos.localPosition.z);
        Distance = MyTools.GetAbs(RightPos.position.x - LeftPos.position.x);
    }
}
