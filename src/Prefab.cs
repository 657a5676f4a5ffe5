using System;
using Redcode.Pools;
using UnityEngine;

/// <summary>
/// 对象池里的物体的基类: 创建时 OnCreate 一次, 每次从池中取出时 OnSpawn, 取出期间每帧 OnUpdate
/// </summary>
public abstract class Prefab : MonoBehaviour, IPoolObject, IpoolAddPool
{
    /// <summary>
    /// 地面射线的层: 3 | 14 | 17
    /// </summary>
    protected const int ground = 147464;
    /// <summary>
    /// 移动时会挡住的层: 3 | 12 | 14 | 17
    /// </summary>
    protected const int canTouch = 151560;

    /// <summary>
    /// 当前的影子, 没有时为 null
    /// </summary>
    protected shadow_fx shadow_Fx;

    /// <summary>
    /// 每帧 OnUpdate 之后触发
    /// </summary>
    public event Action onUpdateEvent;

    [NonSerialized] private bool created;
    [NonSerialized] private EventTemplate hookedEvent;

    protected abstract void OnCreate();
    protected abstract void OnSpawn();
    protected abstract void OnUpdate();

    protected virtual void Start()
    {
    }

    /// <summary>
    /// 对象池创建后调用: 子类的 OnCreatedInPool 全部执行完之后才执行 OnCreate, 只执行一次
    /// (PoolManager 直接调用这里, 子类重新实现 IPoolObject 时也一样)
    /// </summary>
    internal void CreatedInPool()
    {
        OnCreatedInPool();
        if (!created)
        {
            created = true;
            OnCreate();
        }
    }

    void IPoolObject.OnCreatedInPool()
    {
        CreatedInPool();
    }

    void IPoolObject.OnGettingFromPool()
    {
        OnGettingFromPool();
    }

    public virtual void OnCreatedInPool()
    {
    }

    /// <summary>
    /// 挂到 GameCenter.UpdateEvent 上 (不会重复挂), 然后 OnSpawn
    /// </summary>
    public virtual void OnGettingFromPool()
    {
        HookUpdate();
        OnSpawn();
    }

    /// <summary>
    /// 每帧 (游戏运行且未暂停时) 执行
    /// </summary>
    protected virtual void MyUpdate()
    {
        OnUpdate();
        onUpdateEvent?.Invoke();
    }

    /// <summary>
    /// 子类在这里注册自己的对象池
    /// </summary>
    public virtual void AddToPool()
    {
    }

    /// <summary>
    /// 从池中取一个影子跟随自己
    /// </summary>
    public void ShowShadow()
    {
        if (shadow_Fx == null)
        {
            shadow_Fx = PoolManager.Instance?.GetFromPool<shadow_fx>();
        }
        shadow_Fx?.SetFx(1, transform);
    }

    /// <summary>
    /// 影子停止跟随并回到对象池
    /// </summary>
    public void CloseShadow()
    {
        if (shadow_Fx != null)
        {
            shadow_Fx.SetFx(1, null);
            PoolManager.Instance?.TakeToPool<shadow_fx>(shadow_Fx.gameObject.name, shadow_Fx);
        }
        shadow_Fx = null;
    }

    private void HookUpdate()
    {
        UnhookUpdate();
        if (GameCenter.instance != null && GameCenter.instance.UpdateEvent != null)
        {
            hookedEvent = GameCenter.instance.UpdateEvent;
            hookedEvent.AddListener(MyUpdate);
        }
    }

    private void UnhookUpdate()
    {
        hookedEvent?.RemoveListener(MyUpdate);
        hookedEvent = null;
    }

    /// <summary>
    /// 不经过对象池重新显示时 (例如从隐藏的父物体下取出) 也恢复更新
    /// </summary>
    private void OnEnable()
    {
        HookUpdate();
    }

    /// <summary>
    /// 回到对象池 (被隐藏) 时停止更新并收回影子
    /// </summary>
    private void OnDisable()
    {
        UnhookUpdate();
        CloseShadow();
    }
}
