/*
 * Shows a dialog for resolving a city event that costs an item, with the item's icon, a colour
 * image and an owned/required count. Init caches child widgets by path under root. Enter sets
 * localized texts and hooks the click handlers. SetTip fills the cost display from the event's
 * need id and keeps the event for later clicks. Confirming checks the bag against the first cost
 * entry, then either shows a tip or resolves the event and destroys the dialog.
 */
using SyvaTro;
using BRIRINIA;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using XLua;

public class UI_CityEventTip : BaseDialog
{
    GameObject cancelBtn;
    GameObject okBtn;
    Text infoTxt;
    TextMeshProUGUI titleTxt;
    TextMeshProUGUI okBtnTxt;
    TextMeshProUGUI cancelTxt;

    TextMeshProUGUI des;
    TextMeshProUGUI count;

    Image color;
    Image icon;

    /// <summary>
    /// Set by SetTip and read by ClickIcon and okHandler; okHandler reads it without a null check,
    /// so SetTip must run before OK is clicked.
    /// </summary>
    CityEventData _data;
    public UI_CityEventTip() : base()
    {

    }
    public override void Init()
    {
        base.Init();

        cancelBtn = InterfaceHelper.FindChid(root, "bg/cancelBtn");
        okBtn = InterfaceHelper.FindChid(root, "bg/okBtn");
        infoTxt = InterfaceHelper.GetComponent<Text>(root, "bg/infoTxt");
        titleTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/titleTxt");
        okBtnTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/okBtn/okTxt");
        cancelTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/cancelBtn/cancelTxt");

        des=InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/des");
        count = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/count");
        color = InterfaceHelper.GetComponent<Image>(root, "bg/color");
        icon = InterfaceHelper.GetComponent<Image>(root, "bg/icon");

        cancelTxt.text = CodeHelper.GetWord(8);
        
    }

    public override void Enter()
    {
        base.Enter();
        // RemoveEvent in OnDestroy detaches these same three delegates.
        AddEvent();
        titleTxt.text = CodeHelper.GetWord(112002);
        okBtnTxt.text = CodeHelper.GetWord(2);
        cancelTxt.text = CodeHelper.GetWord(8);
        des.text = CodeHelper.GetWord(112003);
        infoTxt.text = CodeHelper.GetWord(112004);
    }

    void AddEvent()
    {
        ExtensionUtil.AddClickEvent(cancelBtn, closeHandler);
        ExtensionUtil.AddClickEvent(okBtn, okHandler);
        ExtensionUtil.AddClickEvent(icon.gameObject, ClickIcon);
    }

    void RemoveEvent()
    {
        ExtensionUtil.removeClickEvent(cancelBtn, closeHandler);
        ExtensionUtil.removeClickEvent(okBtn, okHandler);
        ExtensionUtil.removeClickEvent(icon.gameObject, ClickIcon);
    }

    /// <summary>
    /// The event is stored even when no cost item is found, in which case icon, colour and count
    /// keep their previous content.
    /// </summary>
    public void SetTip(CityEventData data){
        _data=data;
        DataExpend expend= UIEventsManager.GetNeedPropByConsumeId(data.evt.getNeed());
        if(expend!=null){
            DataProp prop= DataProp.getData(expend.getItem());
            AtlasHelper.SetTexture(icon,expend.getType(),expend.getItem());
            AtlasHelper.SetColorTexture(color,prop.getColor());
            int num= CodeHelper.GetBagNumByIdAndType(expend.getItem(),expend.getType());
            // Owned count first, then the required count: owning 3 of a required 5 shows "3/5".
            count.text=string.Concat(num,"/",expend.getNum());
        }
    }

    void ClickIcon(BaseEventData evt){
        if(_data!=null){
            DataExpend expend= UIEventsManager.GetNeedPropByConsumeId(_data.evt.getNeed());
            if(expend!=null){
            // Anchors the bubble to the icon's transform.
            XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(expend.getType(),expend.getItem(),icon.transform);
            }
        }
    }

    void closeHandler(BaseEventData evt){
        XSingleton<WindowManager>.Singleton.DestroyDialog(base.name);
    }

    void okHandler(BaseEventData evt){
        // Only the first entry is checked; a null or empty list makes the click do nothing and
        // leaves the dialog open.
        List<BRIRINIA.DataExpend> needList= XSingleton<DataHelper>.Singleton.GetExpend(_data.evt.getNeed());
        if (needList != null && needList.Count > 0)
        {
            BRIRINIA.DataExpend noCostData= needList[0];
            int needVitalityNumber= CodeHelper.GetBagNumByIdAndType( noCostData.getItem(),noCostData.getType());
            // For example, owning 2 with 3 required shows tip 112005 and keeps the dialog open.
            if (needVitalityNumber < noCostData.getNum())
            {
                CodeHelper.SimpleTips( 112005);
                return;
            }
            UIEventsManager.Instance().SolveEvent(_data);
            XSingleton<WindowManager>.Singleton.DestroyDialog(base.name);
        }
    }

    public override void Disable()
    {
        base.Disable();
    }

    public override void OnDestroy()
    {
        // Handlers are unhooked before base teardown.
        RemoveEvent();
        _data=null;
        base.OnDestroy();
    }
}
