// Stand-in for UnityEngine.UI.LayoutGroup (Unity UI): the base of the components that lay out the
// children of their GameObject.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    public abstract class LayoutGroup : UIBehaviour
    {
        // The active children that take part in the layout.
        internal System.Collections.Generic.List<RectTransform> LaidOutChildren()
        {
            var list = new System.Collections.Generic.List<RectTransform>();
            foreach (Transform child in transform)
                if (child is RectTransform rt && child.gameObject.activeSelf) list.Add(rt);
            return list;
        }
    }
}
