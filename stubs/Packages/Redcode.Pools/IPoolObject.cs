// Stand-in for Redcode Pools (Redcode.Pools): the interface an object kept in a pool implements.
namespace Redcode.Pools
{
    public interface IPoolObject
    {
        /// <summary>Called once, when the pool makes the object.</summary>
        void OnCreatedInPool();

        /// <summary>Called each time the object is taken from the pool.</summary>
        void OnGettingFromPool();
    }
}
