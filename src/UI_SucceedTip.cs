/*
 * Tip dialog shown after a clear. Init caches its widgets and hides the fragment marker, Enter
 * hooks the OK button and the item icon, and Disable unhooks them. InitData fills the text with
 * the building's name, shows the drop amount multiplied by mul, sets the colour and icon from the
 * drop's type and item, and shows the chip marker for fragments. Clicking the icon opens a detail
 * bubble for that drop, and OK destroys the dialog.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using TMPro;
using BRIRINIA;
using SyvaTro;

/// <summary>
/// 通关提示
/// </summary>
public class UI_SucceedTip : BaseDialog
{
    // ============UI============
    private GameObject     okBtn;
    private Text           infoTxt;
    private TextMeshProUGUI            num;
    private Image          color;
    private Image          item;
    private GameObject     chip;

    /// <summary>
    /// This is the id of the drop being shown. A value of -1 means InitData has not run, and
    /// ClickItem then does nothing.
    /// </summary>
    private int itemId = -1;

    /// <summary>
    /// 初始化(只在start调用一次)，用于查找组件，赋值操作
    /// </summary>
    public override void Init()
    {
        base.Init();
        okBtn = InterfaceHelper.FindChid(root, "bg/okBtn");
        infoTxt = root.GetComponent<Text>("bg/infoTxt");
        num = root.GetComponent<TextMeshProUGUI>("bg/numTxt");
        color = root.GetComponent<Image>("bg/color");
        item = root.GetComponent<Image>("bg/item");
        chip = root.Find("bg/chip").gameObject;
        // The marker is hidden by default, and only InitData turns it on, for fragment items.
        chip.SetActive(false);
    }

    /// <summary>
    /// 进入界面时调用
    /// </summary>
    public override void Enter()
    {
        base.Enter();
        okBtn.AddClickEvent(closeHandler);
        item.gameObject.AddClickEvent(ClickItem);
    }

    /// <summary>
    /// 移除事件（界面关闭时都会调用）
    /// </summary>
    private void RemoveEvent()
    {
        if (okBtn)
            okBtn.RemoveClickEvent(closeHandler);

        if (item)
            item.gameObject.removeClickEvent(ClickItem);
    }

    public void InitData(int id,int mid,int mul = 1)
    {
        itemId          = id;
        infoTxt.text    = string.Format(CodeHelper.GetWord(111323), CodeHelper.GetWord(DataBuildbasic.getData(mid).getName()));
        // The amount is the drop's base count times mul: a drop of 5 with mul 2 shows "X10".
        num.text        = "X" + DataDrop.getData(id).getNum() * mul;
        dataInfo info   =  XSingleton<DataHelper>.Singleton.GetData(DataDrop.getData(id).getType(),DataDrop.getData(id).getItem());
        AtlasHelper.SetColorTexture(color, info.color);
        AtlasHelper.SetTexture(item, DataDrop.getData(id).getType(), DataDrop.getData(id).getItem());
        if(info.type == PropType.FRAGMENT)
        {
            chip.SetActive(true);
        }
    }
    /// <summary>
    /// 点击道具，弹出道具说明
    /// </summary>
    private void ClickItem(BaseEventData evt)
    {
        if (itemId != -1)
        {
            XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(DataDrop.getData(itemId).getType(), DataDrop.getData(itemId).getItem(), item.transform);
        }
    }

    private void closeHandler()
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog(this.name);
    }

    /// <summary>
    /// 离开界面之前调用,用于界面切换动画
    /// </summary>
    public override void Disable()
    {
        base.Disable();
        RemoveEvent();
    }

    /// <summary>
    /// 界面销毁
    /// </summary>
    public override void OnDestroy()
    {
        base.OnDestroy();

        // The reset makes a later ClickItem without a new InitData call do nothing.
        itemId = -1;
    }
}
