/*
 * A singleton component that, when Do is called, loads the 'hotfix' asset bundle, registers one
 * Lua loader per text asset under a dotted module name, then runs require 'hotfix.main'. The first
 * registered file creates the LuaEnv, and later files reuse it. So require runs only if at least
 * one asset loads as a TextAsset.
 */
using System;
using UnityEngine;
using XLua;

 
public class XLuaTool : MonoBehaviour {
   
   public static XLuaTool instance;
    
    private LuaEnv mLuaEnv;
    private void Awake() {
        instance = this;
    }

    public void Do()
    {
        LoadLua();
    }

    private void LoadLua()
    {
        AssetBundleLoadTool.Instance.LoadLua("hotfix", OnLuaLoaded);
    }

    private void OnLuaLoaded(AssetBundle _ab)
    {
        string path = "_Backup/".ToLower();
        if (_ab != null)
        {
            string[] names = _ab.GetAllAssetNames();
            for (int i = 0; i < names.Length; i++)
            {
                string name = names[i];
                TextAsset _bytes = _ab.LoadAsset<TextAsset>(name);
                if (_bytes != null)
                {
                    // Asset names come back lowercase, hence the lowered prefix, so
                    // 'assets/_backup/hotfix/main.bytes' becomes module 'hotfix.main'.
                    name = name.Substring(name.LastIndexOf(path) + path.Length);
                    name = name.Replace(".bytes", string.Empty);
                    name = name.Replace("/", ".");
                    LoadLuaFile(_bytes.bytes, name);
                }
            }
            if (mLuaEnv != null)
            {
                mLuaEnv.DoString("require 'hotfix.main'");
            }
        }
    }
    


    void LoadLuaFile(byte[] _bytes,string _fileName)
    {
        if (mLuaEnv == null)
        {
            mLuaEnv = new LuaEnv();
        }
        mLuaEnv.AddLoader((ref string filename) =>
        {
            if(filename.ToLower() == _fileName.ToLower())
            {
                return _bytes;
            }
            return null;
        });
      
    }
     
}
