/*
 * Generic base for pooled items. AddToPool registers a pool named after the GameObject with
 * PoolCount passed as its count, and Dispose returns the object to the pool of that name.
 * OnCreatedInPool strips the "(Clone)" suffix that instantiation adds, so the name still matches
 * the pool key.
 */
using UnityEngine;
using Redcode.Pools;

public class Items<T> : MonoBehaviour,IItemBase, IPoolObject, IpoolAddPool where T:Component
{
    public string itemId { get ; set ; }

    public int PoolCount = 1000;

    public virtual void AddToPool()
    {
        PoolManager.Instance.AddPool(new PoolData(gameObject.name, this as T, PoolCount, PoolManager.Instance.GetPoolContainer(gameObject.name), false));
    }

    public virtual void Dispose()
    {
        PoolManager.Instance.TakeToPool<T>(gameObject.name, this);
    }

    public virtual void OnCreatedInPool()
    {
        gameObject.name = gameObject.name.Replace("(Clone)", "");

        PrefabCenter.Instance.AddEntity(this);
    }

    public virtual void OnGettingFromPool()
    {
       
    }




}
