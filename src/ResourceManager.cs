/*
 * Finds the classes marked with ResourceAttr and releases resources by calling static Destroy
 * methods. Init must run before ClearAll, because ClearAllDataMgr loops over the types array that
 * Init fills. DestoryResByModule calls the private method named Destroy plus the module's integer
 * value, so module 1 runs Destroy1; a module without such a method does nothing.
 * ClearGCAndResources unloads unused Unity assets and then forces a collection.
 */
using System;
using System.Linq;
using System.Reflection;

[AttributeUsage(AttributeTargets.Class)]
public class ResourceAttr : Attribute
{
    public string Name { get; set; }
}

/// <summary>
/// 释放不需用的资源，以及卸载资源
/// </summary>
public class ResourceManager
{
    static Type[] types=null;
    private const string LOGIN_AB_NAME = "login";
    static Func<Attribute[], bool> IsAttrFunc = (o) =>
    {
        foreach (Attribute a in o)
        {
            if (a is ResourceAttr) return true;
        }
        return false;
    };

    public static void Init()
    {
        types = Assembly.GetExecutingAssembly().GetTypes();
        // GetCustomAttributes is called with inherit set to true, so subclasses of marked classes
        // are selected as well.
        types = types.Where(o => IsAttrFunc(Attribute.GetCustomAttributes(o, true)) && o.IsClass).ToArray();
       
        for (int i = 0; i < types.Length; ++i)
        {
            // A class with no public static Destroy is only logged and stays in types.
            // ClearAllDataMgr skips it later.
            var method = types[i].GetMethod("Destroy", BindingFlags.Static | BindingFlags.Public);
            if (method == null)
            {
                Util.LogError(types[i] + "  没找到静态方法 Destroy()");
                continue;
            }
        }
    }

    public static void DestoryResByModule(ResModule module)
    {
        var method = typeof(ResourceManager).GetMethod("Destroy" + (int)module, BindingFlags.Static | BindingFlags.NonPublic);
        if (method != null)
        {
            method.Invoke(null, null);
        }
    }

    private static void Destroy1()
    { 
        Util.Log("释放登录资源");
        
        LoadBundleManager.Singleton.DestoryResource(LoadBundleManager.GetMatchBundleName(LOGIN_AB_NAME));
    }

    private static void DestoryResByBundleName(string bundleName)
    {
    }
    private static void ClearAllDataMgr()
    {
        for (int i = 0; i < types.Length; ++i)
        {
            var method = types[i].GetMethod("Destroy", BindingFlags.Static | BindingFlags.Public);
            if (method != null)
                method.Invoke(null, null);
        }
    }
    private static void ClearAllLoadRes()
    {
    }
    
    /// <summary>
    /// 释放所有资源
    /// </summary>

    public static void ClearAll()
    {
        ClearAllDataMgr();
        ClearAllLoadRes();
    }

    public static void ClearGCAndResources()
    {
        ClearUnloadResources();
        ClearGC();
    }

    /// <summary>
    /// Clear the GC.
    /// </summary>
    public static void ClearGC()
    {
        System.GC.Collect();
    }

    public static void ClearUnloadResources()
    {
        UnityEngine.Resources.UnloadUnusedAssets();
    }

   
}
