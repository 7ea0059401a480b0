/*
 * Sends GET or POST requests through HttpManager and decodes each JSON reply as an HttpPackage<T>
 * envelope, routing its data to the success callback or an error code string to failed. Nothing is
 * sent until the caller runs the returned enumerator as a coroutine.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Networking;
using System.Collections.Generic;
using System;

public class HttpJsonManager
{

    /// <summary>
    /// Builds the completion handler that HttpManager invokes once the WWW has finished. It calls
    /// the callbacks stored on the response, which the public methods set to the same success and
    /// failed given here. Example: a reply {"code":5} calls failed("5"), while code 0 calls success
    /// with package.data.
    /// </summary>
    static Action<HttpResponse<T>> Deal<T>(Action<T> success, Action<string> failed)
    {
        return (response) =>
        {
            if (response.www.error == null)
            {
                var json = response.www.text;
                var package = Util.parseJson<HttpPackage<T>>(json);
                if (package.code == 0)
                {
                    response.success(package.data);
                }
                else
                {
                    response.failed(package.code.ToString());
                }
            }
            else
            {
                response.failed(Command.HTTP_ERROR.ToString());
            }

            if (response.www != null) response.www.Dispose();
        };
    }

    /// <summary>
    /// 解析返回的Json数据
    /// </summary>
    /// <returns></returns>
    public static IEnumerator Get<T>(string url, Action<T> success, Action<string> failed)
    {
        var response = new HttpResponse<T>();
        response.success = success;
        response.failed = failed;

        return HttpManager.Get<T>(url, Deal<T>(success, failed), response);
    }

    /// <summary>
    /// 解析返回的Json数据
    /// </summary>
    /// <returns></returns>
    public static IEnumerator Post<T>(string url, Action<T> success, Action<string> failed, Dictionary<string, string> data)
    {
        var response = new HttpResponse<T>();
        response.success = success;
        response.failed = failed;

        // Each dictionary entry becomes a WWWForm field; a null dictionary sends an empty form.
        return HttpManager.Post<T>(url, Deal<T>(success, failed), response, data);
    }

    public static IEnumerator Post<T>(string url, Action<T> success, Action<string> failed, object data, Dictionary<string, string> headers)
    {
        var response = new HttpResponse<T>();
        response.success = success;
        response.failed = failed;

        // This overload serializes data with JsonUtility.ToJson, sends it UTF-8 encoded as the
        // body and adds the given headers.
        return HttpManager.Post<T>(url, Deal<T>(success, failed), response, data, headers);
    }

}
