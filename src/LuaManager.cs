/*
 * Owns one static XLua LuaEnv, gives it a loader that maps require names to text resources, and
 * runs Lua chunks from three sources: a require statement, a resource fetched through LoadManager,
 * or a Resources TextAsset. Init must run before any other member, because the rest use luaEnv,
 * and it ends by requiring "main". NewTable builds per-script environment tables that read through
 * to the globals. luaDic is only read here.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using XLua;
using XLua.LuaDLL;

public class LuaManager
{
    public static Dictionary<string, LuaFile> luaDic = new Dictionary<string, LuaFile>();
    public static LuaEnv luaEnv = null;

    public static void Init()
    {
        luaEnv = new LuaEnv();

        luaEnv.AddLoader(MyLoader);

        LuaManager.DoStringRequire("main", "main");
    }

    public static void Destroy()
    {
    }

    public static LuaFile GetLuaFile(string uiname)
    {
        if (luaDic.ContainsKey(uiname))
        {
            return luaDic[uiname];
        }
        return null;
    }

    static byte[] MyLoader(ref string filePath)
    {
        // Example: "UI/Login" becomes "assets/ori_make/lua/ui/login.lua.txt".
        string path = "assets/ori_make/lua/" + filePath.ToLower() + ".lua.txt";

        object resource = LoadManager.GetTxtResource(path);
        if (resource != null && resource is TextAsset)
        {
            return System.Text.Encoding.UTF8.GetBytes((resource as TextAsset).text);
        }
        else
        {
            // Any resource that is not a TextAsset must be a string; the cast throws for other
            // types.
            return System.Text.Encoding.UTF8.GetBytes((string)resource);
        }
    }

    public class LuaFile
    {
        public string name;
        public string url;

        public LuaFile(string name, string url)
        {
            this.name = name;
            this.url = url;
        }
    }

    /// <summary>
    /// Replaces the caller's variable through ref. Names missing from scriptEnv are looked up in
    /// luaEnv.Global through __index, while assignments stay in scriptEnv.
    /// </summary>
    public static void NewTable(ref LuaTable scriptEnv)
    {
        scriptEnv = luaEnv.NewTable();
        LuaTable meta = luaEnv.NewTable();
        meta.Set("__index", luaEnv.Global);
        scriptEnv.SetMetaTable(meta);
        // Releases only the C# handle; the metatable stays alive in Lua because scriptEnv holds
        // it.
        meta.Dispose();
    }

    public static LuaTable EmptyTable()
    {
        return luaEnv.NewTable();
    }
    public static LuaTable TestTable()
    {
        LuaTable meta = luaEnv.NewTable();
        meta.Set("name", "VTest");
        meta.Set("list", new List<string> { "12", "23" });
        meta.Set("dic", new Dictionary<int, List<string>> { { 200, new List<string> { "A1", "A2", "A3" } }, { 585, new List<string> { "B1", "B2", "B3" } } });
       
        return meta;
    }

    public static object[] DoStringUI(string chunkUrl,string trunkName,LuaTable env = null)
    {
        object resource = LoadManager.GetTxtResource(chunkUrl);
        // Same TextAsset-or-string rule as MyLoader.
        string lua = resource is TextAsset ? (resource as TextAsset).text : (string)resource;
        return luaEnv.DoString(lua, trunkName,env);
    }
    public static object[] DoStringRequire(string chunk, string trunkName,LuaTable env = null)
    {
        // Example: chunk "main" runs "require 'main'", which reaches MyLoader; Lua's require
        // caches modules, so repeating a name does not rerun the file.
        return luaEnv.DoString("require '" + chunk + "'", trunkName, env);
    }
    public static object[] DoStringWithResources(string luaPath, string trunkName,LuaTable env = null)
    {
        // Resources.Load takes a path relative to a Resources folder, without the file extension.
        TextAsset textAsset = Resources.Load<TextAsset>(luaPath);
        return luaEnv.DoString(textAsset.text, trunkName, env);
    }
}
