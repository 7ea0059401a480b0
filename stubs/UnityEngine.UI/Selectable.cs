// Stand-in for UnityEngine.UI.Selectable (Unity UI): the base of the controls (Button, Toggle,
// Slider, InputField, Dropdown). A control that is not interactable, or not active and enabled,
// ignores the pointer. image is the picture the control shows: by default the Image on its
// GameObject.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    public class Selectable : UIBehaviour
    {
        [SerializeField] bool m_Interactable = true;
        [SerializeField] Graphic m_TargetGraphic;

        public bool interactable
        {
            get => m_Interactable;
            set => m_Interactable = value;
        }

        public Image image
        {
            get
            {
                if (m_TargetGraphic == null) m_TargetGraphic = GetComponent<Image>();
                return m_TargetGraphic as Image;
            }
            set => m_TargetGraphic = value;
        }

        // Whether a pointer event reaches the control.
        internal bool TakesPointer => isActiveAndEnabled && m_Interactable;
    }
}
