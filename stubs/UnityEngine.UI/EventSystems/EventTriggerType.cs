// Stand-in for UnityEngine.EventSystems.EventTriggerType (Unity UI): the pointer event an
// EventTrigger entry answers.
namespace UnityEngine.EventSystems
{
    public enum EventTriggerType
    {
        PointerDown,
        PointerUp,
        PointerClick,
        BeginDrag,
        Drag,
        EndDrag,
        Scroll,
    }
}
