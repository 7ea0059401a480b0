using System;
using System.Collections;
using System.IO;
using System.Text;
using PrineLia.RES;
using UnityEngine;
using UnityEngine.Networking;

/// <summary>
/// The version check that UICheckUpdate starts: the version file of the resources in hand (the
/// stored one of the last update, else the one shipped with the application) is compared with the
/// update server's, and the result goes to the callback as an UpdateToolCbData. Without hot update
/// (AppConfig.EV_DEV, or RES_HOT off) there is nothing to check.
/// </summary>
public class UpdateTool : MonoBehaviour
{
    public static void Begin(Action<UpdateToolCbData> callback)
    {
        if (AppConfig.EV_DEV || !AppConfig.RES_HOT)
        {
            callback(new UpdateToolCbData(4));
            return;
        }
        UpdateTool tool = new GameObject("UpdateTool").AddComponent<UpdateTool>();
        tool.StartCoroutine(tool.Check(callback));
    }

    private IEnumerator Check(Action<UpdateToolCbData> callback)
    {
        string local = null;
        string storePath = LoadManager.GetApplicationStoreageDir() + HotResManager.RES_C_NAME;
        if (File.Exists(storePath))
        {
            local = LoadManager.ReadTxt(storePath);
        }
        else
        {
            UnityWebRequest appRequest = UnityWebRequest.Get(LoadManager.PathURL + HotResManager.RES_C_NAME);
            yield return appRequest.SendWebRequest();
            if (appRequest.error == null)
            {
                local = Encoding.UTF8.GetString(appRequest.downloadHandler.data);
            }
            appRequest.Dispose();
        }

        UnityWebRequest request = UnityWebRequest.Get(AppConfig.RES_R_PATH + "ad/" + HotResManager.RES_C_NAME);
        yield return request.SendWebRequest();
        string remote = request.error == null ? Encoding.UTF8.GetString(request.downloadHandler.data) : null;
        request.Dispose();

        int state;
        if (remote == null)
        {
            state = 3;
        }
        else
        {
            string newVersion = Util.parseJson<HotResourceCfg>(remote).version;
            string oldVersion = local == null ? null : Util.parseJson<HotResourceCfg>(local).version;
            if (oldVersion == null || HotResManager.ParseVersion(newVersion)[1] != HotResManager.ParseVersion(oldVersion)[1])
            {
                // No version file in hand, or another package version (the second number): a new
                // installation is needed.
                state = 1;
            }
            else if (newVersion != oldVersion)
            {
                state = 2;
            }
            else
            {
                state = 4;
            }
        }
        Destroy(gameObject);
        callback(new UpdateToolCbData(state));
    }
}
