/*
 * Holds the state passed between HttpManager and the result handlers, and the JSON envelope whose
 * code 0 means success.
 */
using UnityEngine;
using UnityEngine.Networking;
using System.Collections.Generic;
using System;

/// <summary>
/// HttpGet/HttpPost方法回调时的基类
/// </summary>
public class HttpResponse<T>
{
    /// <summary>
    /// Null until HttpManager assigns it after the request completes.
    /// </summary>
    public WWW www ;
    public Action<T> success;
    public Action<string> failed;
}
[System.Serializable]
public class HttpPackage<T>
{
    public int code;
    public T data;
}

public class HttpRequest<T>
{
    public string url;
    public Action<T> success;
    public Action<string> failed;
    public Dictionary<string, string> data;
}
