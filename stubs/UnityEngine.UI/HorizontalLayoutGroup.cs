// Stand-in for UnityEngine.UI.HorizontalLayoutGroup (Unity UI): lays its children out in a row,
// spacing apart. Its preferred width is that of the children and the spaces between them, its
// preferred height that of the highest child (see LayoutUtility).
namespace UnityEngine.UI
{
    public class HorizontalLayoutGroup : LayoutGroup, ILayoutSize
    {
        [SerializeField] float m_Spacing;

        public float spacing
        {
            get => m_Spacing;
            set => m_Spacing = value;
        }

        float ILayoutSize.GetMinSize(int axis) => Size(axis, LayoutUtility.GetMinSize);

        float ILayoutSize.GetPreferredSize(int axis) => Size(axis, LayoutUtility.GetPreferredSize);

        float Size(int axis, System.Func<RectTransform, int, float> childSize)
        {
            var children = LaidOutChildren();
            float size = 0f;
            foreach (RectTransform child in children)
            {
                float s = childSize(child, axis);
                size = axis == 0 ? size + s : System.Math.Max(size, s);
            }
            if (axis == 0 && children.Count > 1) size += m_Spacing * (children.Count - 1);
            return size;
        }
    }
}
