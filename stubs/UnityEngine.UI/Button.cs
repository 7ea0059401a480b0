// Stand-in for UnityEngine.UI.Button (Unity UI): a click on the button (OnPointerClick) invokes
// onClick when the button is interactable, active and enabled; onClick.Invoke() clicks it from code.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Button : Selectable, IPointerClickHandler
    {
        [Serializable]
        public class ButtonClickedEvent : UnityEvent { }

        [SerializeField] ButtonClickedEvent m_OnClick = new ButtonClickedEvent();

        public ButtonClickedEvent onClick
        {
            get => m_OnClick;
            set => m_OnClick = value;
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (TakesPointer) m_OnClick.Invoke();
        }
    }
}
