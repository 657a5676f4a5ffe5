/*
 * Captures a Transform's local position, scale and rotation as copied struct values, so later
 * changes to the Transform leave the snapshot as it was.
 */
using UnityEngine;

/// <summary>
/// 记录一个 Transform 的本地位置, 缩放和旋转
/// </summary>
public struct TransformData
{
    public Vector3 localposition;
    public Vector3 localscale;
    public Quaternion localrotation;

    public TransformData(Transform transform)
    {
        localposition = transform.localPosition;
        localscale = transform.localScale;
        localrotation = transform.localRotation;
    }
}
