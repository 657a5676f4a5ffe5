/*
 * Foreground piece whose first two children mark its left and right edges. Distance is their x
 * gap, cached when the pool creates the piece.
 */
using NaughtyAttributes;
using UnityEngine;

public class Fore_Ground : Ground<Fore_Ground>
{
    [HideInInspector]
    public Transform LeftPos;

    [HideInInspector]
    public Transform RightPos;

    public float Distance;

    public Ground_Layer aim_Ground_Layer;
    public override void OnCreatedInPool()
    {
        base.OnCreatedInPool();
        LeftPos = transform.GetChild(0);
        RightPos = transform.GetChild(1);
        Distance = MyTools.GetAbs(RightPos.position.x - LeftPos.position.x);
    }

    protected override void OnStart()
    {
        base.OnStart();
        // Recomputed at start from the world positions the markers have at that time.
        Distance = MyTools.GetAbs(RightPos.position.x - LeftPos.position.x);
    }
}
