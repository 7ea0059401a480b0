/*
 * Starts a Lua environment, runs one Unity log call from Lua, then disposes it.
 */
using UnityEngine;
using XLua;


public class Helloworld : MonoBehaviour
{

    void Start()
    {
        
        LuaEnv luaenv = new LuaEnv();
        luaenv.DoString("CS.UnityEngine.Debug.Log('hello world')");
        luaenv.Dispose();
    }

    void Update()
    {

    }
}
