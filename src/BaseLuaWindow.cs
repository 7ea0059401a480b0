/*
 * Binds a window to a Lua script looked up by the window's name. Init runs the script in a fresh
 * table environment where "self" is this window, then caches the script's init, display, enter,
 * tick, disable, hiding and destroy functions as delegates and calls init. Each lifecycle override
 * forwards to its cached delegate when one is set. If no script is found, Init returns right after
 * base.Init and the delegates stay null, so the forwards do nothing.
 */
using UnityEngine;
using XLua;
using System;

public abstract class BaseLuaWindow : BaseWindow
{
    public LuaTable scriptEnv;

    protected Action luaInit;
    protected Action luaDisplay;
    protected Action luaEnter;
    protected Action luaTick;
    protected Action luaDisable;
    protected Action luaHiding;
    protected Action luaOnDestroy;

    public override void Init()
    {
        base.Init();

        var lua = LuaManager.GetLuaFile(this.name);
        if (lua == null)
            return;

        LuaManager.NewTable(ref scriptEnv);
        scriptEnv.Set("self", this);
        LuaManager.DoStringUI(lua.url, lua.name, scriptEnv);

        // Functions are read by path under a table named after the script; for a script named Bag,
        // the display hook is Bag.display.
        luaInit = scriptEnv.GetInPath<Action>(lua.name + ".init");
        luaDisplay = scriptEnv.GetInPath<Action>(lua.name + ".display");
        luaEnter = scriptEnv.GetInPath<Action>(lua.name + ".enter");
        luaTick = scriptEnv.GetInPath<Action>(lua.name + ".tick");
        luaDisable = scriptEnv.GetInPath<Action>(lua.name + ".disable");
        luaHiding = scriptEnv.GetInPath<Action>(lua.name + ".hiding");
        luaOnDestroy = scriptEnv.GetInPath<Action>(lua.name + ".destroy");

        if (luaInit != null)
            luaInit();
    }

    public override void Display()
    {
        base.Display();
        if (luaDisplay != null)
            luaDisplay();
    }

    public override void Enter()
    {
        base.Enter();
        if (luaEnter != null)
            luaEnter();
    }

    public override void Tick(float deltaTime)
    {
        if (luaTick != null)
            luaTick();
    }

    public override void Disable()
    {
        if (luaDisable != null)
            luaDisable();
    }

    public override void Hiding()
    {
        base.Hiding();
        if (luaHiding != null)
            luaHiding();
    }

    public override void OnDestroy()
    {
        if (luaOnDestroy != null)
            luaOnDestroy();

        luaInit = null;
        luaDisplay = null;
        luaEnter = null;
        luaTick = null;
        luaDisable = null;
        luaHiding = null;

        // scriptEnv is only created when a script was found, hence the null check before disposing
        // it.
        if(scriptEnv!=null)
            scriptEnv.Dispose();

        base.OnDestroy();
    }

}
