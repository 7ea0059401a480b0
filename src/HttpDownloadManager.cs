/*
 * Downloads an image over HTTP and hands the resulting Texture2D or an error string to caller
 * callbacks; the request happens only when the returned enumerator is run as a coroutine.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Networking;
using System.Collections.Generic;
using System;
using Google.Protobuf;

/// <summary>
/// 下载管理器
/// </summary>
public class HttpDownloadManager
{

    static Action<HttpResponse<Texture2D>> Deal = (response) =>
    {
        // 下载结果处理
        if (response.www.error == null)
        {
            var tex = response.www.texture;
            response.success(tex);
        }
        else
        {
            response.failed(Command.HTTP_ERROR.ToString());
        }

        if (response.www != null) response.www.Dispose();
    };

    /// <summary>
    /// 通过链接下载图片
    /// </summary>
    /// <param name="url"></param>
    /// <param name="success"></param>
    /// <param name="failed"></param>
    /// <returns></returns>
    public static IEnumerator Download(string url, Action<Texture2D> success, Action<string> failed)
    {
        var response = new HttpResponse<Texture2D>();
        response.success = success;
        response.failed = failed;

        // This HttpManager.Post overload sends no form and creates the WWW from the URL alone.
        return HttpManager.Post<Texture2D>(url, Deal, response);
    }

}
