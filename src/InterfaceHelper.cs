using XLua;
using UnityEngine;
/// <summary>
/// Lua调用接口辅助类
/// </summary>
[Hotfix]
public static class InterfaceHelper
{
    /// <summary>
    /// 自己找到游戏物体
    /// </summary>
    /// <param name="parent"></param>
    /// <param name="path"></param>
    /// <returns></returns>
    public static GameObject FindChid(this Transform parent, string path)
    {
        // Transform.Find takes a slash-separated path relative to parent, such as "a/b", and also
        // finds inactive children. parent must not be null.
        Transform child = parent.Find(path);
        // Without this check, child.gameObject would throw when the path matches nothing, so
        // callers get null instead.
        if (child == null)
        {
            return null;
        }
        return child.gameObject;
    }
    /// <summary>
    /// 自己找到游戏物体的transform
    /// </summary>
    /// <param name="parent"></param>
    /// <param name="path"></param>
    /// <returns></returns>
    public static Transform FindChidTras(Transform parent, string path)
    {
        // Returns null when the path matches nothing.
        return parent.Find(path);
    }
    /// <summary>
    /// 泛型版本
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="parent">父物体</param>
    /// <returns></returns>
    public static T GetComponent<T>(Transform parent) where T : Component
    {

        return parent.GetComponent<T>();
    }
    /// <summary>
    /// 泛型
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="parent"></param>
    /// <returns></returns>
    public static T GetComponent<T>(GameObject parent) where T : Component
    {

        return parent.GetComponent<T>();
    }
    /// <summary>
    /// 获取脚本
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="parent"></param>
    /// <param name="path"></param>
    /// <returns></returns>
    public static T GetComponent<T>(this Transform parent, string path) where T : Component
    {
        GameObject go = InterfaceHelper.FindChid(parent, path);
        if (go == null)
        {
            // A missing child gives null rather than throwing, the same result as a missing
            // component.
            return default(T);
        }
        return go.GetComponent<T>();
    }
    /// <summary>
    /// 添加脚本
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="parent"></param>
    /// <returns></returns>
	public static T AddComponent<T>(Transform parent) where T : Component
    {
        // Adds a new component on every call and never looks for an existing one first.
        return parent.gameObject.AddComponent<T>();
    }
    /// <summary>
    /// 添加
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="parent"></param>
    /// <returns></returns>
    public static T AddComponent<T>(GameObject parent) where T : Component
    {
        return parent.AddComponent<T >();
    }
    /// <summary>
    /// 添加
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="parent"></param>
    /// <param name="path"></param>
    /// <returns></returns>
    public static T AddComponent<T>(Transform parent,string path) where T : Component
    {
        GameObject go = InterfaceHelper.FindChid(parent, path);
        if (go == null)
        {
            // Nothing is added when the path matches nothing.
            return default(T);
        }
        return go.AddComponent<T>();
    }
}
