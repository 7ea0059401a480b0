// Stand-in for UnityEngine.TrackedReference (Unity engine): the base of engine-side values the
// game holds by reference, such as AnimationState; like an engine object, it tests true when it
// exists.
namespace UnityEngine
{
    public class TrackedReference
    {
        internal TrackedReference() { }

        public static implicit operator bool(TrackedReference exists) => (object)exists != null;
    }
}
