/*
 * Raises the sorting order of every Renderer and TrailRenderer below this object by the window
 * root's order, on Start and on SetOrder, whenever window is set.
 */
using UnityEngine;
using XLua;

[Hotfix]
public class EffectOrderHelper : MonoBehaviour
{
    public BaseWindow window;
    
    // Use this for initialization
    void Start()
    {
        if (window != null)
        {
            ChangeOrder(this.transform);
        }
    }

    public void SetOrder()
    {
        if (window != null)
        {
            ChangeOrder(this.transform);
        }
    }

    /// <summary>
    /// The window order is added to the current value, so each call stacks: a renderer at 2 under a
    /// root at 100 becomes 102, then 202 after a second call.
    /// </summary>
    public void ChangeOrder(Transform trans)
    {
        foreach (Transform item in trans)
        {
            if (item.GetComponent<Renderer>())
            {
                item.GetComponent<Renderer>().sortingOrder += window.windowRoot.sortingOrder;
            }
            if (item.GetComponent<TrailRenderer>())
            {
                item.GetComponent<TrailRenderer>().sortingOrder += window.windowRoot.sortingOrder;
            }
            ChangeOrder(item);
        }
    }
}
