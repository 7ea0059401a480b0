/*
 * Creates an instance of T with its parameterless constructor and returns it wrapped in a
 * MyRealProxy transparent proxy.
 */
using System;
using UnityEngine;

/// <summary>
/// 瞒天过海
/// </summary>
[XLua.Hotfix]
public static class TransparentProxy
{
    public static T Create<T>()
    {
        var real = Activator.CreateInstance<T>();
        var proxy = new MyRealProxy<T>(real);
        var transparent = (T)proxy.GetTransparentProxy();
        return transparent;
    }
}
