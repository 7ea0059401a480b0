// Stand-in for UnityEngine.CustomYieldInstruction (Unity engine): a wait that a coroutine keeps
// up while keepWaiting is true (asked once a frame). The other stand-ins' waits that the engine
// makes custom yield instructions (such as WWW) derive from it.
using System.Collections;

namespace UnityEngine
{
    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }

        public object Current => null;

        public bool MoveNext() => keepWaiting;

        public virtual void Reset() { }
    }
}
