/*
 * Loads queued bundle-type requests one at a time and tracks the bundles and the resources inside
 * them. Each Tick calls LoadNext. LoadNext takes the next request from LoadManager and completes
 * it at once if it is already loaded. Otherwise it resolves the request's BundleUrl against
 * storage or the bundle URL and runs the LoadBundle coroutine. BreakLoadNext ends each of these
 * paths and starts the next request. The static _bundleDetails registry describes each bundle's
 * resources and dependencies, _assetBundles keeps loaded bundles by Src, and the Destroy methods
 * walk those dependencies to unload bundles.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using System.Text.RegularExpressions;

public class LoadBundleManager : MonoBehaviour
{
    static LoadBundleManager _intance = null;

    /// <summary>
    /// Registry of bundle descriptions, filled by AddBundleDetail. Every key of _assetBundles must
    /// also be a key here, because GetBundleCachedWithPath indexes this dictionary with them.
    /// </summary>
    static Dictionary<string, BundleDetail> _bundleDetails = new Dictionary<string, BundleDetail>();
    /// <summary>
    /// Loaded bundles keyed by BundleDetail.Src. Both dictionaries are static, so all instances
    /// share them.
    /// </summary>
    static Dictionary<string, AssetBundle> _assetBundles = new Dictionary<string, AssetBundle>();

    private LoadFile target;

    /// <summary>
    /// Set by LoadOneFile and cleared by BreakLoadNext. While it is set, LoadNext takes nothing
    /// from the queue, so at most one bundle load runs per instance.
    /// </summary>
    private bool isloading = false;

    private string curUrl = string.Empty;
    public LoadBundleManager()
    {
        curUrl = string.Empty;
    }
    void Awake()
    {
        _intance = this;
    }

    public static LoadBundleManager Singleton
    {
        get
        {
            return _intance;
        }
    }

    /// <summary>
    /// 每帧执行
    /// </summary>
    public void Tick()
    {
        LoadNext();
    }

    /// <summary>
    /// 结束此次轮询
    /// </summary>
    private void BreakLoadNext()
    {
        // Clearing the flag before calling LoadNext lets the next queued request start in the same
        // frame. A run of already-loaded requests is drained through nested calls.
        target = null;
        isloading = false;
        LoadNext();
    }

    /// <summary>
    /// 短点续传
    /// </summary>
    private void LoadNext()
    {
        if (!isloading)
        {
            target = LoadManager.GetOneFromQueue(LoadManager.LoadType.bundle);

            if (target != null)
            {
                // A request counts as loaded when LoadManager reports it, or when its BundleUrl
                // names a bundle still held in _assetBundles.
                if (LoadManager.FindAlreadyLoad(target)|| FindAlreadyLoad(target))
                {
                    LoadManager.LoadCompleteFile(target);
                    BreakLoadNext();
                }
                else
                {
                    LoadOneFile(target);
                }
            }
        }
    }

    /// <summary>
/// 查找是否已经加载过
/// </summary>
/// <returns><c>true</c>, if already load was found, <c>false</c> otherwise.</returns>
/// <param name="file">File.</param>
private bool FindAlreadyLoad(LoadFile file)
    {
        var path = GetBundleCachedWithPath(file.BundleUrl);
        return path != null;
    }

    /// <summary>
    /// 加载一个文件
    /// </summary>
    /// <param name="file">File.</param>
    private void LoadOneFile(LoadFile file)
    {
        if (file == null)
        {
            return;
        }

        isloading = true;
        target = file;

        // An empty BundleUrl is dropped without completing the request, and the loop moves on.
        if (target.BundleUrl == string.Empty)
        {
            BreakLoadNext();
            return;
        }

        curUrl = target.BundleUrl;

        // A copy in application storage takes precedence; otherwise the bundle is read from under
        // LoadManager.ABPathURL.
        if (LoadManager.GetStoreFileExist(curUrl))
        {
            curUrl = LoadManager.GetApplicationStoreageDir() + curUrl;
        }
        else
        {
            curUrl = LoadManager.ABPathURL + curUrl;
        }

        LoadSpecial();
    }
   
    /// <summary>
    /// 加载一个文件（ab方式）
    /// </summary>
    private void LoadSpecial()
    {
        StartCoroutine(LoadBundle());
    }

    /// <summary>
    /// 异步加载
    /// </summary>
    /// <returns>The bundle.</returns>
    private IEnumerator LoadBundle()
    {
        // LoadFromFile reads the bundle synchronously and returns null on failure; only the asset
        // loading below is spread over frames.
        var bundle = AssetBundle.LoadFromFile(curUrl);

        if (bundle != null)
        {
            // 使用bundle加载资源实例化并加入到池中

            var request = bundle.LoadAllAssetsAsync();

            // 等待异步加载完成
            while (!request.isDone)
            {
                yield return null;
            }

            // 处理加载平台资源和依赖资源
            BundleDetail bundleDetail = GetBundleDetailWithPath(target.BundleUrl);
            // The lookup compares Src with the unprefixed BundleUrl, so each registered Src must
            // equal that relative path, not curUrl.
            if (bundleDetail == null)
            {
                Debug.LogError("bundle加载错误！    " + curUrl);
                bundle.Unload(true);
                BreakLoadNext();
                yield break;
            }

            // 给这个池取个名字，方便以后调用
            var key = string.Empty;

            // bundleDetail is non-null here; a BundleUrl never registered through AddBundleDetail
            // was unloaded and skipped above.
            for (int i = 0; i < bundleDetail.ResourceList.Count; i++)
            {
                // GetFileName reduces each listed resource path to the asset name used inside the
                // bundle, while the full path stays the key in LoadManager's resource dictionary.
                key = LoadManager.GetFileName(bundleDetail.ResourceList[i]);
                if (key != string.Empty && key != string.Empty)
                {
                    // ResType picks the asset type: "sp" loads a Sprite, "spa" a SpriteAtlas, and
                    // anything else the default object.
                    if (target.ResType.Equals(LoadFile.RES_SPRITE))
                    {
                        LoadManager.AddResDic(bundleDetail.ResourceList[i], bundle.LoadAsset<Sprite>(key));
                    }
                    else if (target.ResType.Equals(LoadFile.RES_SPRITE_ATLAS))
                    {
                        LoadManager.AddResDic(bundleDetail.ResourceList[i], bundle.LoadAsset<UnityEngine.U2D.SpriteAtlas>(key));
                    }
                    else
                    {
                        LoadManager.AddResDic(bundleDetail.ResourceList[i], bundle.LoadAsset(key));
                    }
                }
            }

            // 备份池,以后可以使用
            if (!_assetBundles.ContainsKey(bundleDetail.Src))
            {
                _assetBundles.Add(bundleDetail.Src, bundle);
            }
            else
            {
                // On a duplicate Src the new bundle is not stored, so DestroyBundle can only reach
                // the first one.
                Util.LogWarning("bundle_name is conflict!");
            }

            // Bundles not marked as dependencies are unloaded with false, which frees the bundle
            // data but keeps the assets just registered; dependency bundles stay loaded.
            if (!bundleDetail.IsDependen)
            {
                bundle.Unload(false);
            }

            // Only requests with a Url are completed; a request with just a BundleUrl ends without
            // LoadCompleteFile.
            if (target.Url != string.Empty)
            {
                LoadManager.FindAlreadyLoad(target);
                LoadManager.LoadCompleteFile(target);
                BreakLoadNext();
            }
            else
            {
                BreakLoadNext();
            }
        }
        else
        {
            Debug.LogError("bundle加载错误！    " + curUrl);
            BreakLoadNext();
        }
    }

    /// <summary>
    /// 按名称查找带hash的bundle路径
    /// </summary>
    public static string GetMatchBundleName(string bname)
    {
        // The name is not escaped, and the '.' before assetsb matches any character. For "ui" the
        // pattern matches "bundles/ui_9f3a.assetsb" anywhere inside a key, and also
        // "bundles/ui_main_9f3a.assetsb".
        var pattern = "bundles/" + bname + "_(.+).assetsb";
        var regex = new Regex(pattern);

        // Returns the first matching key, or an empty string if none matches.
        foreach (KeyValuePair<string, BundleDetail> pair in _bundleDetails)
        {
            if (regex.IsMatch(pair.Key))
            {
                return pair.Key;
            }
        }

        return string.Empty;
    }

    /// <summary>
    /// 去掉hash后查找bundle路径
    /// </summary>
    public static string GetBundleNameNoHash(string bname)
    {
        // Keeps only the part before the first underscore, so "ui_9f3a" becomes "ui". A name that
        // starts with or lacks an underscore gives an empty string.
        int index = bname.IndexOf("_");
        if (index > 0)
        {
            return GetMatchBundleName(bname.Substring(0, index));
        }

        return string.Empty;
    }

    /// <summary>
    /// 销毁同名bundle
    /// </summary>
    public void DestroyBundleWithSameName(string bundle_name)
    {
        Util.Log("DestroyBundleWithSameName:" + bundle_name);
        var name = GetBundleNameNoHash(bundle_name);
        if (!string.IsNullOrEmpty(name))
        {
            DestoryResource(name);
        }
    }

    /// <summary>
    /// 销毁资源
    /// </summary>
    public void DestoryResource(string bundle_name)
    {
        // Bundles that list this one as a dependency are handled first, recursively, and the named
        // bundle is destroyed only when nothing depends on it. For example, if A depends on B,
        // DestoryResource("B") unloads A and leaves B. A dependency cycle would keep the recursion
        // going without end.
        if (!string.IsNullOrEmpty(bundle_name))
        {
            var depDetails = GetDepBundleDetailsWithBundle(bundle_name);
            if (depDetails != null)
            {
                for (int i = 0; i < depDetails.Count; i++)
                {
                    DestoryResource(depDetails[i].Src);
                }
            }
            else
            {
                DestroyBundle(bundle_name);
            }
        }
    }

    private void DestroyBundle(string bundle_name)
    {
        // Only bundles currently held in _assetBundles are destroyed; any other name does nothing.
        var detail = GetBundleCachedWithPath(bundle_name);
        if (detail != null)
        {
            DestroyBundle(detail);
        }
    }

    private void DestroyBundle(BundleDetail bundle)
    {
        Util.Log("DestroyBundle:" + bundle.Src);
        // Resources are dropped from LoadManager before the bundle is unloaded with true, which
        // also destroys the assets loaded from it.
        LoadManager.DestroyResFromDic(bundle.ResourceList);

        var src = bundle.Src;
        if (_assetBundles.ContainsKey(src))
        {
            Util.Log("_assetBundles:" + src);
            var assetBundle = _assetBundles[src];
            if (assetBundle != null)
            {
                assetBundle.Unload(true);
            }
            _assetBundles.Remove(src);
        }
    }

    public static void AddBundleDetail(string src, BundleDetail bundle)
    {
        // Duplicate keys are ignored, so the first detail registered for a src is kept.
        if (!_bundleDetails.ContainsKey(src))
        {
            _bundleDetails.Add(src, bundle);
        }
    }

    public static void ClearBundleDetail()
    {
        // Only descriptions are cleared; any bundles still in _assetBundles would then make
        // GetBundleCachedWithPath throw on its lookup.
        _bundleDetails.Clear();
    }

    /// <summary>
    /// 获取包含该资源的bundle及其依赖
    /// </summary>
    public static List<BundleDetail> GetBundleDetail(string path)
    {
        BundleDetail detail = null;

        foreach (KeyValuePair<string, BundleDetail> pair in _bundleDetails)
        {
            detail = pair.Value;
            // The path is lower-cased before the search, so ResourceList entries must be lower
            // case. The first bundle containing the path wins, and null is returned when none
            // does.
            if (detail.ResourceList.IndexOf(path.ToLower()) != -1)
            {
                var list = new List<BundleDetail>();
                // The list comes out dependencies first. If A depends on B and B on C, the list is
                // C, B, A.
                GetDepBundle(detail, list);
                return list;
            }
        }

        return null;
    }

    public static List<string> GetBundleDetailPath(string path)
    {
        var details = GetBundleDetail(path);
        if (details != null)
        {
            var paths = new List<string>();
            for (int i = 0; i < details.Count; i++)
            {
                paths.Add(details[i].Src);
            }
            return paths;
        }

        return null;
    }

    private static void GetDepBundle(BundleDetail bundle, List<BundleDetail> list)
    {
        for (int i = 0; i < bundle.DepBundleList.Count; i++)
        {
            // Every dependency name must be registered in _bundleDetails, or the indexer throws
            // KeyNotFoundException.
            GetDepBundle(_bundleDetails[bundle.DepBundleList[i]], list);
        }

        // The IndexOf check keeps a bundle shared by several dependents from appearing twice.
        if (list.IndexOf(bundle) == -1)
        {
            list.Add(bundle);
        }
    }

    public static BundleDetail GetBundleDetailContainsPath(string path)
    {
        BundleDetail detail = null;

        foreach (KeyValuePair<string, BundleDetail> pair in _bundleDetails)
        {
            detail = pair.Value;
            // Substring match on Src, so "ui" also finds "bundles/ui_main.assetsb".
            if (detail.Src.IndexOf(path) != -1)
            {
                return detail;
            }
        }

        return null;
    }

    public static BundleDetail GetBundleDetailWithPath(string path)
    {
        BundleDetail detail = null;

        foreach (KeyValuePair<string, BundleDetail> pair in _bundleDetails)
        {
            detail = pair.Value;
            if (detail.Src == path)
            {
                return detail;
            }
        }

        return null;
    }

    public static BundleDetail GetBundleCachedWithPath(string path)
    {
        BundleDetail detail = null;

        // Scans only loaded bundles, so a bundle that is registered but not loaded yields null.
        foreach (KeyValuePair<string, AssetBundle> pair in _assetBundles)
        {
            detail = _bundleDetails[pair.Key];
            if (detail.Src == path)
            {
                return detail;
            }
        }

        return null;
    }

    /// <summary>
    /// 获取依赖该bundle的所有bundle
    /// </summary>
    public static List<BundleDetail> GetDepBundleDetailsWithBundle(string bundle_name)
    {
        List<BundleDetail> details = null;

        foreach (KeyValuePair<string, BundleDetail> pair in _bundleDetails)
        {
            // Returns null rather than an empty list when nothing depends on the bundle;
            // DestoryResource relies on that null to treat the bundle as a leaf.
            if (pair.Value.DepBundleList.IndexOf(bundle_name) != -1)
            {
                if (details == null)
                {
                    details = new List<BundleDetail>();
                }
                details.Add(pair.Value);
            }
        }

        return details;
    }

    public static Dictionary<string, AssetBundle> AssetBundlesDic
    {
        get
        {
            return _assetBundles;
        }
    }
}
