/*
 * Opens the world map window on entering. Its load callback marks the window ready and ends the
 * loading screen. Destroy removes that window again.
 */
using UnityEngine;
using XLua;

public class SmallMapScene : BaseScene
{
    [Hotfix]
    public SmallMapScene() : base(SceneType.SmallMap)
    {
    }


    public override void OnEnter()
    {
        base.OnEnter();
        XSingleton<WindowManager>.Singleton.OpenWindow("map/UI_WorldMap", delegate (BaseWindow varObj)
        {
            isMapWindowComplete = true;
            // The loading screen ends only after the window has loaded.
            XSingleton<LoadingManager>.Singleton.EndLoading(null);
        }, false);
    }

    [Hotfix]
    public override void Tick()
    {
        base.Tick();
    }

    [Hotfix]
    public override void OnQuit()
    {
        base.OnQuit();
    }

    [Hotfix]
    public override void Destroy()
    {
        base.Destroy();
        XSingleton<WindowManager>.Singleton.DestroyWindowByName("map/UI_WorldMap");
    }

    private bool isMapWindowComplete;
}
