/*
 * Keeps named pools of instantiated prefab components. AddPool registers a PoolData and can
 * pre-create all of its items. Get reuses a hidden item from the free stack, or instantiates a new
 * one until Count items exist. TakeToPool hides an item and pushes it back onto the free stack.
 * The owners map links each instance to its pool, so an item can still be returned under a wrong
 * or null name. Destroyed items are forgotten, which lowers created so the pool can instantiate a
 * replacement.
 */
using System.Collections.Generic;
using Redcode.Pools;
using UnityEngine;

/// <summary>
/// 一个对象池的设置: 名字, 预制体上的组件, 最大数量, 父物体, 是否一开始就全部创建
/// </summary>
public class PoolData
{
    public string Name;
    public Component Component;
    /// <summary>
    /// Count caps how many instances may exist at once (created), not the size of the free stack.
    /// </summary>
    public int Count;
    public Transform Container;
    public bool NonLazy;

    public PoolData(string name, Component component, int count, Transform container, bool nonLazy = false)
    {
        Name = name;
        Component = component;
        Count = count;
        Container = container;
        NonLazy = nonLazy;
    }
}

/// <summary>
/// 对象池服务: 按名字保存池, 取出时复用空闲的物体, 没有时从预制体实例化 (不超过数量)
/// </summary>
public class PoolManager : IDispose
{
    private static PoolManager instance;
    /// <summary>
    /// 当前场景注册的对象池服务; 服务销毁后为 null
    /// </summary>
    public static PoolManager Instance => instance;

    private class Pool
    {
        public PoolData data;
        /// <summary>
        /// Counts live instances; Forget lowers it when an item turns out to be destroyed.
        /// </summary>
        public int created;
        public readonly Stack<Component> free = new Stack<Component>();
        public readonly HashSet<Component> busy = new HashSet<Component>();
    }

    private readonly Dictionary<string, Pool> pools = new Dictionary<string, Pool>();
    private readonly Dictionary<Component, Pool> owners = new Dictionary<Component, Pool>();
    private readonly Dictionary<string, Transform> containers = new Dictionary<string, Transform>();

    public PoolManager()
    {
        instance = this;
    }

    public bool IsOtherCanDispose { get; set; }

    /// <summary>
    /// 场景的服务被销毁时调用
    /// </summary>
    public void Dispose()
    {
        // Only clears Instance if no newer manager has replaced it.
        if (instance == this) instance = null;
    }

    /// <summary>
    /// 注册一个池; 同名的池已存在时忽略
    /// </summary>
    public void AddPool(PoolData data)
    {
        if (data == null || data.Component == null || string.IsNullOrEmpty(data.Name)) return;
        // On a duplicate name the first PoolData is kept and the new settings are ignored.
        if (pools.ContainsKey(data.Name)) return;
        var pool = new Pool { data = data };
        pools.Add(data.Name, pool);
        if (data.NonLazy)
        {
            // For example, with Count 5 this makes five hidden items in free; with Count 0 it
            // makes none.
            while (pool.created < data.Count)
            {
                var item = Create(pool);
                item.gameObject.SetActive(false);
                pool.free.Push(item);
            }
        }
    }

    /// <summary>
    /// 取得 (没有时创建) 一个名为 name 的父物体
    /// </summary>
    public Transform GetPoolContainer(string name)
    {
        // Unity's overloaded null check also catches a destroyed container, which is then
        // recreated.
        if (!containers.TryGetValue(name, out var container) || container == null)
        {
            container = new GameObject(name).transform;
            containers[name] = container;
        }
        return container;
    }

    /// <summary>
    /// 是否存在这个名字的池, 且池中的组件是 T
    /// </summary>
    public bool JudgeFromPool<T>(string name)
    {
        return pools.TryGetValue(name, out var pool) && pool.data.Component is T;
    }

    /// <summary>
    /// 从名为 typeof(T).Name 的池中取, 没有这个池时从第一个组件为 T 的池中取
    /// </summary>
    public T GetFromPool<T>() where T : Component
    {
        // An exact name match wins; otherwise the matching pool the scan picks follows the
        // dictionary's enumeration order.
        if (pools.ContainsKey(typeof(T).Name)) return GetFromPool<T>(typeof(T).Name);
        foreach (var pool in pools.Values)
        {
            if (pool.data.Component is T) return Get(pool) as T;
        }
        Debug.LogWarning("no pool of type " + typeof(T).Name);
        return null;
    }

    public T GetFromPool<T>(string name) where T : Component
    {
        var item = GetFromPoolWithName(name);
        if (item == null) return null;
        // If the pooled component is not T, a T on the same GameObject is used, or null if there
        // is none.
        return item as T ?? item.GetComponent<T>();
    }

    /// <summary>
    /// 取出一个物体: 激活并调用 OnGettingFromPool. 池不存在或已满时返回 null
    /// </summary>
    public Component GetFromPoolWithName(string name)
    {
        if (name == null || !pools.TryGetValue(name, out var pool))
        {
            Debug.LogWarning("no pool named " + name);
            return null;
        }
        return Get(pool);
    }

    /// <summary>
    /// 把物体放回池中 (隐藏, 放回父物体下); 已经在池中的物体忽略
    /// </summary>
    public void TakeToPool<T>(string name, Component obj)
    {
        TakeToPool(name, obj);
    }

    public void TakeToPool(string name, Component obj)
    {
        if (ReferenceEquals(obj, null)) return;
        Pool pool;
        // When the name is unknown or the item is not busy in that pool, the pool is found from
        // owners instead.
        if (name == null || !pools.TryGetValue(name, out pool) || !pool.busy.Contains(obj))
        {
            if (!owners.TryGetValue(obj, out pool))
            {
                Debug.LogWarning("object is from no pool: " + name);
                // An object from no pool is only hidden, not destroyed.
                if (obj != null) obj.gameObject.SetActive(false);
                return;
            }
        }
        // A failed Remove means the item is already free, so a second return is ignored and the
        // item is never pushed twice.
        if (!pool.busy.Remove(obj)) return;
        if (obj == null)
        {
            // A destroyed item is dropped, so it no longer counts toward Count.
            Forget(pool, obj);
            return;
        }
        obj.gameObject.SetActive(false);
        (obj as IPoolObjectTake)?.OnTake();
        // Items are reparented only to an explicit Container; items made under GetPoolContainer
        // stay where they were moved.
        if (pool.data.Container != null) obj.transform.SetParent(pool.data.Container);
        pool.free.Push(obj);
    }

    /// <summary>
    /// 把所有取出的物体放回池中
    /// </summary>
    public void TakeToPoolAll()
    {
        foreach (var pool in pools.Values)
        {
            // Works on a copy, because TakeToPool removes items from busy during the loop.
            foreach (var item in new List<Component>(pool.busy))
            {
                TakeToPool(pool.data.Name, item);
            }
        }
    }

    private Component Get(Pool pool)
    {
        Component item = null;
        // Destroyed entries on the free stack are skipped and forgotten until a live one is found.
        while (pool.free.Count > 0 && item == null)
        {
            item = pool.free.Pop();
            if (item == null) Forget(pool, item);
        }
        if (item == null)
        {
            // For example, with Count 3 and three items alive, the call logs and returns null.
            if (pool.created >= pool.data.Count)
            {
                Debug.LogWarning("pool is full: " + pool.data.Name);
                return null;
            }
            item = Create(pool);
        }
        pool.busy.Add(item);
        item.gameObject.SetActive(true);
        (item as IPoolObject)?.OnGettingFromPool();
        return item;
    }

    private Component Create(Pool pool)
    {
        var container = pool.data.Container != null ? pool.data.Container : GetPoolContainer(pool.data.Name);
        var item = Object.Instantiate(pool.data.Component, container);
        pool.created++;
        owners[item] = pool;
        // A Prefab runs its own hook and then its one-time OnCreate through CreatedInPool; other
        // IPoolObjects get only OnCreatedInPool.
        if (item is Prefab prefab) prefab.CreatedInPool();
        else (item as IPoolObject)?.OnCreatedInPool();
        return item;
    }

    /// <summary>
    /// 被销毁的物体不再计入池中
    /// </summary>
    private void Forget(Pool pool, Component item)
    {
        owners.Remove(item);
        pool.created--;
    }
}
