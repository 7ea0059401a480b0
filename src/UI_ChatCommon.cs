/*
 * Shows a text-entry dialog with a title, a hint and OK/cancel buttons, and hands the entered text
 * to a callback from the caller. The caller sets the mode, texts and callback with Show, Enter
 * wires the buttons and OnDestroy removes them. OK rejects empty input, and in mode 2 also rejects
 * input that is not a 64-bit integer. Otherwise the callback receives the raw text and the dialog
 * destroys itself.
 */
using System;
using UnityEngine.UI;
using UnityEngine;
using SyvaTro;
using UnityEngine.EventSystems;
using Org.Star.Io.Protobuf;
using network.socket;

public class UI_ChatCommon : BaseDialog
{
    private GameObject cancelBtn;
    private GameObject okBtn;
    private GameObject closeBtn;
    private Text hintTxt;
    private TMPro.TextMeshProUGUI titleTxt;
    private TMPro.TextMeshProUGUI okBtnTxt;
    private TMPro.TextMeshProUGUI cancelTxt;
    private InputField inputField;
    private ChatCommon result;
    /// <summary>
    /// Input mode set by Show: 2 requires a 64-bit integer, and any other value accepts any
    /// non-empty text.
    /// </summary>
    private int type = 0;
    
    public override void Init()
    {
        base.Init();
        cancelBtn = InterfaceHelper.FindChid(root, "bg/cancelBtn");
        okBtn = InterfaceHelper.FindChid(root, "bg/okBtn");
        closeBtn = InterfaceHelper.FindChid(root, "bg/close");
        hintTxt = InterfaceHelper.GetComponent<Text>(root, "bg/hint");
        titleTxt = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(root, "bg/titleText");
        okBtnTxt = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(root, "bg/okBtn/Text");
        cancelTxt = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(root, "bg/cancelBtn/Text");
        inputField = InterfaceHelper.GetComponent<InputField>(root, "bg/InputField");
        cancelTxt.text = CodeHelper.GetWord(8);
        okBtnTxt.text = CodeHelper.GetWord(2);
    }

    /// <summary>
    /// If Show is not called, type stays 0 and result stays null, so OK only checks for non-empty
    /// text and then closes.
    /// </summary>
    public void Show(int t, string title, string info,ChatCommon call)
    {
        type = t;
        titleTxt.text = title;
        hintTxt.text = info;
        result = call;
    }

    public override void Enter()
    {
        base.Enter();
        cancelBtn.AddClickEvent(closeHandler);
        okBtn.AddClickEvent(okHandler);
        closeBtn.AddClickEvent(closeHandler);
    }

    private void closeHandler()
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog(this.name);
    }

    private void okHandler()
    {
        string iniText = inputField.text;
        if(iniText.Equals(string.Empty))
        {
            CodeHelper.SimpleTips(7068);
            return;
        }
        if(type == 1)
        {

        }
        else if (type == 2)
        {
            // Only validates: "12345" passes, while "12a" or a value beyond long range fails with
            // the same tip. The parsed id is discarded and the callback still gets the string.
            long id = 0;
            if(!Int64.TryParse(iniText,out id))
            {
                CodeHelper.SimpleTips(7068);
                return;
            }            
        }

        if (result != null)
        {
            result(iniText);
        }
        // The dialog is destroyed after the callback, including when no callback was set.
        closeHandler();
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
        cancelBtn.RemoveClickEvent(closeHandler);
        okBtn.RemoveClickEvent(okHandler);
        closeBtn.RemoveClickEvent(closeHandler);
    }
}

/// <summary>
/// Serializable record of a role id and six name strings.
/// </summary>
[Serializable]
public class ChatGroupName
{
    public Int64 roleid;

    public string name0;

    public string name1;

    public string name2;

    public string name3;

    public string name4;

    public string name5;
}
