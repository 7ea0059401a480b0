// Stand-in for UnityEngine.UI.LayoutRebuilder (Unity UI): lays out a rectangle and everything
// under it at once: the content size fitters, the innermost first, width before height.
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public static class LayoutRebuilder
    {
        public static void ForceRebuildLayoutImmediate(RectTransform layoutRoot)
        {
            if (layoutRoot == null) return;
            var fitters = new List<ContentSizeFitter>(layoutRoot.GetComponentsInChildren<ContentSizeFitter>());
            fitters.Reverse();
            foreach (ContentSizeFitter f in fitters) f.SetLayoutHorizontal();
            foreach (ContentSizeFitter f in fitters) f.SetLayoutVertical();
        }
    }
}
