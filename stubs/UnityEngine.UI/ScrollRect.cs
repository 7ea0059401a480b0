// Stand-in for UnityEngine.UI.ScrollRect (Unity UI): moves its content inside its viewport (its
// own rectangle when it has none) by the movement of the drag and scroll events it gets, along the
// axes it scrolls. Clamped keeps the content over the view while dragging, Elastic brings it back
// when the drag ends, Unrestricted lets it go anywhere. verticalNormalizedPosition is 0 at the
// bottom and 1 at the top of the content.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    public class ScrollRect : UIBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler, IScrollHandler
    {
        public enum MovementType
        {
            Unrestricted,
            Elastic,
            Clamped,
        }

        [SerializeField] RectTransform m_Content;
        [SerializeField] internal RectTransform m_Viewport;
        [SerializeField] bool m_Horizontal = true;
        [SerializeField] bool m_Vertical = true;
        [SerializeField] MovementType m_MovementType = MovementType.Elastic;
        [System.NonSerialized] bool m_Dragging;

        public RectTransform content
        {
            get => m_Content;
            set => m_Content = value;
        }

        public bool vertical
        {
            get => m_Vertical;
            set => m_Vertical = value;
        }

        internal bool horizontal => m_Horizontal;

        public MovementType movementType
        {
            get => m_MovementType;
            set => m_MovementType = value;
        }

        internal RectTransform viewRect => m_Viewport != null ? m_Viewport : transform as RectTransform;

        public float verticalNormalizedPosition
        {
            get
            {
                if (!Bounds(out Vector2 cMin, out Vector2 cMax, out Vector2 vMin, out Vector2 vMax)) return 0f;
                float scrollable = (cMax.y - cMin.y) - (vMax.y - vMin.y);
                if (scrollable <= 0f) return vMin.y > cMin.y ? 1f : 0f;
                return (vMin.y - cMin.y) / scrollable;
            }
            set
            {
                if (!Bounds(out Vector2 cMin, out Vector2 cMax, out Vector2 vMin, out Vector2 vMax)) return;
                float scrollable = (cMax.y - cMin.y) - (vMax.y - vMin.y);
                float wantedMin = vMin.y - value * scrollable;
                MoveContent(new Vector2(0f, wantedMin - cMin.y));
            }
        }

        public virtual void OnBeginDrag(PointerEventData eventData)
        {
            if (!isActiveAndEnabled) return;
            m_Dragging = true;
        }

        public virtual void OnDrag(PointerEventData eventData)
        {
            if (!m_Dragging || !isActiveAndEnabled) return;
            MoveContent(AlongAxes(eventData.delta));
            if (m_MovementType == MovementType.Clamped) KeepOverView();
        }

        public virtual void OnEndDrag(PointerEventData eventData)
        {
            if (!m_Dragging) return;
            m_Dragging = false;
            if (m_MovementType != MovementType.Unrestricted) KeepOverView();
        }

        public virtual void OnScroll(PointerEventData eventData)
        {
            if (!isActiveAndEnabled) return;
            MoveContent(AlongAxes(eventData.delta));
            if (m_MovementType != MovementType.Unrestricted) KeepOverView();
        }

        // The content moves only by drag and scroll deltas, with no inertia, so no movement is left to stop.
        public void StopMovement() { }

        Vector2 AlongAxes(Vector2 delta) => new Vector2(m_Horizontal ? delta.x : 0f, m_Vertical ? delta.y : 0f);

        void MoveContent(Vector2 delta)
        {
            if (m_Content == null || (delta.x == 0f && delta.y == 0f)) return;
            m_Content.anchoredPosition += delta;
        }

        // Moves the content so that it covers the view (a content smaller than the view keeps to
        // its top left corner).
        void KeepOverView()
        {
            if (!Bounds(out Vector2 cMin, out Vector2 cMax, out Vector2 vMin, out Vector2 vMax)) return;
            Vector2 shift = Vector2.zero;
            if (m_Horizontal)
            {
                if (cMax.x - cMin.x <= vMax.x - vMin.x || cMin.x > vMin.x) shift.x = vMin.x - cMin.x;
                else if (cMax.x < vMax.x) shift.x = vMax.x - cMax.x;
            }
            if (m_Vertical)
            {
                if (cMax.y - cMin.y <= vMax.y - vMin.y || cMax.y < vMax.y) shift.y = vMax.y - cMax.y;
                else if (cMin.y > vMin.y) shift.y = vMin.y - cMin.y;
            }
            MoveContent(shift);
        }

        // The corners of the content and of the view, in the view's space.
        bool Bounds(out Vector2 contentMin, out Vector2 contentMax, out Vector2 viewMin, out Vector2 viewMax)
        {
            contentMin = contentMax = viewMin = viewMax = Vector2.zero;
            RectTransform view = viewRect;
            if (m_Content == null || view == null) return false;
            Rect v = view.rect;
            viewMin = new Vector2(v.x, v.y);
            viewMax = new Vector2(v.x + v.width, v.y + v.height);
            var corners = new Vector3[4];
            m_Content.GetWorldCorners(corners);
            Vector3 a = view.InverseTransformPoint(corners[0]);
            Vector3 b = view.InverseTransformPoint(corners[2]);
            contentMin = new Vector2(System.Math.Min(a.x, b.x), System.Math.Min(a.y, b.y));
            contentMax = new Vector2(System.Math.Max(a.x, b.x), System.Math.Max(a.y, b.y));
            return true;
        }
    }
}
