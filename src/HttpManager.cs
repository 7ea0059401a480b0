using UnityEngine;
using System.Collections;
using UnityEngine.Networking;
using System.Collections.Generic;
using System;
public class HttpManager
{

    /// <summary>
    /// 异步Get方法 返回WWW
    /// </summary>
    /// <param name="url"></param>
    /// <param name="callback"></param>
    /// <returns></returns>
    public static IEnumerator Get<T>(string url, Action<HttpResponse<T>> callback, HttpResponse<T> response)
    {
        var www = new WWW(url);
        yield return www;
        response.www = www;

        callback(response);
    }

    /// <summary>
    /// 异步Get方法 返回WWW
    /// </summary>
    /// <param name="url"></param>
    /// <returns></returns>
    public static IEnumerator Get(string url)
    {
        var www = new WWW(url);
        yield return www;
    }

    /// <summary>
    /// 异步Post方法 返回WWW
    /// </summary>
    /// <param name="url"></param>
    /// <param name="callback"></param>
    /// <returns></returns>
    public static IEnumerator Post<T>(string url, Action<HttpResponse<T>> callback, HttpResponse<T> response, Dictionary<string, string> data)
    {
        // A null dictionary still posts an empty form.
        var form = new WWWForm();
        if (data != null)
        {
            foreach (var item in data)
            {
                form.AddField(item.Key, item.Value);
            }
        }

        var www = new WWW(url, form);
        yield return www;
        response.www = www;

        callback(response);
    }

    /// <summary>
    /// 异步Post方法(带BODY) 返回WWW
    /// </summary>
    /// <param name="url"></param>
    /// <param name="callback"></param>
    /// <returns></returns>
    public static IEnumerator Post<T>(string url, Action<HttpResponse<T>> callback, HttpResponse<T> response, object data, Dictionary<string, string> headers)
    {
        // JsonUtility only writes public or [SerializeField] fields of serializable types. Other
        // members are silently left out of the body.
        var _data = System.Text.Encoding.UTF8.GetBytes(JsonUtility.ToJson(data));
        var www = new WWW(url, _data, headers);
        yield return www;
        response.www = www;

        callback(response);
    }

    /// <summary>
    /// 异步Post方法 返回WWW
    /// </summary>
    /// <param name="url"></param>
    /// <param name="callback"></param>
    /// <returns></returns>
    public static IEnumerator Post<T>(string url, Action<HttpResponse<T>> callback, HttpResponse<T> response)
    {
        var www = new WWW(url);
        yield return www;
        response.www = www;

        callback(response);
    }

}
