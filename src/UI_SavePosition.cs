/*
 * Lets the player name the current map position and save it to the server. SetTxt can preset the
 * name, and Enter copies that stored name into the input field and registers both click handlers.
 * Saving checks the name's byte length against a configured limit. It then sends the name with
 * MapManager's current position and closes. Closing removes the handlers that Enter added and
 * destroys the dialog.
 */
using System.Text;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using WorldMap;

public class UI_SavePosition : BaseDialog
{
    private GameObject blackBtn;
    private GameObject saveBtn;
    private TextMeshProUGUI title;
    private TextMeshProUGUI btnTxt;
    private InputField txt;
    public string m_txt = string.Empty;

    public override void Init()
    {
        base.Init();
        Transform trans = this.root.Find("bg");
        blackBtn = InterfaceHelper.FindChid(trans, "closeBtn");
        saveBtn = InterfaceHelper.FindChid(trans, "saveBtn");
        title = InterfaceHelper.GetComponent<TextMeshProUGUI>(trans, "title");
        btnTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(saveBtn.transform, "Text");
        txt = InterfaceHelper.GetComponent<InputField>(trans, "info/savedec/InputField");
    }

    public override void Enter()
    {
        base.Enter();
        title.text = CodeHelper.GetWord(50732);
        btnTxt.text = CodeHelper.GetWord(50733);
        SyvaTro.ExtensionUtil.AddClickEvent(blackBtn, closeHandler);
        SyvaTro.ExtensionUtil.AddClickEvent(saveBtn, saveBtnHandler);
        txt.text = m_txt;
    }

    public void SetTxt(string t)
    {
        m_txt = t;
        // Looks up the input field by its full path from the dialog's own transform, so this works
        // even if called before Init has set txt.
        txt = InterfaceHelper.GetComponent<InputField>(transform, "root/bg/info/savedec/InputField");
        txt.text = m_txt;
    }

    public override void Disable()
    {
        base.Disable();
    }

    private void saveBtnHandler(BaseEventData evt)
    {
        // The limit is counted in bytes of Encoding.Default, not in characters, so multi-byte
        // characters use more of it. A name over the limit shows tip 50911 and the dialog stays
        // open.
        if (System.Text.Encoding.Default.GetBytes(txt.text).Length > BRIRINIA.DataValue.getData(7).getNum())
        {
            CodeHelper.SimpleTips(50911);
            return;
        }
        // The position is cast to int, which truncates toward zero, so 12.7 becomes 12.
        XSingleton<UI_MapModel>.Singleton.SendCSavePos(txt.text, (int)XSingleton<MapManager>.Singleton.m_pos.x, (int)XSingleton<MapManager>.Singleton.m_pos.y);
        closeHandler(null);
    }

    private void closeHandler(BaseEventData evt)
    {
        // Handlers are removed here because Enter adds them again each time the dialog is shown.
        SyvaTro.ExtensionUtil.removeClickEvent(blackBtn, closeHandler);
        SyvaTro.ExtensionUtil.removeClickEvent(saveBtn, saveBtnHandler);
        XSingleton<WindowManager>.Singleton.DestroyDialog(this.name);
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
    }

    public override void Tick(float deltaTime)
    {
    }
}
