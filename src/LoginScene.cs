/*
 * Enters the login scene and shows it at once. After entering it opens either the login window or
 * the start page, depending on AppConfig.SWITCH_ACCOUNT. It also opens UI_Wait, whose load
 * callback closes it again.
 */
using UnityEngine;
using XLua;

public class LoginScene : BaseScene
{
    [Hotfix]
    public LoginScene() : base(SceneType.LoginScene)
    {
    }


    public override void OnEnter()
    {
        base.OnEnter();
        Appear();
    }

    protected override void PostEnter()
    {
        base.PostEnter();
        NoticeManager.Instance.Notice(0, NoticeType.IAP, -1);
        if (AppConfig.SWITCH_ACCOUNT)
        {
            XSingleton<WindowManager>.Singleton.OpenWindow("login/UI_Login", null, false);
        }
        else
        {
            XSingleton<WindowManager>.Singleton.OpenDialogFromRes("loading/UI_StartPage", null, false);
        }
        // UI_Wait is closed from its own callback, as soon as it has been opened.
        XSingleton<WindowManager>.Singleton.OpenDialogFromRes("loading/UI_Wait", delegate (BaseWindow varObj)
        {
            XSingleton<WindowManager>.Singleton.CloseDialog("loading/UI_Wait");
        }, true);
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
    }
}
