/*
 * Runs the hot update of asset bundles at startup and then loads the bundle metadata, data tables
 * and hotfix resources that the game needs before it starts. Init either goes straight to
 * CompleteDownload or starts the CompareResource coroutine. Missing bundles go into a static queue
 * and download into the storage "bundles/" folder, with at most three coroutines in flight and a
 * per-file retry limit. Once the pending count reaches zero, the bundle JSON is fetched again.
 * CompleteDownload then unloads replaced bundles and chains LoadResourceConfig, PreLoadRes,
 * PreLoadHotfix and CompetePreLoad through load callbacks. The chain ends by publishing
 * "event_start_game". Queues and counters are static, so every instance shares them; Instance
 * returns the one that ran Awake last.
 */
namespace PrineLia.RES
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using UnityEngine;
    using UnityEngine.Networking;

    /// <summary>
    /// ParseVersion reads version as underscore-separated integers; b holds the resources that
    /// CompareResDo matches by name against the stored config.
    /// </summary>
    [Serializable]
    public class HotResourceCfg
    {
        public string version;
        public HotResource c;
        public HotResource[] b;
    }

    /// <summary>
    /// n is both the match key and the file name in the download URL and store path; t counts
    /// download attempts; s is summed into needLoadSize.
    /// </summary>
    [Serializable]
    public class HotResource
    {                
        public string n;
        public int t;
        public int s;
    }

    #region MonoBehaviour
  
    public partial class HotResManager : MonoBehaviour
    {
        /// <summary>
        /// Resources still to download, taken from the front; a download that exhausts its retries
        /// is appended at the back again.
        /// </summary>
        private static List<HotResource> downloadQueue = new List<HotResource>();
        /// <summary>
        /// Names of bundles to unload from memory once the download finishes; nothing happens when
        /// it is empty.
        /// </summary>
        private static List<HotResource> downloadQueueWaitForDestroy = new List<HotResource>();
        /// <summary>
        /// Number of downloads not yet completed; while it is above zero, DoLoadBundleFile pulls
        /// more work and Update refreshes the progress bar.
        /// </summary>
        private static int downloadCount = 0;
        private static int needLoadCount = 0;
        private static int needLoadSize = 0;

        /// <summary>
        /// Path segment placed between RES_R_PATH and "bundles/" in each download URL.
        /// </summary>
        private const string PLATFORM_SYS = "ad/";
        public const string RES_C_NAME = "appversion.json.txt";
        /// <summary>
        /// Maximum number of bundle downloads started together by LoadBundleFiles.
        /// </summary>
        private const byte LOAD_G_COUNT = 3;
        /// <summary>
        /// Retry limit shared by bundle downloads and by the loadjsonCount check on resume.
        /// </summary>
        private const byte LOAD_TRY_COUNT = 3;

        /// <summary>
        /// Raw text of the new config, written to storage as RES_C_NAME after downloading.
        /// </summary>
        private static string cacheNewCfg;
        private static HotResourceCfg newcfg;
        private static HotResourceCfg oldcfg;

        private static HotResManager _instance = null;

        public HotResManager() : base()
        {
        }

        private void Awake()
        {
            _instance = this;
        }

        /// <summary>
        /// In development builds, or when hot resources are disabled, no comparison runs and the
        /// existing bundle config is loaded directly.
        /// </summary>
        public void Init()
        {
            if (AppConfig.EV_DEV || !AppConfig.RES_HOT)
            {
                CompleteDownload();
            }
            else
            {
                OpenHotLoadingUI();
                string storeDir = LoadManager.GetApplicationStoreageDir() + "bundles/";
                Util.Log("storedir:" + storeDir);
                // The folder is created up front so later writes of downloaded bundles have a
                // target.
                if (!Directory.Exists(storeDir))
                {
                    Directory.CreateDirectory(storeDir);
                    Util.Log("creat dir:" + storeDir);
                }
                StartCoroutine(CompareResource());
            }
        }

        /// <summary>
        /// Deletes only files whose names end in LoadFile.FILE_BUNDLE; other files in the folder
        /// are kept.
        /// </summary>
        private void ClearStoreBundleRes()
        {
            string storeDir = LoadManager.GetApplicationStoreageDir() + "/bundles/";
            DirectoryInfo dirInfo = new DirectoryInfo(storeDir);
            FileInfo[] files = dirInfo.GetFiles();
            for (int i = 0; i < files.Length; i++)
            {
                if (files[i].Name.EndsWith(LoadFile.FILE_BUNDLE))
                {
                    files[i].Delete();
                }
            }
        }

        /// <summary>
        /// Only the second version component decides, e.g. store "1_2_9" against app "1_3_0" gives
        /// 2 &lt; 3, so true.
        /// </summary>
        private bool CheckClearStore(HotResourceCfg storeCfg, HotResourceCfg appCfg)
        {
            int[] storeVersion = ParseVersion(storeCfg.version);
            int[] appVersion = ParseVersion(appCfg.version);
            if (storeVersion[1] < appVersion[1])
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Missing parts stay zero, so "2_5" gives [2,5,0]. More than three parts throws
        /// IndexOutOfRangeException, and a non-numeric part throws FormatException from int.Parse.
        /// </summary>
        public static int[] ParseVersion(string ver)
        {
            int[] result = new int[3];
            string[] parts = ver.Split(new char[] { '_' });
            for (int i = 0; i < parts.Length; i++)
            {
                result[i] = int.Parse(parts[i]);
            }
            return result;
        }

        private void CaculateNeedLoadSize()
        {
            // Reset first so repeated calls do not accumulate totals from earlier runs.
            needLoadSize = 0;
            for (int i = 0; i < downloadQueue.Count; i++)
            {
                needLoadSize += downloadQueue[i].s;
            }
        }

        public void CheckWifiState(bool forceUpdate = false)
        {
            Util.Log("HotResManager-CheckWifiState");
            // A forced update skips the metered-network confirmation dialog.
            if (Util.IsWifiNetWork() || forceUpdate)
            {
                LoadBundleFiles();
            }
            else if (Util.IsCarrierNetWork())
            {
                OpenHotConfirmUI();
            }
            else
            {
                OpenNoNetWorkUI();
            }
        }

        public void OnApplicationPause(bool isPaused)
        {
            // On resume, any open confirm or no-network dialog is closed first. Then the pending
            // downloads are retried through the network check, or the bundle JSON is requested
            // again once loadjsonCount has passed 3.
            if (!isPaused && AppConfig.RES_HOT)
            {
                DestroyHotConfirmUI();
                DestroyNoNetWorkUI();
                if (downloadQueue.Count > 0)
                {
                    CheckWifiState(false);
                }
                else if (loadjsonCount > LOAD_TRY_COUNT)
                {
                    loadjsonCount = 0;
                    ToDownloadBundleJson();
                }
            }
        }

        private void WriteNewBundleCfgToStore()
        {
            string path = LoadManager.GetApplicationStoreageDir() + RES_C_NAME;
            // If the write fails, CompleteDownload is not reached and the startup chain stops at
            // the log.
            bool written = LoadManager.WriteTxt(cacheNewCfg, path);
            if (!written)
            {
                Util.Log("写入文件错误 " + path);
                XSingleton<LogManager>.Singleton.OutLog("写入文件错误 " + path);
            }
            else
            {
                Util.Log("完成资源更新-版本：" + newcfg.version);
                CompleteDownload();
            }
        }

        private void CompleteDownload()
        {
            // Old bundles are unloaded before the bundle config is reloaded, so the reload reads
            // the freshly written files.
            DestroyAlreadyLoadResources();
            LoadResourceConfig();
        }

        private void DestroyAlreadyLoadResources()
        {
            Util.Log("downloadQueueWaitForDestroy长度:" + downloadQueueWaitForDestroy.Count);
            if (downloadQueueWaitForDestroy.Count > 0)
            {
                for (int i = 0; i < downloadQueueWaitForDestroy.Count; i++)
                {
                    LoadBundleManager.Singleton.DestroyBundleWithSameName(downloadQueueWaitForDestroy[i].n);
                }
                // Everything below runs only when at least one bundle was replaced. It drops the
                // cached bundle JSON, bundle details, table cache, Lua state and unused resources
                // so they are rebuilt from the new files.
                downloadQueueWaitForDestroy.Clear();
                LoadManager.DestoryResource("bundles/" + LoadManager.BundleJson);
                LoadBundleManager.ClearBundleDetail();
                BRIRINIA.DataUtil.ClearAllTableCache();
                LuaManager.Destroy();
                ResourceManager.ClearGCAndResources();
            }
        }

        private void LoadResourceConfig()
        {
            // Development builds have no bundle JSON and go straight to preloading.
            if (AppConfig.EV_DEV)
            {
                loadOverPreConfig();
            }
            else
            {
                Util.Log("toload-bundleJson");
                string path = "bundles/" + LoadManager.BundleJson;
                Util.LoadOneResource(path, new LoadFile.LoadComplete(loadConfigOver), null);
            }
        }

        private void loadConfigOver(LoadFile file)
        {
            string text = (string)file._Data;
            // On null or empty text only a log is written and the chain stops, so the game start
            // event is never published.
            if (text != null && !text.Equals(string.Empty))
            {
                BundlePackage package = Util.parseJson<BundlePackage>(text);
                Util.Log("已经加载资源配置文件");
                for (int i = 0; i < package.bundleList.Count; i++)
                {
                    // Details are keyed by Src; PreLoadRes looks them up afterwards by contained
                    // path.
                    LoadBundleManager.AddBundleDetail(package.bundleList[i].Src, package.bundleList[i]);
                }
                loadOverPreConfig();
            }
            else
            {
                Util.Log("toload:" + text);
            }
        }

        private void loadOverPreConfig()
        {
            PreLoadRes();
        }

        private void PreLoadRes()
        {
            // Loading the first resource of the data bundle is only used as a trigger; the
            // callback then reads every listed text asset through LoadManager.GetResource.
            BundleDetail dataDetail = LoadBundleManager.GetBundleDetailContainsPath(LoadManager.BundleDatasTxt);
            if (dataDetail != null && dataDetail.ResourceList.Count > 0)
            {
                string firstRes = dataDetail.ResourceList[0];
                Util.Log("加载热更数据:" + firstRes);
                Util.LoadOneResource(firstRes, new LoadFile.LoadComplete((LoadFile file) =>
                {
                    Type[] types = Assembly.GetExecutingAssembly().GetTypes();
                    for (int i = 0; i < dataDetail.ResourceList.Count; i++)
                    {
                        string resPath = dataDetail.ResourceList[i].ToLower();
                        // e.g. "Assets/Ori_Make/Datas/Item.txt" lowercases to
                        // "assets/ori_make/datas/item.txt" and strips to "item". Replace removes
                        // ".txt" anywhere in the string, not only at the end.
                        string dataName = resPath.Replace("assets/ori_make/datas/", string.Empty);
                        dataName = dataName.Replace(".txt", string.Empty);
                        Util.Log("热更数据：" + dataName);
                        for (int j = 0; j < types.Length; j++)
                        {
                            Type type = types[j];
                            // A type matches when its name with the first four characters removed
                            // equals dataName ignoring case. Names of four characters or fewer are
                            // skipped, and every matching type gets parsed.
                            if (type.Name.Length > 4 && dataName.Equals(type.Name.Substring(4).ToLower()))
                            {
                                Util.Log("热更数据ctype：" + type.Name);
                                object resource = LoadManager.GetResource(resPath);
                                if (resource != null && resource.GetType().Equals(typeof(TextAsset)))
                                {
                                    TextAsset textAsset = (TextAsset)resource;
                                    Util.Log("已经载入热更数据ctype：" + resPath);
                                    // Types without a public static ParseAllData(string) are
                                    // matched but silently skipped.
                                    MethodInfo parseMethod = type.GetMethod("ParseAllData", BindingFlags.Static | BindingFlags.Public);
                                    if (parseMethod != null)
                                    {
                                        parseMethod.Invoke(null, new object[] { textAsset.text });
                                    }
                                }
                                else
                                {
                                    Util.LogError(resPath + " 数据资源bundle解析错误");
                                }
                            }
                        }
                    }
                    // Runs once after every listed data file has been tried, whether parsing
                    // succeeded or not.
                    PreLoadHotfix();
                }), null);
            }
            else
            {
                PreLoadHotfix();
            }
        }

        private void PreLoadHotfix()
        {
            BundleDetail hotfixDetail = LoadBundleManager.GetBundleDetailContainsPath(LoadManager.BundleHotfixTxt);
            if (hotfixDetail != null && hotfixDetail.ResourceList.Count > 0)
            {
                string firstRes = hotfixDetail.ResourceList[0];
                // Only the first resource of the hotfix bundle is requested; finishing that load
                // is what lets preloading complete.
                Util.LoadOneResource(firstRes, new LoadFile.LoadComplete((LoadFile file) =>
                {
                    Util.Log("热更修复加载完成!");
                    CompetePreLoad();
                }), null);
            }
            else
            {
                CompetePreLoad();
            }
        }

        private void CompetePreLoad()
        {
            CloseHotLoadingUI();
            // Final step of every path through the chain, including dev builds and the case where
            // nothing was downloaded.
            XSingleton<EventManager>.Singleton.Publish(new EventData("event_start_game"));
        }

        private void ToDownloadBundleJson()
        {
            StartCoroutine(DownloadBundleJsonFile());
        }

        private void LoadBundleFiles()
        {
            // Starts min(3, queued) downloads; each completed one calls DoLoadBundleFile to pull
            // the next, so up to three run concurrently until the queue drains.
            int count = downloadQueue.Count >= LOAD_G_COUNT ? LOAD_G_COUNT : downloadQueue.Count;
            while (downloadQueue.Count > 0)
            {
                DoLoadBundleFile();
                count--;
                if (count <= 0)
                {
                    break;
                }
            }
        }

        private void Update()
        {
            if (downloadCount > 0)
            {
                timec++;
                // timec reaches 101 before resetting, so the bar refreshes once every 101 frames
                // while downloads are pending.
                if (timec > 100)
                {
                    timec = 0;
                    RefreshHotUILoadingState();
                }
            }
        }

        private int timec;
        private int loadjsonCount;

        private void DoLoadBundleFile()
        {
            // Dequeues only while downloads are still pending. When downloadCount hits zero,
            // loadjsonCount is reset and the bundle JSON download starts instead.
            if (downloadCount > 0)
            {
                if (downloadQueue.Count > 0)
                {
                    HotResource res = downloadQueue[0];
                    downloadQueue.RemoveAt(0);
                    StartCoroutine(LoadBundleFile(res));
                }
            }
            else
            {
                Util.Log("-------下载bundle数据完成");
                loadjsonCount = 0;
                ToDownloadBundleJson();
            }
        }

        private IEnumerator LoadBundleFile(HotResource res)
        {
            // If t starts at 0, attempts run at t = 0, 1, 2 and 3. The fifth call gives up, resets
            // t, requeues the resource and shows the no-network dialog. downloadCount is left
            // unchanged, so resuming the app retries it through OnApplicationPause.
            if (res.t <= LOAD_TRY_COUNT)
            {
                res.t++;
                bool success = false;
                UnityWebRequest request = UnityWebRequest.Get(AppConfig.RES_R_PATH + PLATFORM_SYS + "bundles/" + res.n);
                yield return request.SendWebRequest();
                if (request.error != null)
                {
                    Util.Log(request.error);
                }
                else
                {
                    success = WriteBundleFileToStore(request.downloadHandler.data, "bundles/" + res.n);
                }
                request.Dispose();
                if (!success)
                {
                    Util.Log("downloadbundle:" + res.n);
                    // A retry is a new coroutine for the same resource, so t keeps counting across
                    // attempts.
                    StartCoroutine(LoadBundleFile(res));
                }
                else
                {
                    // Counted only on a successful write; a failed write is retried like a network
                    // error.
                    downloadCount--;
                    RefreshHotUILoadingState();
                    DoLoadBundleFile();
                }
            }
            else
            {
                Util.LogError("downloadbundle:" + res.n + " retry error!");
                res.t = 0;
                downloadQueue.Add(res);
                OpenNoNetWorkUI();
            }
        }

        private bool WriteBundleFileToStore(byte[] bytes, string url)
        {
            string path = LoadManager.GetApplicationStoreageDir() + url;
            string bundleDir = LoadManager.GetApplicationStoreageDir() + "bundles/";
            // A name that resolves outside the bundles folder, such as "../x", is refused. That
            // returns false, which sends the resource through the retry path until it runs out of
            // attempts.
            if (!IsPathInsideDir(path, bundleDir))
            {
                Util.LogError("downloadbundle path out of store dir:" + url);
                return false;
            }
            return LoadManager.WriteBinaryFile(bytes, path);
        }

        private static bool IsPathInsideDir(string path, string dir)
        {
            string fullPath = Path.GetFullPath(path);
            string fullDir = Path.GetFullPath(dir);
            string separator = Path.DirectorySeparatorChar.ToString();
            // The trailing separator stops a sibling like "/data/bundles2/a" from passing as
            // inside "/data/bundles". The comparison is ordinal, so it is case-sensitive.
            if (!fullDir.EndsWith(separator))
            {
                fullDir += separator;
            }
            return fullPath.StartsWith(fullDir, StringComparison.Ordinal);
        }

        private bool CompareResDo()
        {
            // Same package version: only resources whose name is absent from the old list are
            // queued, and size or other fields are not compared. A different package version
            // returns true and asks for a full package download instead.
            if (EqualPackage())
            {
                HotResource[] newRes = newcfg.b;
                for (int i = 0; i < newRes.Length; i++)
                {
                    HotResource oldRes = FindRes(newRes[i].n, oldcfg.b);
                    if (oldRes == null)
                    {
                        downloadQueue.Add(newRes[i]);
                    }
                }
            }
            else
            {
                OpenNeedDownloadPackageUI();
                return true;
            }
            return false;
        }

        private bool EqualPackage()
        {
            int[] newVersion = ParseVersion(newcfg.version);
            int[] oldVersion = ParseVersion(oldcfg.version);
            // e.g. "1_4_7" and "1_4_9" share 4 and count as the same package; "1_5_0" does not.
            return newVersion[1] == oldVersion[1];
        }

        private HotResource FindRes(string url, HotResource[] arr)
        {
            // Scans from the end, so with duplicate names the last entry is returned; null when
            // nothing matches.
            for (int i = arr.Length - 1; i > -1; i--)
            {
                if (arr[i].n.Equals(url))
                {
                    return arr[i];
                }
            }
            return null;
        }

        private void OpenHotLoadingUI()
        {
            XSingleton<WindowManager>.Singleton.OpenDialogFromRes("loading/UI_HotLoading", null, false);
        }

        private void CloseHotLoadingUI()
        {
            XSingleton<WindowManager>.Singleton.DestroyDialog("loading/UI_HotLoading");
        }

        private void RefreshHotUILoadingState()
        {
            UI_HotLoading loadingUI = UI_HotLoading.Instance();
            if (loadingUI != null)
            {
                // The bar never shows less than 10%. With needLoadCount 10, downloadCount 4 and
                // needLoadSize 5120, progress is 0.6 and the text shows "3/5MB". The speed figure
                // comes from Util.GetRandomValue(100, 300), not from measured transfer.
                int loadedCount = needLoadCount - downloadCount;
                float progress = (float)loadedCount / (float)needLoadCount;
                if (progress < 0.1f)
                {
                    progress = 0.1f;
                }
                int sizeMb = (int)(needLoadSize / 1024f);
                // A nonzero total below 1024 is shown as 1 MB, while a zero total stays 0.
                if (needLoadSize > 0 && sizeMb < 1)
                {
                    sizeMb = 1;
                }
                loadingUI.SetBarState(progress, string.Concat(new object[] { CodeHelper.GetWord(68), (int)(progress * sizeMb), "/", sizeMb, "MB    ", Util.GetRandomValue(100, 300), "KB" }));
            }
        }

        private void OpenHotConfirmUI()
        {
            XSingleton<WindowManager>.Singleton.OpenDialogFromRes("loading/UI_HotLoadTip", new WindowManager.OpenWindowCallBack((BaseWindow win) =>
            {
                UI_HotLoadTip tip = (UI_HotLoadTip)win;
                // Here the size is always shown as at least 1 MB, e.g. needLoadSize 500 gives 0,
                // then 1.
                int sizeMb = needLoadSize / 1024;
                sizeMb = sizeMb < 1 ? 1 : sizeMb;
                tip.SetDesp(sizeMb);
            }), false);
        }

        private void DestroyHotConfirmUI()
        {
            XSingleton<WindowManager>.Singleton.DestroyDialog("loading/UI_HotLoadTip");
        }

        private void OpenNoNetWorkUI()
        {
            // Shares the "loading/UI_HotCommonTip" dialog with OpenNeedDownloadPackageUI, so
            // either destroy method closes whichever of the two is open.
            XSingleton<WindowManager>.Singleton.OpenDialogFromRes("loading/UI_HotCommonTip", new WindowManager.OpenWindowCallBack((BaseWindow varObj) =>
            {
                UI_HotCommonTip tip = (UI_HotCommonTip)varObj;
                tip.InitData(CodeHelper.GetWord(56), null);
            }), false);
        }

        private void DestroyNoNetWorkUI()
        {
            XSingleton<WindowManager>.Singleton.DestroyDialog("loading/UI_HotCommonTip");
        }

        private void OpenNeedDownloadPackageUI()
        {
            XSingleton<WindowManager>.Singleton.OpenDialogFromRes("loading/UI_HotCommonTip", new WindowManager.OpenWindowCallBack((BaseWindow varObj) =>
            {
                UI_HotCommonTip tip = (UI_HotCommonTip)varObj;
                // The dialog action starts a GET coroutine on DOWNLOADPACKAGE_PATH through
                // HttpManager.
                tip.InitData(CodeHelper.GetWord(69), new Action(() =>
                {
                    StartCoroutine(HttpManager.Get(AppConfig.DOWNLOADPACKAGE_PATH));
                }));
            }), false);
        }

        private void DestroyNeedDownloadPackageUI()
        {
            XSingleton<WindowManager>.Singleton.DestroyDialog("loading/UI_HotCommonTip");
        }

        /// <summary>
        /// Null until an instance has run Awake; a later Awake replaces it.
        /// </summary>
        public static HotResManager Instance
        {
            get
            {
                return _instance;
            }
        }
    }
    #endregion
}
