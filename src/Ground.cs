/*
 * Base classes for pooled ground sprites. The non-generic Ground defines the layer enums, keeps
 * the SpriteRenderer and runs the pool callbacks. Ground<T> adds registration with PoolManager,
 * return to the pool, and registration with PrefabCenter. Both the pool key and the return key are
 * the GameObject name, so the "(Clone)" suffix is stripped on creation. OnCreatedInPool has to run
 * before SetSortingLayerId, because that is where spriteRenderer is assigned.
 */
using Redcode.Pools;
using System;
using Unity.Jobs;
using UnityEngine;

public abstract class Ground<T> : Ground where T : Component

{



    protected override void OnStart()
    {

    }

    public override void Dispose()
    {
        // The IsDispose guard stops a second Dispose from putting the same object into the pool
        // twice. OnGettingFromPool clears it.
        if (this.IsDispose) return;
        PoolManager.Instance.TakeToPool<T>(this.gameObject.name, this);
    
        this.IsDispose = true;
    }



    public override void AddToPool()
    {
        // Registers a pool keyed by this object's name, with 100 as the size argument, under the
        // "Ground" container.
        PoolManager.Instance.AddPool(new PoolData(this.gameObject.name, this as T, 100, PoolManager.Instance.GetPoolContainer("Ground"), false));
    }

    protected override void OnCreate()
    {
        PrefabCenter.Instance.AddEntity(this);
    }
}
public abstract class Ground : MonoBehaviour, IPoolObject, IPoolObjectTake,IpoolAddPool,IDispose
{
   
    public enum GroundType
    {
        MushRoom, Mud, Grass, Crow, HighWay, Roof
    }
    public enum Ground_Layer
    {
        Dec_0,
        FarBack_Ground,
        Dec_1,
        Back_Ground,
        Dec_2, 
        Walk_Ground, 
        Dec_5,
        Shadow,
        Default,
        Dec_6,
        Fx,
        Dec_3,
        Fore_Ground, 
        Dec_4,
       
        
    }
    public enum Ground_Layer_Type
    {
        Dec,Fore,Back,Walk
    }
    [Serializable]
    public struct G_Layer_Offset
    {
        public Ground_Layer Layer_Type;
        public Vector2 Offset_RPos_X;
        public Vector2 Offset_RPos_Y;
    }
    protected bool create;

    public Vector3 Offset;
    public SpriteRenderer spriteRenderer { get; private set; }
  
    protected abstract void OnCreate();
    protected abstract void OnStart();
    public abstract void Dispose();

    public virtual void OnCreatedInPool()
    {
        
        // Removes the instantiation suffix so the name matches the key used by AddToPool and
        // Dispose.
        this.gameObject.name = this.gameObject.name.Replace("(Clone)", "");
        this.create = true;
        spriteRenderer =GetComponent<SpriteRenderer>();
        
        this.OnCreate();
        
    }

    public virtual void OnGettingFromPool()
    {
        IsDispose = false;
    }

    public virtual void SetSortingLayerId(Ground_Layer SortingLayer_type)
    {
        // The enum member name is looked up as a sorting layer name, so the project's sorting
        // layers must be named exactly like the Ground_Layer members.
        this.spriteRenderer.sortingLayerID = SortingLayer.NameToID(SortingLayer_type.ToString());

    }

    public virtual void OnTake()
    {
        
    }

    public virtual void AddToPool()
    {
       
    }

    public bool IsOtherCanDispose { get; set; }
    public bool IsDispose { get; set; }

}
