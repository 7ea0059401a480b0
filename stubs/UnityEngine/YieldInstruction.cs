// Stand-in for UnityEngine.YieldInstruction (Unity engine): the base of what a coroutine can
// yield to wait. The other stand-ins' waits (AsyncOperation and the like) derive from it and say
// by KeepWaiting whether the coroutine must go on waiting; it is asked once a frame.
namespace UnityEngine
{
    public class YieldInstruction
    {
        internal virtual bool KeepWaiting => false;
    }
}
