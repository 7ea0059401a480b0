// Stand-in for UnityEngine.UI.ContentSizeFitter (Unity UI): sizes its rectangle, along each axis
// it fits, to the minimum or preferred size of its content (LayoutUtility).
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    public class ContentSizeFitter : UIBehaviour
    {
        public enum FitMode
        {
            Unconstrained,
            MinSize,
            PreferredSize,
        }

        [SerializeField] FitMode m_HorizontalFit = FitMode.Unconstrained;
        [SerializeField] FitMode m_VerticalFit = FitMode.Unconstrained;

        public FitMode horizontalFit
        {
            get => m_HorizontalFit;
            set => m_HorizontalFit = value;
        }

        public FitMode verticalFit
        {
            get => m_VerticalFit;
            set => m_VerticalFit = value;
        }

        /// <summary>
        /// Sizing happens only when these are called, as LayoutRebuilder does; unlike Unity,
        /// setting a fit mode here never marks the layout for rebuilding.
        /// </summary>
        internal void SetLayoutHorizontal() => Fit(0, m_HorizontalFit);

        public virtual void SetLayoutVertical() => Fit(1, m_VerticalFit);

        void Fit(int axis, FitMode mode)
        {
            if (mode == FitMode.Unconstrained || !(transform is RectTransform rt)) return;
            float size = mode == FitMode.MinSize ? LayoutUtility.GetMinSize(rt, axis) : LayoutUtility.GetPreferredSize(rt, axis);
            rt.SetSizeWithCurrentAnchors((RectTransform.Axis)axis, size);
        }
    }
}
