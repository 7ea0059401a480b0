// Stand-in for UnityEngine.EventSystems.EventSystem (Unity UI): the scene's event system, which
// keeps the selected object. current is the one enabled last (null while none is). There is no
// screen and no input module: pointer events reach the UI when code calls the handler interfaces
// with a PointerEventData.
namespace UnityEngine.EventSystems
{
    public class EventSystem : UIBehaviour
    {
        [System.NonSerialized] internal GameObject m_Selected;

        public static EventSystem current { get; set; }

        protected virtual void OnEnable() => current = this;

        protected virtual void OnDisable()
        {
            if (current == this) current = null;
        }
    }
}
