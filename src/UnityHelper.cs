using SyvaTro;
using UnityEngine;

/// <summary>
/// Finds a window's child nodes and their components by name or by a path such as "right/up/Text".
/// </summary>
public static class UnityHelper
{
    /// <summary>
    /// The child at the path under goParent, else the first node of that name below it (depth
    /// first); null when there is none.
    /// </summary>
    public static GameObject FindTheChild(this GameObject goParent, string childName)
    {
        Transform child = goParent.transform.FindInChild(childName);
        if (child == null)
        {
            return null;
        }
        return child.gameObject;
    }

    /// <summary>
    /// The component T on the child that FindTheChild finds; null when the child is missing.
    /// </summary>
    public static T GetTheChildNodeComponetScripts<T>(GameObject goParent, string childName) where T : Component
    {
        GameObject child = goParent.FindTheChild(childName);
        if (child == null)
        {
            return null;
        }
        return child.GetComponent<T>();
    }

    public static T GetTheChildNodeComponetScripts<T>(Transform parent, string childName) where T : Component
    {
        return GetTheChildNodeComponetScripts<T>(parent.gameObject, childName);
    }

    /// <summary>
    /// card.GetComponent&lt;Image&gt;("iconBg/Image"): the component T on the child node of that name.
    /// </summary>
    public static T GetComponent<T>(this GameObject goParent, string childName) where T : Component
    {
        return GetTheChildNodeComponetScripts<T>(goParent, childName);
    }
}
