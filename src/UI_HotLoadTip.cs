/*
 * Shows a dialog with a size message and three buttons, which lead to Engine.JumpToHome, a Wi-Fi
 * check through HotResManager, or Engine.Quit. The latest instance is exposed through the static
 * Instance. Instance is set in Init and cleared in OnDestroy, so it is null while no dialog
 * exists.
 */
using SyvaTro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UI_HotLoadTip : BaseDialog
{
    private static UI_HotLoadTip _instance = null;

    private Text infoTxt;

    private GameObject openbtn;

    private GameObject updbtn;

    private GameObject nodbtn;

    public static UI_HotLoadTip Instance()
    {
        return _instance;
    }

    public override void Init()
    {
        _instance = this;
        base.Init();
        infoTxt = root.FindComponent<Text>("bg/infoTxt");
        openbtn = root.Find("bg/openbtn").gameObject;
        updbtn = root.Find("bg/updbtn").gameObject;
        nodbtn = root.Find("bg/nodbtn").gameObject;
    }

    public override void Enter()
    {
        base.Enter();
        openbtn.AddClickEvent(ClickOpenBtn);
        updbtn.AddClickEvent(ClickUpdBtn);
        nodbtn.AddClickEvent(ClickNodBtn);
    }

    /// <summary>
    /// Formats word 64 with the size value. If this is called before Init has found infoTxt, it
    /// does nothing.
    /// </summary>
    public void SetDesp(int sizeM)
    {
        if (infoTxt)
        {
            infoTxt.text = string.Format(CodeHelper.GetWord(64), sizeM);
        }
    }

    /// <summary>
    /// Each button closes the dialog by name before acting, so the chosen action runs after the
    /// close has been requested.
    /// </summary>
    void ClickOpenBtn()
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
        Engine.JumpToHome();
    }

    void ClickUpdBtn()
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
        PrineLia.RES.HotResManager.Instance.CheckWifiState(true);
    }

    void ClickNodBtn()
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
        Engine.Quit();
    }

    /// <summary>
    /// Handlers are removed only from buttons that still exist, which covers buttons already
    /// destroyed.
    /// </summary>
    public override void OnDestroy()
    {
        if (openbtn)
        {
            openbtn.RemoveClickEvent(ClickOpenBtn);
        }
        if (updbtn)
        {
            updbtn.RemoveClickEvent(ClickUpdBtn);
        }
        if (nodbtn)
        {
            nodbtn.RemoveClickEvent(ClickNodBtn);
        }
        _instance = null;
        base.OnDestroy();
    }
}
