/*
 * Shows a help dialog with a title and a scrollable description. Init caches the close button and
 * the text components and resets the scroll content position. Enter binds the close click, and
 * Disable unbinds it, so each showing has one handler. OpenEventHandler fills the texts,
 * converting line breaks in the description, and closing destroys the dialog through
 * WindowManager.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using PrineLia;
using BRIRINIA;
using SyvaTro;
using UnityEngine.Events;
using TMPro;

/// <summary>
/// UI_帮助详细界面
/// </summary>
public class UI_WindowHelpDialog : BaseDialog
{
    /// <summary>
    /// 关闭按钮
    /// </summary>
    private GameObject closeBtn;

    /// <summary>
    /// 标题
    /// </summary>
    private TextMeshProUGUI title;

    /// <summary>
    /// 说明
    /// </summary>
    private Text des;

    #region 基本方法

    /// <summary>
    /// 初始化
    /// </summary>
    public override void Init()
    {
        base.Init();

        closeBtn = InterfaceHelper.FindChid(root, "info/closeBtn");
        title    = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "info/title");
        des      = InterfaceHelper.GetComponent<Text>(root, "info/StringScroll/Viewport/Content/Text");

        var content = InterfaceHelper.FindChid(root, "info/StringScroll/Viewport/Content");
        // Puts the scroll content back at its origin so the text starts at the top of the
        // viewport.
        content.transform.localPosition = Vector3.zero;
    }

    /// <summary>
    /// 进入
    /// </summary>
    public override void Enter()
    {
        base.Enter();

        // Bound on every Enter and removed in Disable, so the handler does not pile up across
        // showings.
        closeBtn.AddClickEvent(CloseWindow);
    }

    /// <summary>
    /// 打开事件
    /// </summary>
    /// <param name="titleWord"></param>
    /// <param name="desWord"></param>
    public void OpenEventHandler(string titleWord, string desWord)
    {
        title.text = titleWord;
        // desWord is passed by ref, and the converted string that is returned is what gets
        // displayed.
        des.text   = DataUtil.ConvertBreakLine(ref desWord);
    }

    /// <summary>
    /// 关闭
    /// </summary>
    public override void Disable()
    {
        base.Disable();

        closeBtn.RemoveClickEvent(CloseWindow);
    }

    /// <summary>
    /// 销毁
    /// </summary>
    public override void OnDestroy()
    {
        base.OnDestroy();
    }

    #endregion

    #region 其他
    /// <summary>
    /// 关闭窗口
    /// </summary>
    private void CloseWindow()
    {
        // Destroys the dialog by its GameObject name.
        XSingleton<WindowManager>.Singleton.DestroyDialog(this.name);
    }
    #endregion
}
