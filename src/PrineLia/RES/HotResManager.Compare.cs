namespace PrineLia.RES
{
    using System.Collections;
    using System.IO;
    using System.Text;
    using UnityEngine.Networking;

    /// <summary>
    /// The download side of the hot update: the version file of the resource server is compared with
    /// the one of the resources in hand, and the bundles it lists that are not in hand are queued
    /// for download; once they are stored, the server's bundle index follows them.
    /// </summary>
    public partial class HotResManager
    {
        private IEnumerator CompareResource()
        {
            // The version file shipped with the application.
            UnityWebRequest request = UnityWebRequest.Get(LoadManager.PathURL + RES_C_NAME);
            yield return request.SendWebRequest();
            if (request.error != null)
            {
                Util.LogError("read " + RES_C_NAME + " error:" + request.error);
                request.Dispose();
                yield break;
            }
            HotResourceCfg appcfg = Util.parseJson<HotResourceCfg>(Encoding.UTF8.GetString(request.downloadHandler.data));
            request.Dispose();

            // The version file of the last update stored, if any, unless the application itself is
            // of a newer package than that update: then the stored bundles are stale.
            oldcfg = appcfg;
            string storePath = LoadManager.GetApplicationStoreageDir() + RES_C_NAME;
            if (File.Exists(storePath))
            {
                HotResourceCfg storecfg = Util.parseJson<HotResourceCfg>(LoadManager.ReadTxt(storePath));
                if (CheckClearStore(storecfg, appcfg))
                {
                    Util.Log("clear store bundles:" + storecfg.version + " < " + appcfg.version);
                    ClearStoreBundleRes();
                }
                else
                {
                    oldcfg = storecfg;
                }
            }

            request = UnityWebRequest.Get(AppConfig.RES_R_PATH + PLATFORM_SYS + RES_C_NAME);
            yield return request.SendWebRequest();
            if (request.error != null)
            {
                Util.Log(request.error);
                request.Dispose();
                OpenNoNetWorkUI();
                yield break;
            }
            cacheNewCfg = Encoding.UTF8.GetString(request.downloadHandler.data);
            request.Dispose();
            newcfg = Util.parseJson<HotResourceCfg>(cacheNewCfg);
            Util.Log("hot version:" + oldcfg.version + " -> " + newcfg.version);

            // Another package version needs a new installation: CompareResDo has opened its tip.
            if (CompareResDo())
            {
                yield break;
            }

            downloadCount = downloadQueue.Count;
            needLoadCount = downloadQueue.Count;
            if (downloadCount > 0)
            {
                // The bundles loaded under the names of those downloaded are destroyed once the
                // update is complete.
                downloadQueueWaitForDestroy.AddRange(downloadQueue);
                CaculateNeedLoadSize();
                CheckWifiState(false);
            }
            else
            {
                CompleteDownload();
            }
        }

        private IEnumerator DownloadBundleJsonFile()
        {
            string url = "bundles/" + LoadManager.BundleJson;
            UnityWebRequest request = UnityWebRequest.Get(AppConfig.RES_R_PATH + PLATFORM_SYS + url);
            yield return request.SendWebRequest();
            bool success = false;
            if (request.error != null)
            {
                Util.Log(request.error);
            }
            else
            {
                success = WriteBundleFileToStore(request.downloadHandler.data, url);
            }
            request.Dispose();
            if (success)
            {
                WriteNewBundleCfgToStore();
            }
            else if (loadjsonCount < LOAD_TRY_COUNT)
            {
                loadjsonCount++;
                Util.Log("download:" + url);
                ToDownloadBundleJson();
            }
            else
            {
                // Past the retry limit the tip is shown; OnApplicationPause tries again on resume.
                Util.LogError("download:" + url + " retry error!");
                loadjsonCount++;
                OpenNoNetWorkUI();
            }
        }
    }
}
