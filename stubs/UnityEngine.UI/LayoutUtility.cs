// Stand-in for UnityEngine.UI.LayoutUtility (Unity UI): the minimum and preferred size of a
// rectangle along an axis (0 the width, 1 the height): the largest that its components with a
// layout size of their own (texts, layout groups) give, 0 when it has none.
namespace UnityEngine.UI
{
    public static class LayoutUtility
    {
        public static float GetMinSize(RectTransform rect, int axis) => Largest(rect, axis, false);

        public static float GetPreferredSize(RectTransform rect, int axis)
            => System.Math.Max(Largest(rect, axis, false), Largest(rect, axis, true));

        static float Largest(RectTransform rect, int axis, bool preferred)
        {
            if (rect == null) return 0f;
            float size = 0f;
            foreach (Component c in rect.gameObject.m_Components.ToArray())
            {
                if (!(c is ILayoutSize element) || !c || (c is Behaviour b && !b.isActiveAndEnabled)) continue;
                size = System.Math.Max(size, preferred ? element.GetPreferredSize(axis) : element.GetMinSize(axis));
            }
            return size;
        }
    }
}
