// Stand-in for UnityEngine.EventSystems.PointerEventData (Unity UI): a pointer event: the object
// pressed, the screen position and the movement since the last event. Whoever sends the event
// (a test, the host) fills them in, as the engine's input module does.
namespace UnityEngine.EventSystems
{
    public class PointerEventData : BaseEventData
    {
        public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }

        public GameObject pointerPress { get; set; }

        public Vector2 position { get; set; }

        public Vector2 delta { get; set; }
    }
}
