// Part of the Unity UI stand-in: a component that has a size of its own for the layout (a text,
// a layout group), read by LayoutUtility and ContentSizeFitter. axis 0 is the width, 1 the height.
namespace UnityEngine.UI
{
    internal interface ILayoutSize
    {
        float GetMinSize(int axis);

        float GetPreferredSize(int axis);
    }
}
