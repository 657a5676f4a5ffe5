namespace Redcode.Pools
{
    /// <summary>
    /// 预制体自己注册对象池: GameDataManager 对 addtopool 与 ground 包里的每个预制体调用 AddToPool
    /// </summary>
    public interface IpoolAddPool
    {
        void AddToPool();
    }

    /// <summary>
    /// 对象回到对象池时由 PoolManager 调用
    /// </summary>
    public interface IPoolObjectTake
    {
        void OnTake();
    }
}
