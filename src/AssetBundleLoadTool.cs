using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Loads the asset bundles that hold the Lua update (XLuaTool asks for "hotfix"). A bundle is
/// found as LoadBundleManager finds one: the copy downloaded into the storage folder first, else
/// the one installed with the application. A bundle stays loaded, so asking again gives the same one.
/// </summary>
public class AssetBundleLoadTool
{
    private static AssetBundleLoadTool instance;

    public static AssetBundleLoadTool Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new AssetBundleLoadTool();
            }
            return instance;
        }
    }

    private readonly Dictionary<string, AssetBundle> bundles = new Dictionary<string, AssetBundle>();

    /// <summary>
    /// Hands the bundle called bundleName to onLoaded, or null when it is in neither place.
    /// </summary>
    public void LoadLua(string bundleName, Action<AssetBundle> onLoaded)
    {
        AssetBundle bundle;
        if (!bundles.TryGetValue(bundleName, out bundle))
        {
            string url = LoadManager.BundleDir + bundleName;
            string path = LoadManager.GetStoreFileExist(url) ? LoadManager.GetApplicationStoreageDir() + url : LoadManager.ABPathURL + url;
            bundle = AssetBundle.LoadFromFile(path);
            if (bundle != null)
            {
                bundles.Add(bundleName, bundle);
            }
        }
        onLoaded(bundle);
    }
}
