// Stand-in for the engine's (Unity's) AsyncOperation: a yieldable operation; coroutines wait until isDone.
namespace UnityEngine
{
    public partial class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }
    }
}
