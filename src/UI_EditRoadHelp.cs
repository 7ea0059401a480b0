/*
 * Shows a help dialog with a title and three tips from CodeHelper.GetWord, each passed through
 * ConvertBreakLine. The close button is hooked up in Enter and unhooked in Disable, and closing
 * destroys the dialog by its name.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using BRIRINIA;
using SyvaTro;

public class UI_EditRoadHelp : BaseDialog
{
    private GameObject close;
    private TextMeshProUGUI title;
    private TextMeshProUGUI tips0;
    private TextMeshProUGUI tips1;
    private TextMeshProUGUI tips2;

    public override void Init()
    {
        base.Init();

        close = InterfaceHelper.FindChid(root, "bg/close");
        title = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/title");
        tips0 = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/tips0");
        tips1 = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/tips1");
        tips2 = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/tips2");

        title.text = CodeHelper.GetWord(110204);

        // ConvertBreakLine takes the string by ref, so each word needs a local variable; the
        // GetWord result cannot be passed directly.
        string word0 = CodeHelper.GetWord(50227);
        tips0.text = DataUtil.ConvertBreakLine(ref word0);

        string word1 = CodeHelper.GetWord(50228);
        tips1.text = DataUtil.ConvertBreakLine(ref word1);

        string word2 = CodeHelper.GetWord(50229);
        tips2.text = DataUtil.ConvertBreakLine(ref word2);
    }

    public override void Enter()
    {
        base.Enter();
        // Pairs with the removal in Disable.
        close.AddClickEvent(CloseWindow);
    }

    public override void Disable()
    {
        base.Disable();
        close.RemoveClickEvent(CloseWindow);
    }

    private void CloseWindow()
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
    }
}
