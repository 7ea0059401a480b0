using System;

/// <summary>
/// Carries a property's name and its value, boxed as object.
/// </summary>
public class PropertyChangedEventArgs : EventArgs
{
    /// <summary>
    /// 属性名称
    /// </summary>
    public string name;
    /// <summary>
    /// 属性值
    /// </summary>
    public object value;

}
