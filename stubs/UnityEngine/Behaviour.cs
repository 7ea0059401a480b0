// Stand-in for UnityEngine.Behaviour (Unity engine): a component that can be enabled and
// disabled; a MonoBehaviour gets OnEnable/OnDisable when that changes on an active object.
namespace UnityEngine
{
    public class Behaviour : Component
    {
        // Serialized like the engine's enabled flag, so that Instantiate copies it.
        [SerializeField] internal bool m_Enabled = true;

        public bool enabled
        {
            get => m_Enabled;
            set
            {
                if (m_Enabled == value) return;
                m_Enabled = value;
                SceneObjects.EnabledChanged(this);
            }
        }

        public bool isActiveAndEnabled => IsAlive(this) && m_Enabled && m_GameObject != null && m_GameObject.activeInHierarchy;
    }
}
