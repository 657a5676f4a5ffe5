/*
 * Base for concrete limbs that registers each limb with PrefabCenter on creation.
 */
using System;
using UnityEngine;
[Serializable]
public abstract class MyLimb<T> : limbs
    where T : Component
{
  
    public override void OnCreate()
    {
        PrefabCenter.Instance.AddEntity(this);
    }

}
