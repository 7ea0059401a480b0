/*
 * Shows a one-button notice dialog with a title and body. InitData fills it after Init has cached
 * the child references, and the OK button closes the dialog by name before calling the optional
 * callback.
 */
using SyvaTro;
using System;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;



public class UI_CommonTip : BaseDialog
{
    private GameObject okBtn;
    private Text infoTxt;
    private TextMeshProUGUI titleTxt;
    private TextMeshProUGUI btnTxt;

    public override void Init()
    {
        base.Init();
        okBtn = InterfaceHelper.FindChid(root, "bg/okBtn");
        infoTxt = InterfaceHelper.GetComponent<Text>(root, "bg/infoImg/infoTxt");
        titleTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/titleTxt");
        btnTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(okBtn.transform, "okTxt");
    }

    private Action complete;
    public void InitData(string title, string info, bool nobtn, Action Complete = null)
    {
        // The button is re-enabled first, so a dialog that earlier hid it shows it again unless
        // nobtn is set. With nobtn, the dialog has no close button of its own.
        okBtn.SetActive(true);
        // title and info must be non-null, because ToString is called on them.
        titleTxt.text = title.ToString();
        infoTxt.text = info.ToString();
        complete = Complete;
        if (nobtn)
        {
            okBtn.SetActive(false);
        }
    }

    public override void Enter()
    {
        base.Enter();
        btnTxt.text = CodeHelper.GetWord(2);
        okBtn.AddClickEvent(closeHandler);
    }

    public override void Disable()
    {
        base.Disable();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
    }

    void closeHandler(BaseEventData evt)
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
        if (complete != null)
            complete();
    }
}
