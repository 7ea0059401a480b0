/*
 * Sets the sorting order of every Renderer and TrailRenderer below this object to the window
 * root's order plus OrderAddNum, on Start and again on SetOrder; nothing happens while window is
 * unset.
 */
using UnityEngine;
using XLua;

[Hotfix]
public class EffectOrder : MonoBehaviour
{
    public BaseWindow window;

    public int OrderAddNum = 0;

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
    /// Recurses through all descendants but not the object itself; the value is absolute, so
    /// repeated calls give the same result.
    /// </summary>
    public void ChangeOrder(Transform trans)
    {
        foreach (Transform item in trans)
        {
            if (item.GetComponent<Renderer>())
            {
                item.GetComponent<Renderer>().sortingOrder = window.windowRoot.sortingOrder + OrderAddNum;
            }
            if (item.GetComponent<TrailRenderer>())
            {
                item.GetComponent<TrailRenderer>().sortingOrder = window.windowRoot.sortingOrder + OrderAddNum;
            }
            ChangeOrder(item);
        }
    }

    void Update()
    {
    }
}
