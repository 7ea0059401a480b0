using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;
using Xunit;

[Collection("Game")]
public class XLuaTests
{
    /// <summary>
    /// The lines the game logs while action runs.
    /// </summary>
    internal static List<string> Logged(Action action)
    {
        var lines = new List<string>();
        Application.LogCallback record = (text, trace, type) => { lock (lines) lines.Add(text); };
        Application.logMessageReceivedThreaded += record;
        try
        {
            action();
        }
        finally
        {
            Application.logMessageReceivedThreaded -= record;
        }
        return lines;
    }

    [Fact]
    public void TheStartRunsTheLuaMainScriptFromTheHotfixBundleThroughTheLoader()
    {
        // The start required "main" once the hot fix bundle had put the script in the resources.
        Assert.NotNull(LuaManager.luaEnv);
        Assert.True(LuaManager.luaEnv.Global.GetInPath<bool>("package.loaded.main"));
        Assert.IsType<TextAsset>(LoadManager.GetTxtResource("assets/ori_make/lua/main.lua.txt"));

        // Required again, the loader hands Lua the same script, which logs through C#.
        List<string> lines = Logged(() =>
        {
            LuaManager.luaEnv.DoString("package.loaded.main = nil");
            LuaManager.DoStringRequire("main", "main");
        });
        Assert.Contains("lua main", lines);
    }
}
