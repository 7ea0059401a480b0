/*
 * Marks a method with a string Type that names the thread its message callback should run on. Type
 * defaults to CURREN_TTHREAD when not set; SceneManager's disappear handler requests MAIN_THREAD.
 */
using System;

/// <summary>
/// 消息调用时，触发特性
/// </summary>
[AttributeUsage(AttributeTargets.Method)]
public class TInvokeAttribute : System.Attribute
{
    public TInvokeAttribute()
    {
        
    }
    public string Type
    {
        get { return this.type; }
        set { this.type = value; }
    }
    private string type = CURREN_TTHREAD;

    //主线程调用
    public  const string MAIN_THREAD = "mainThread";
    //消息发起线程调用
    public const string CURREN_TTHREAD = "currentThread";

}
