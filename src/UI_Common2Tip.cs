/*
 * Shows a two-button confirm dialog with a title, body text and an optional OK label. Init must
 * run first, because it looks up the buttons and labels that InitData fills. Enter then attaches
 * the click handlers. Either button closes the dialog by name and then calls its matching
 * callback, if one was given.
 */
using SyvaTro;
using System;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;



public class UI_Common2Tip : BaseDialog
{
    private GameObject cancelBtn;
    private GameObject okBtn;
    private Text infoTxt;
    private TextMeshProUGUI titleTxt;
    private TextMeshProUGUI okBtnTxt;
    private TextMeshProUGUI cancelTxt;

    public override void Init()
    {
        base.Init();
        cancelBtn = InterfaceHelper.FindChid(root, "bg/cancelBtn");
        okBtn = InterfaceHelper.FindChid(root, "bg/okBtn");
        infoTxt = InterfaceHelper.GetComponent<Text>(root, "bg/infoImg/infoTxt");
        titleTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/titleTxt");
        okBtnTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(okBtn.transform, "okTxt");
        cancelTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(cancelBtn.transform, "cancelTxt");
        // The cancel label is fixed at Init from word 8; only the OK label varies per call.
        cancelTxt.text = CodeHelper.GetWord(8);
    }

    private Action complete;
    private Action cancelAction;
    public void InitData(string title, string info, string btnTxt = null, Action Complete = null, Action cancelAction = null)
    {
        titleTxt.text = title;
        infoTxt.text = info;
        // A null btnTxt falls back to word 2; any other value is used as given.
        if (btnTxt == null)
        {
            okBtnTxt.text = CodeHelper.GetWord(2);
        }
        else
        {
            okBtnTxt.text = btnTxt;
        }

        complete = Complete;
        this.cancelAction = cancelAction;
    }

    public override void Enter()
    {
        base.Enter();
        cancelBtn.AddClickEvent(closeHandler);
        okBtn.AddClickEvent(okHandler);
    }

    /// <summary>
    /// Closing is requested first and cancelAction runs after it. With no callback, the button only
    /// closes the dialog.
    /// </summary>
    void closeHandler(BaseEventData evt)
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
        if (cancelAction != null)
            cancelAction();
    }

    void okHandler(BaseEventData evt)
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
        if (complete != null)
            complete();
    }

    /// <summary>
    /// Does no per-tick work; Disable and OnDestroy below likewise only defer to the base class.
    /// </summary>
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
    }
}
