// Stand-in for UnityEngine.EventSystems.BaseEventData (Unity UI): the data an event carries to its
// handlers and EventTrigger callbacks. selectedObject is the selection of the event system the
// data came from (kept with the data when it came from none).
namespace UnityEngine.EventSystems
{
    public class BaseEventData
    {
        readonly EventSystem m_EventSystem;
        GameObject m_Selected;

        public BaseEventData(EventSystem eventSystem)
        {
            m_EventSystem = eventSystem;
        }

        public GameObject selectedObject
        {
            get => m_EventSystem != null ? m_EventSystem.m_Selected : m_Selected;
            set
            {
                if (m_EventSystem != null) m_EventSystem.m_Selected = value;
                else m_Selected = value;
            }
        }
    }
}
