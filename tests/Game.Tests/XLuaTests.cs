/*
 * Tests that run inside the game and check its Lua integration by the messages it logs. Each test
 * passes the code under test to Logged, which subscribes to Unity's threaded log event, collects
 * the message text and then unsubscribes, and asserts on the lines it returns. Play.Until and
 * Play.Frames advance frames so component and window hooks get a chance to run. Tests that create
 * objects or windows destroy them and then step one more frame.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using XLua;
using Xunit;

/// <summary>
/// xUnit does not run tests that share the "Game" collection in parallel, which matters here
/// because they share LuaManager.luaEnv, the window manager singleton and the global log event.
/// </summary>
[Collection("Game")]
public class XLuaTests
{
    /// <summary>
    /// The lines the game logs while action runs.
    /// </summary>
    internal static List<string> Logged(Action action)
    {
        var lines = new List<string>();
        // The lock is needed because the threaded event can be raised on threads other than the
        // caller's, so lines may be added concurrently.
        Application.LogCallback record = (text, trace, type) => { lock (lines) lines.Add(text); };
        Application.logMessageReceivedThreaded += record;
        try
        {
            action();
        }
        finally
        {
            // Unsubscribing in finally detaches the handler even when action throws, so it never
            // keeps collecting lines after the call returns.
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
            // Clearing the cached module makes require run the script again instead of returning
            // the cached result, so "lua main" is logged inside this call.
            LuaManager.luaEnv.DoString("package.loaded.main = nil");
            LuaManager.DoStringRequire("main", "main");
        });
        Assert.Contains("lua main", lines);
    }

    [Fact]
    public void ALuaWindowRunsTheHooksOfItsScriptAndWithoutAScriptIsAPlainWindow()
    {
        WindowManager windows = XSingleton<WindowManager>.Singleton;
        string script = Path.GetFullPath(Path.Combine(Application.dataPath, "..", "tests", "Game.Tests", "lua", "UI_LoginLua.lua.txt"));
        // The entry is removed in finally, so the second half of the test opens the same window
        // with no script registered.
        LuaManager.luaDic["UI_LoginLua"] = new LuaManager.LuaFile("UI_LoginLua", script);
        UI_LoginLua window = null;
        List<string> lines;
        try
        {
            lines = Logged(() =>
            {
                windows.OpenWindow("UI_LoginLua");
                // The window is not in the cache right after OpenWindow, so Until waits for it,
                // and the extra frame lets its hooks run before it is destroyed.
                Play.Until(() => (window = windows.GetWindowCacheByName("UI_LoginLua") as UI_LoginLua) != null);
                Play.Frames(1);
                windows.DestroyWindowByName("UI_LoginLua");
                Play.Frames(1);
            });
        }
        finally
        {
            LuaManager.luaDic.Remove("UI_LoginLua");
        }
        Assert.Contains("C#端执行CallMe()1", lines);
        Assert.Contains("C#端执行CallMe()2", lines);
        Assert.Contains("C#端执行CallMe()4", lines);
        Assert.Contains("C#端执行CallMe()7", lines);
        // Unity's bool conversion of an Object is false once it has been destroyed.
        Assert.False(window);

        lines = Logged(() =>
        {
            windows.OpenWindow("UI_LoginLua");
            Play.Until(() => (window = windows.GetWindowCacheByName("UI_LoginLua") as UI_LoginLua) != null);
            Play.Frames(1);
        });
        Assert.True(window.Active);
        Assert.Null(window.scriptEnv);
        Assert.DoesNotContain(lines, line => line.StartsWith("C#端执行CallMe()"));
        windows.DestroyWindowByName("UI_LoginLua");
        Play.Frames(1);
    }

    [Fact]
    public void HelloworldOnAGameObjectPrintsThroughLua()
    {
        GameObject go = null;
        List<string> lines = Logged(() =>
        {
            go = new GameObject("Helloworld");
            go.AddComponent<Helloworld>();
            // One frame lets Unity run the new component's first-frame callbacks.
            Play.Frames(1);
        });
        UnityEngine.Object.Destroy(go);
        Play.Frames(1);
        Assert.Contains("hello world", lines);
    }

    [Fact]
    public void TheUpdateCheckFindingNothingToUpdateRunsTheHotfixScriptsOfTheHotfixBundle()
    {
        GameObject tool = new GameObject("XLuaTool");
        tool.AddComponent<XLuaTool>();
        GameObject check = null;
        List<string> lines = Logged(() =>
        {
            check = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("UICheckUpdate"));
            Play.Frames(1);
        });
        Assert.Contains("hotfix main", lines);
        Assert.False(check.activeSelf);
        UnityEngine.Object.Destroy(check);
        UnityEngine.Object.Destroy(tool);
        Play.Frames(1);
    }

    [Fact]
    public void AttributeTestRunsEachMarkedMethodWithItsAttributesName()
    {
        List<string> lines = Logged(AttributeTest.InvokeAttribute);
        Assert.Contains("AttributeTest OnTestAttributeTest", lines);
        Assert.Contains("AttributeTest OnTest2AttributeTest2", lines);
    }

    [Fact]
    public void ACallOnTheTransparentProxyOfAnAOPTestReachesTheRealObjectOnce()
    {
        List<string> lines = Logged(AOPTest.TestRealProxy);
        // Assert.Single fails on zero or on several matching lines, so it checks that the real
        // object is called exactly once.
        Assert.Single(lines, line => line == "test transparentproxy dispatch invoke");
    }
}
