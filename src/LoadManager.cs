/*
 * Keeps a static cache of loaded objects keyed by lower-cased URL, and a static queue of pending
 * LoadFile requests. AddLoadFile tags each request as general or bundle and puts any uncached
 * parent bundles ahead of it in the queue. GetOneFromQueue removes the earliest request of a given
 * type, and LoadCompleteFile marks a request done and fires its handler. FindAlreadyLoad lets a
 * request be answered from the cache without queuing it. The remaining helpers read and write text
 * and bytes; most swallow exceptions and return an empty string, null or false instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Text;
using System.Text.RegularExpressions;

/// <summary>
/// Every member shown is static, so the cache and the queue are shared by the whole process
/// whatever singleton instance exists.
/// </summary>
public class LoadManager :XSingleton<LoadManager>
{
    /// <summary>
    /// GetOneFromQueue matches on this value to hand a queued request to the right consumer.
    /// </summary>
    public enum LoadType
    {
        general,
        bundle,
    }
    public static readonly string PathURL = "jar:file://" + Application.dataPath + "!/assets/";
    public static readonly string ABPathURL = Application.dataPath + "!assets/";
    public static readonly string BundleDir = "StreamingAssets/bundles/";

    /// <summary>
    /// Built once when the class is initialised, from ABPathURL followed by BundleDir.
    /// </summary>
    public static readonly string BundlePath = ABPathURL + BundleDir;
    /// <summary>
    /// 平台json文件位置
    /// </summary>
    public static readonly string BundleJson = "bundle_json.json.txt";
    public static readonly string BundleDatasTxt = "btxt";
    public static readonly string BundleHotfixTxt = "bhfix";
    public static readonly string BundleFont = "bfont";
    //缓存文件
    private static Dictionary<string, object> _resDic = new Dictionary<string, object>();
    //当前加载文件队列
    private static List<LoadFile> _loadQueue = new List<LoadFile>();
    /// <summary>
    /// Returns the live list rather than a copy, so a caller that changes it changes the queue
    /// itself.
    /// </summary>
    public static List<LoadFile> LoadQueue
    {
        get
        {
            return _loadQueue;
        }
    }

    public LoadManager()
    {
    }

    /// <summary>
    /// 每帧调用
    /// </summary>
    public static void Tick()
    {
        // Each frame the bundle manager ticks before the general manager.
        LoadBundleManager.Singleton.Tick();
        LoadGeneralManager.Singleton.Tick();
    }

    /// <summary>
    /// 资源是否已经加载
    /// </summary>
    /// <returns><c>true</c>, if already load was finded, <c>false</c> otherwise.</returns>
    /// <param name="file">File.</param>
    public static bool FindAlreadyLoad(LoadFile file)
    {
        if (file == null)
            return false;
        // The lookup uses the lower-cased URL, which matches how AddResDic stores keys. On a hit
        // the cached object is copied into file._Data and IsDone is set, so the caller can skip
        // queuing.
        bool bFind = FindAlreadyLoad(file.Url.ToLower());
        if (bFind)
        {
            file.IsDone = true;
            file._Data = _resDic[file.Url.ToLower()];
        }
        return bFind;
    }

    //是否已加载资源
    public static bool FindAlreadyLoad(string urlkey)
    {
        // The key is used exactly as given and is not lower-cased here, so callers must pass a
        // lower-case key.
        if (_resDic.ContainsKey(urlkey))
        {
            return true;
        }
        return false;
    }
    //增加非文件资源
    public static void AddResDic(string urlkey, object obj)
    {
        urlkey = urlkey.ToLower();
        // A key that is already present is overwritten, so the last object stored wins.
        if (_resDic.ContainsKey(urlkey))
        {
            _resDic[urlkey] = obj;
        }
        else
        {
            _resDic.Add(urlkey, obj);
        }
    }


    //释放资源
    public static void DestoryResource(string urlkey)
    {
        // Removing a missing key does nothing.
        urlkey = urlkey.ToLower();

        if (_resDic.ContainsKey(urlkey))
        {
            _resDic.Remove(urlkey);
        }
    }
    //释放资源
    public static void RemoveResFromDic(string urlkey)
    {
        // Behaves the same as DestoryResource: the key is lower-cased, and a missing key does
        // nothing.
        urlkey = urlkey.ToLower();

        if (_resDic.ContainsKey(urlkey))
        {
            _resDic.Remove(urlkey);
        }
    }

    /// <summary>
    /// 根据原始路径将资源移除
    /// resList 路径都要求小写
    /// </summary>
    /// <param name="resList"></param>
    public static void DestroyResFromDic(List<string> resList)
    {
        // Each path is lower-cased before the lookup. Only keys that are actually present are
        // logged and removed, and a null list throws.
        for (int i = 0; i < resList.Count; i++)
        {
            string urlkey = resList[i].ToLower();

            if (_resDic.ContainsKey(urlkey))
            {
                Util.Log("DestroyResFromDic:" + urlkey);
                _resDic.Remove(urlkey);
            }

        }
    }
    //获取资源   LoadOver后调用
    public static object GetResource(string urlkey)
    {
        // The key is not lower-cased. Null is returned both for a missing key and for a cached
        // null value.
        if (_resDic.ContainsKey(urlkey))
        {
            return _resDic[urlkey];
        }
        return null;
    }
    //获取txt资源   LoadOver后调用
    public static object GetTxtResource(string urlkey)
    {
        if (_resDic.ContainsKey(urlkey))
        {
            return _resDic[urlkey];
        }
        // On a miss the key is read as a file path. ReadTxt returns an empty string for a missing
        // or unreadable file, and that empty result is cached too, so later calls do not retry the
        // read.
        var s = ReadTxt(urlkey);
        if (!_resDic.ContainsKey(urlkey))
        {
            _resDic.Add(urlkey, s);
        }
        return _resDic[urlkey];
    }
    //增加文件加载
    public static void AddLoadFile(LoadFile args)
    {
        //缓存完成文件信息
        LoadFile file = args;
        // For "ui/main.json.txt" FileType becomes ".json.txt" and Name becomes "main.json",
        // because GetFileName strips only the last extension.
        file.FileType = GetFileType(file.Url);
        file.Name = GetFileName(file.Url);
        _loadQueue.Add(file);

        // Only the newly added file is classified on each call. A bundle file's
        // parent bundles are inserted before it, then i skips past them so they are not
        // reclassified as general files.
        for (int i = _loadQueue.Count - 1; i < _loadQueue.Count; i++)
        {
            file = _loadQueue[i];
            // The code treats a null result as "no bundle mapping". Otherwise the last path is the
            // file's own bundle, and the earlier paths are bundles that must load first.
            var paths = LoadBundleManager.GetBundleDetailPath(file.Url);
            // 不存在path 或者是开发者模式就都是 general 加载
            if (paths == null || AppConfig.EV_DEV)
            {
                file.LoadType = LoadManager.LoadType.general;
            }
            else
            {
                file.LoadType = LoadManager.LoadType.bundle;
                // Example: paths [a, b, c] where only a is uncached. A request for a is inserted
                // at i, AddOfst becomes 1, the file shifts to i+1 with BundleUrl c, and b is
                // skipped because it is already cached.
                file.BundleUrl = paths[paths.Count - 1];
                // 从头部开始添加 bundle 的name 到 加载队列。  优先加载 bundler
                int AddOfst = 0;
                for (int idx = 0; idx < (paths.Count - 1); idx++)
                {
                    if (null == LoadBundleManager.GetBundleCachedWithPath(paths[idx]))
                    {
                        var newFile = new LoadFile();
                        newFile.LoadType = LoadManager.LoadType.bundle;
                        newFile.BundleUrl = paths[idx];
                        // Inserting at i+AddOfst keeps the parents in the same order as paths, and
                        // all of them land ahead of the file.
                        _loadQueue.Insert(i + AddOfst, newFile);
                        AddOfst++;
                    }
                }
                i += AddOfst;
            }
        }
    }
    //单个文件加载完成
    public static void LoadCompleteFile(LoadFile file)
    {
        // IsDone is set before the handler runs, so the handler sees the file as finished. Nothing
        // is stored in the cache here.
        file.IsDone = true;
        if (file.LoadCompHandler != null)
        {
            file.LoadCompHandler(file);
        }
    }
    //获取队列第一个
    public static LoadFile GetOneFromQueue(LoadType loadType)
    {
        LoadFile file = null;
        if (_loadQueue.Count > 0)
        {
            // A linear scan returns the earliest request of the type, which gives
            // first-in-first-out order within a type. Requests of other types keep their places,
            // and null is returned when none match.
            for (int i = 0; i < _loadQueue.Count; i++)
            {
                file = _loadQueue[i];
                if (file.LoadType == loadType)
                {
                    _loadQueue.RemoveAt(i);
                    return file;
                }
            }

        }
        return null;
    }

    /// <summary>
    /// 读取文件，没有后缀
    /// </summary>
    /// <param name="resName">Res name.</param>
    public static List<T> ReadTxtConfig<T>(string resName)
    {
        // Loads a TextAsset by Resources name, without an extension. A missing asset makes asset
        // null, and reading asset.text then throws.
        TextAsset asset = Resources.Load(resName) as TextAsset;
        string text = asset.text;
        // Rows are split on CRLF only. The first row holds tab-separated headers, and only
        // completely empty rows are skipped.
        string[] contents = Regex.Split(text, "\r\n");
        string[] titles = Regex.Split(contents[0], "\t");
        List<T> list = new List<T>();
        for (int i = 1; i < contents.Length; ++i)
        {
            if (contents[i].Equals(string.Empty))
            {
                continue;
            }
            var elem = Regex.Split(contents[i], "\t");
            // T needs a public parameterless constructor.
            T config = Activator.CreateInstance<T>();
            var type = config.GetType();
            for (int j = 0; j < titles.Length; ++j)
            {
                // Each header is passed through Util.FirstCaseStr to find a public property. A
                // header with no matching property throws, and a row with fewer cells than headers
                // throws at elem[j].
                var properInfo = type.GetProperty(Util.FirstCaseStr(titles[j]));
                // Int32 properties are parsed with int.Parse, which throws on non-numeric text.
                // Every other property is assigned the raw string.
                if (properInfo.PropertyType.Name.Equals("Int32"))
                {
                    properInfo.SetValue(config, int.Parse(elem[j]), null);
                }
                else
                {
                    properInfo.SetValue(config, elem[j], null);
                }
            }
            list.Add(config);
        }
        return list;
    }

    public static IEnumerator loadAdditiveScene(string sceneName, Action callback = null,AsyncOperation async = null)
    {
        // Additive mode keeps the scenes that are already loaded. When this runs as a coroutine,
        // the callback fires after the load completes.
        async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync(sceneName, LoadSceneMode.Additive);
        yield return async;
        if (callback != null)
            callback();
    }

    //**************读取文件方式封装*******************
    //检查文件是否存在于持久化目录
    public static bool GetStoreFileExist(string nativeurl)
    {
        // FileInfo.Exists is false for a directory, so this is true only for a file under the
        // persistent directory.
        FileInfo f = new FileInfo(GetApplicationStoreageDir() + nativeurl);
        if (f.Exists)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// 把url 绝对路径转换 相对路径，用户读取持久化目录
    /// </summary>
    /// <returns>The application storeage dir.</returns>
    public static string GetApplicationUrlWithStoreage(string url)
    {
        string dir = GetApplicationStoreageDir();
        // When the storage directory occurs in url, the first dir.Length characters are dropped.
        // For a url that starts with the directory, this leaves only the relative part.
        if (url.IndexOf(dir) != -1)
        {
            url = url.Substring(dir.Length);
        }
        return url;
    }
    /// <summary>
    /// 游戏持久化目录
    /// </summary>
    /// <returns>The application storeage dir.</returns>
    public static string GetApplicationStoreageDir()
    {
        return Application.persistentDataPath + "/";
    }
    /// <summary>
    /// 游戏持久化目录local
    /// </summary>
    /// <returns>The application storeage dir.</returns>
    public static string GetWWWApplicationStoreageDir()
    {
        return "file://" + Application.persistentDataPath + "/";
    }


    /// <summary>
    /// 字符串以unicode转换2进制形式
    /// </summary>
    /// <param name="s"></param>
    /// <returns></returns>
    public static string EncodeBinary(string s)
    {
        // Encoding.Unicode is UTF-16 little-endian, so each character yields two bytes. "A" gives
        // bytes 0x41 and 0x00, which become "0100000100000000".
        byte[] source = Encoding.Unicode.GetBytes(s);

        StringBuilder sb = new StringBuilder(source.Length * 8);
        foreach (byte b in source)
            sb.Append(Convert.ToString(b, 2).PadLeft(8, '0'));
        return sb.ToString();
    }

    public static string DecodeBinary(string s)
    {
        // Captures each 8-digit group in the first run of 0s and 1s. Trailing bits short of 8, and
        // anything after a non-binary character, are ignored. Input with no match decodes to an
        // empty string.
        System.Text.RegularExpressions.CaptureCollection cs = Regex.Match(s, "([01]{8})+").Groups[1].Captures;
        byte[] bytes = new byte[cs.Count];
        for (int i = 0; i < cs.Count; i++)
            bytes[i] = Convert.ToByte(cs[i].Value, 2);
        return Encoding.Unicode.GetString(bytes, 0, bytes.Length);
    }
    /// <summary>
    /// 写txt 使用utf-8编码
    /// </summary>
    public static bool WriteTxt(string str, string npath)
    {
        // Deletes any existing file and then creates it; StreamWriter's default encoding is UTF-8
        // without a byte order mark. Any exception is swallowed and the method returns false.
        bool flag = false;
        FileStream fsw = null;
        TextWriter sw = null;

        try
        {
            if (File.Exists(npath))
                File.Delete(npath);
            fsw = new FileStream(npath, FileMode.Create, FileAccess.Write);
            sw = new StreamWriter(fsw);
            sw.Write(str);
            sw.Close();
            fsw.Close();
            // Clearing the references after a successful close means the finally block closes the
            // streams only when an exception cut the try block short.
            sw = null;
            fsw = null;
            flag = true;

        }
        catch (Exception)
        {
        }
        finally
        {
            if (sw != null)
            {
                try
                {
                    sw.Close();
                }
                catch { }
            }
            if (fsw != null)
            {
                try
                {
                    fsw.Close();
                }
                catch { }
            }
        }
        return flag;
    }
    /// <summary>
    /// 读取txt 
    /// </summary>
    public static string ReadTxt(string npath)
    {
        // Returns an empty string for a missing file or any read error, so callers cannot tell an
        // empty file from a failure. StreamReader detects a byte order mark and otherwise reads
        // UTF-8.
        string ss = string.Empty;
        FileStream fsw = null;
        TextReader sr = null;
        try
        {
            if (!File.Exists(npath))
                return ss;

            fsw = new FileStream(npath, FileMode.Open, FileAccess.Read);
            sr = new StreamReader(fsw);
            ss = sr.ReadToEnd();
            sr.Close();
            fsw.Close();
            sr = null;
            fsw = null;


        }
        catch (Exception)
        {
        }
        finally
        {
            if (sr != null)
            {
                try
                {
                    sr.Close();
                }
                catch { }
            }
            if (fsw != null)
            {
                try
                {
                    fsw.Close();
                }
                catch { }
            }
        }
        return ss;
    }
    /// <summary>
    /// 写二进制txt
    /// </summary>
    public static void WriteBinaryTxt(string str, string fname)
    {
        // The name is relative to the persistent directory. Failures are swallowed and nothing
        // reports whether the write succeeded.
        string npath = GetApplicationStoreageDir() + fname;
        FileStream fsw = null;
        BinaryWriter sw = null;
        try
        {
            if (File.Exists(npath))
                File.Delete(npath);
            fsw = new FileStream(npath, FileMode.Create, FileAccess.Write);
            sw = new BinaryWriter(fsw);
            // BinaryWriter.Write(string) writes a length prefix and then UTF-8 text; each input
            // character grows to 16 digit characters.
            sw.Write(EncodeBinary(str));

            sw.Close();
            fsw.Close();
            sw = null;
            fsw = null;

        }
        catch (Exception)
        {
        }
        finally
        {
            if (sw != null)
            {
                try
                {
                    sw.Close();
                }
                catch { }
            }
            if (fsw != null)
            {
                try
                {
                    fsw.Close();
                }
                catch { }
            }
        }

    }
    /// <summary>
    /// 写入文件夹
    /// </summary>
    public static bool WriteBinaryFile(byte[] bytes, string npath)
    {
        bool flag = false;
        FileStream fsw = null;
        BinaryWriter sw = null;
        try
        {
            // Takes a full path, unlike WriteBinaryTxt. Any existing file is deleted first, and an
            // exception is logged and gives false.
            if (File.Exists(npath))
            {
                Debug.Log("delete write file");
                File.Delete(npath);
            }
            fsw = new FileStream(npath, FileMode.Create, FileAccess.Write);
            sw = new BinaryWriter(fsw);
            sw.Write(bytes);

            sw.Close();
            fsw.Close();
            sw = null;
            fsw = null;
            flag = true;
        }
        catch (Exception ex)
        {
            Debug.Log(ex.Message);
        }
        finally
        {
            if (sw != null)
            {
                try
                {
                    sw.Close();
                }
                catch { }
            }
            if (fsw != null)
            {
                try
                {
                    fsw.Close();
                }
                catch { }
            }
        }
        return flag;
    }
    /// <summary>
    /// 读取二进制text
    /// </summary>
    public static string ReadBinaryTxt(string fname)
    {
        string npath = GetApplicationStoreageDir() + fname;
        string ss = string.Empty;
        FileStream fsw = null;
        BinaryReader sr = null;
        try
        {
            if (!File.Exists(npath))
                return ss;

            fsw = new FileStream(npath, FileMode.Open, FileAccess.Read);
            sr = new BinaryReader(fsw);
            // Reverses WriteBinaryTxt: ReadString reads the length-prefixed string and
            // DecodeBinary restores the text. A missing file, or any exception while reading,
            // gives an empty string.
            ss = sr.ReadString();
            ss = DecodeBinary(ss);
            sr.Close();
            fsw.Close();
            sr = null;
            fsw = null;
        }
        catch (Exception)
        {
        }
        finally
        {
            if (sr != null)
            {
                try
                {
                    sr.Close();
                }
                catch { }
            }
            if (fsw != null)
            {
                try
                {
                    fsw.Close();
                }
                catch { }
            }
        }
        return ss;
    }

    /// <summary>
    /// 读取二进制文件
    /// </summary>
    public static byte[] ReadBinaryFile(string npath)
    {

        byte[] bytes = null;
        FileStream fsw = null;
        BinaryReader sr = null;
        try
        {
            if (!File.Exists(npath))
            {
                Debug.Log("read file no find");
                return bytes;
            }

            fsw = new FileStream(npath, FileMode.Open, FileAccess.Read);
            sr = new BinaryReader(fsw);
            // Reads the whole file in one call. The result is null when the file is missing or an
            // exception occurs.
            bytes = sr.ReadBytes((int)fsw.Length);
            sr.Close();
            fsw.Close();
            sr = null;
            fsw = null;
        }
        catch (Exception ex)
        {
            Debug.Log(ex.Message);
        }
        finally
        {
            if (sr != null)
            {
                try
                {
                    sr.Close();
                }
                catch { }
            }
            if (fsw != null)
            {
                try
                {
                    fsw.Close();
                }
                catch { }
            }
        }
        return bytes;
    }
    //*************************************************
    /// <summary>
    /// 解析字符串key:value,key1:value1,
    /// </summary>
    /// <returns>The g string.</returns>
    /// <param name="str">String.</param>
    public static Hashtable PareseGStr(string str, bool forceInt = false)
    {
        // Expects "k:v,k2:v2". An empty entry, such as one left after a trailing comma, is
        // skipped. Repeated keys keep the last value.
        string[] strs = Regex.Split(str, ",", RegexOptions.IgnoreCase);
        Hashtable hash = new Hashtable();
        for (int i = 0; i < strs.Length; i++)
        {
            if (string.IsNullOrEmpty(strs[i]))
                continue;
            // Each entry is split on every colon and only the first two parts are used, so "a:b:c"
            // stores "b". An entry with no colon throws at strss[1]. Example: "hp:10,mp:5," with
            // forceInt gives hp=10 and mp=5.
            var strss = Regex.Split(strs[i], ":", RegexOptions.IgnoreCase);
            if (forceInt)
                hash[strss[0]] = int.Parse(strss[1]);
            else
                hash[strss[0]] = strss[1];
        }
        return hash;
    }

    /// <summary>
    /// 获取文件扩展名
    /// </summary>
    public static string GetFileType(string url)
    {
        // These two double suffixes are kept whole. Anything else falls to Path.GetExtension, so
        // "a/b.png" gives ".png" and a name with no extension gives an empty string.
        if (url.EndsWith(".json.txt"))
            return ".json.txt";
        if (url.EndsWith(".lua.txt"))
            return ".lua.txt";
        else
            return Path.GetExtension(url);
    }

    //截取文件名
    public static string GetFileName(string url)
    {
        return Path.GetFileNameWithoutExtension(url);
    }
}
