/*
 * Dialog that offers two choices, bind or change account. Init caches three buttons under root and
 * sets the static instance. Enter hooks their click handlers, and OnDestroy removes the handlers
 * and clears the instance. Both choices destroy this dialog and open login/UI_BindAccountTip; the
 * only difference is the first InitData argument, 1 for bind and 2 for change.
 */
using SyvaTro;
using UnityEngine;
using UnityEngine.UI;

public class UI_AccountTip : BaseDialog
{
    // Fields
    private static UI_AccountTip _instance = null;

    private GameObject closeBtn;

    private GameObject bind;

    private GameObject change;

    private int type;

    // Methods
    public UI_AccountTip()
    {
        type = -1;
    }

    public static UI_AccountTip Instance()
    {
        return _instance;
    }

    public override void Init()
    {
        base.Init();
        _instance = this;
        // Paths are relative to root. If a child is missing, Find returns null and reading
        // .gameObject throws.
        closeBtn = root.Find("bg/closeBtn").gameObject;
        bind = root.Find("bg/btn1").gameObject;
        change = root.Find("bg/btn2").gameObject;
    }

    public override void Enter()
    {
        base.Enter();
        closeBtn.AddClickEvent(CloseHandler);
        bind.AddClickEvent(BindHandler);
        change.AddClickEvent(ChangeHandler);
    }

    private void BindHandler()
    {
        // This dialog is destroyed by its own name before the bind dialog opens.
        XSingleton<WindowManager>.Singleton.DestroyDialog(base.name);
        XSingleton<WindowManager>.Singleton.OpenDialog("login/UI_BindAccountTip", delegate (BaseWindow varObj)
        {
            var ui_BindAccountTip = (UI_BindAccountTip)varObj;
            ui_BindAccountTip.InitData(1, true);
        }, false);
    }

    private void ChangeHandler()
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog(base.name);
        XSingleton<WindowManager>.Singleton.OpenDialog("login/UI_BindAccountTip", delegate (BaseWindow varObj)
        {
            var ui_BindAccountTip = (UI_BindAccountTip)varObj;
            ui_BindAccountTip.InitData(2, true);
        }, false);
    }

    public override void Tick(float deltaTime)
    {
    }

    public override void Disable()
    {
        base.Disable();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        closeBtn.RemoveClickEvent(CloseHandler);
        bind.RemoveClickEvent(BindHandler);
        change.RemoveClickEvent(ChangeHandler);
        // Once this dialog is gone, clearing the reference makes Instance() return null.
        _instance = null;
    }

    private void CloseHandler()
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog(base.name);
    }
}
