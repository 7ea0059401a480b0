// Stand-in for UnityEngine.AsyncOperation (Unity engine): an operation that completes in a later
// frame; a coroutine that yields it waits until it is done. The other stand-ins' operations
// derive from it and either call Complete() or override IsDoneNow.
namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        bool m_Done;

        internal AsyncOperation() { }

        internal AsyncOperation(bool done) { m_Done = done; }

        public bool isDone => IsDoneNow;

        internal virtual bool IsDoneNow => m_Done;

        internal void Complete() => m_Done = true;

        internal override bool KeepWaiting => !IsDoneNow;
    }
}
