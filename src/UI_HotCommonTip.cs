/*
 * Shows a confirmation tip. Init finds the OK button and the info text under root, InitData fills
 * the text and stores an optional callback, Enter attaches the click handler, and OnDestroy
 * detaches it when the button was found.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using SyvaTro;

public class UI_HotCommonTip : BaseDialog
{
    private GameObject okBtn;
    private Text infoTxt;
    private Action complete;
    public override void Init()
    {
        base.Init();
        okBtn = InterfaceHelper.FindChid(root, "bg/okBtn");
        infoTxt = InterfaceHelper.GetComponent<Text>(root, "bg/infoTxt");
    }

    public void InitData(string info, Action Complete = null)
    {
        infoTxt.text = info;
        complete = Complete;
    }

    public override void Enter()
    {
        base.Enter();
        okBtn.AddClickEvent(closeHandler);
    }

    public override void Disable()
    {
        base.Disable();
    }

    public override void OnDestroy()
    {
        if(okBtn != null)
        {
            okBtn.removeClickEvent(closeHandler);
        }
        base.OnDestroy();
    }

    /// <summary>
    /// Destroys the dialog by its name first, then runs the callback if one was given.
    /// </summary>
    void closeHandler(BaseEventData evt)
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
        if(complete != null)
        {
            complete();
        }
    }
}
