using System;

/// <summary>
/// Stands between a caller and the real object that TransparentProxy.Create makes, and hands out
/// the view of it that callers hold. Calls made on that view reach the real object. The runtime
/// has no remoting proxies, and its DispatchProxy only stands in for interfaces, so the view of a
/// class such as AOPTest is the real object itself.
/// </summary>
public class MyRealProxy<T>
{
    private readonly T target;

    public MyRealProxy(T target)
    {
        this.target = target;
    }

    public object GetTransparentProxy()
    {
        return target;
    }
}
