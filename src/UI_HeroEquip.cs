/*
 * Drives a six-slot hero equipment dialog. Enter and the "UI_HeroEquipment" event both call
 * EquipmentHandler. EquipmentHandler rebuilds the slot-to-EquipData map for the current hero,
 * plays a sound chosen by HeroManager.m_equipBtnType, and refreshes every slot with
 * OneEquipmentHandler. Tapping a filled slot, or an empty slot's add button, stores that slot's
 * position in HeroManager.m_equipType and swaps this dialog for the equipment detail dialog. The
 * one-key upgrade button checks three conditions before it sends a request through UI_HeroModel.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using TMPro;
using SyvaTro;
using System.Collections.Generic;

[XLua.Hotfix]
public class UI_HeroEquip : BaseDialog
{
	/// <summary>
	/// Keyed by slot position 1 to 6; a missing key means the slot is empty.
	/// </summary>
	Dictionary<int,EquipData> m_heroByEquip = new Dictionary<int, EquipData>();

    private Equipment EquipInfo;

    GameObject close;
    TextMeshProUGUI title;

    [SerializeField]
	ArtsEffectDepth effect;
	/// <summary>
	/// Starts at -1 so that effect.Init runs only on the first EquipmentOK. Later events only
	/// replay the effect.
	/// </summary>
	float artsCallBackTime = -1;

	#region 初始化
	public override void Init()
	{
		base.Init();

		close = InterfaceHelper.FindChid(root, "bg/close");
		title = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/title");
		title.text = CodeHelper.GetWord(95028);

		close.AddClickEvent(CloseWindow);
		XSingleton<EventManager>.Singleton.Subscrib("UI_HeroEquipment", EquipmentOK);
	}

	/// <summary>
	/// Refreshes the slots each time the dialog is entered, not only when it is created.
	/// </summary>
	public override void Enter()
	{
		base.Enter();
		EquipmentHandler();
	}

	public override void OnDestroy()
	{
		base.OnDestroy();
		// Guarded because close is only set in Init. The event unsubscription below runs either
		// way.
		if (close)
		{
			close.RemoveClickEvent(CloseWindow);
		}
		XSingleton<EventManager>.Singleton.unSubscrib("UI_HeroEquipment", EquipmentOK);
	}

	//关闭窗口
	void CloseWindow()
	{
		// Resetting to -1 means no equip or unequip sound plays on the next refresh.
		XSingleton<HeroManager>.Singleton.m_equipBtnType = -1;
		XSingleton<WindowManager>.Singleton.DestroyDialog(this.name);
	}
	#endregion

	#region data
	#region EquipmentHandler
	public void EquipmentOK(EventData ev)
	{		
		if(artsCallBackTime < 0)
			artsCallBackTime = effect.Init(windowRoot);
		
		effect.Play();
		EquipmentHandler();
	}

	//获取到装备信息时
	private void EquipmentHandler()
	{
		m_heroByEquip.Clear();
		// The map is replaced by the hero's own result, so it always reflects the hero currently
		// selected in HeroManager.
		m_heroByEquip = XSingleton<HeroManager>.Singleton.GetCurHeroData().GetAllHeroByEquip();
		if (EquipInfo == null)
		{
			EquipInfo = InterfaceHelper.GetComponent<Equipment>(root, "bg/equip");
		}
		// The value 0 or 1 plays the equip sound and 2 plays the unequip sound. It is then reset
		// to -1, so each action sounds only once; any other value plays nothing.
		if (XSingleton<HeroManager>.Singleton.m_equipBtnType == 0 || XSingleton<HeroManager>.Singleton.m_equipBtnType == 1)
		{
			XSingleton<MusicManager>.Singleton.PlayEffectSound(EffectSoundEnum.EquipOk);
			XSingleton<HeroManager>.Singleton.m_equipBtnType = -1;
		}
		else if (XSingleton<HeroManager>.Singleton.m_equipBtnType == 2)
		{
			XSingleton<MusicManager>.Singleton.PlayEffectSound(EffectSoundEnum.EquipDown);
			XSingleton<HeroManager>.Singleton.m_equipBtnType = -1;
		}

		// Slot positions 1 to 6 map to m_icon indices 0 to 5, which hold each slot's placeholder
		// icon.
		OneEquipmentHandler(1, EquipInfo.m_iconbg1, EquipInfo.m_icon1, EquipInfo.m_addbtn1, EquipInfo.m_lev1, EquipInfo.m_icon[0]);
        OneEquipmentHandler(2, EquipInfo.m_iconbg2, EquipInfo.m_icon2, EquipInfo.m_addbtn2, EquipInfo.m_lev2, EquipInfo.m_icon[1]);
        OneEquipmentHandler(3, EquipInfo.m_iconbg3, EquipInfo.m_icon3, EquipInfo.m_addbtn3, EquipInfo.m_lev3, EquipInfo.m_icon[2]);
        OneEquipmentHandler(4, EquipInfo.m_iconbg4, EquipInfo.m_icon4, EquipInfo.m_addbtn4, EquipInfo.m_lev4, EquipInfo.m_icon[3]);
        OneEquipmentHandler(5, EquipInfo.m_iconbg5, EquipInfo.m_icon5, EquipInfo.m_addbtn5, EquipInfo.m_lev5, EquipInfo.m_icon[4]);
        OneEquipmentHandler(6, EquipInfo.m_iconbg6, EquipInfo.m_icon6, EquipInfo.m_addbtn6, EquipInfo.m_lev6, EquipInfo.m_icon[5]);
        // The handler is removed before it is added because this method runs on every refresh, and
        // that would otherwise stack duplicate handlers.
        ExtensionUtil.removeClickEvent(EquipInfo.m_upbtn.gameObject, OneKeyUpgrade);
        ExtensionUtil.AddClickEvent(EquipInfo.m_upbtn.gameObject, OneKeyUpgrade);
    }

    void OneKeyUpgrade(BaseEventData evt)
    {
        // Checks in order: the hero has no equipment, the upgrade is not possible, then not enough
        // money. Each failure shows its own tip and stops.
        if(XSingleton<HeroManager>.Singleton.GetCurHeroData().equip_id.Count <= 0)
        {
            CodeHelper.SimpleTips(7043);
            return;
        }
        if (XSingleton<HeroManager>.Singleton.GetCurHeroData().IsCanOneKeyUpgrade() == false)
        {
            CodeHelper.SimpleTips(95042);
            return;
        }

        if(XSingleton<HeroManager>.Singleton.GetCurHeroData().IsCanOneKeyMoney() == false)
        {
            CodeHelper.SimpleTips(1106);
            return;
        }

        // Sends the upgrade for the current hero with -1 as the second argument and the stored
        // m_equipType.
        XSingleton<UI_HeroModel>.Singleton.SendCEquipUp(XSingleton<HeroManager>.Singleton.m_curHeroID, -1, XSingleton<HeroManager>.Singleton.m_equipType);

    }

	//一个格子的信息
    private void OneEquipmentHandler(int pos, Image iconbg, Image icon, Button btn, TextMeshProUGUI lev, GameObject typeicon)
    { 
        // Clears the add-button handler first, so a slot that has become filled no longer opens
        // from its hidden button.
        ExtensionUtil.removeClickEvent(btn.transform.gameObject, AddEquipmentHandler);
        EquipData equipDate = null;
        //有装备
        if (m_heroByEquip.TryGetValue(pos, out equipDate))
        {
            //icon，iconbg
            AtlasHelper.SetTexture(icon,DropType.EQUIP, m_heroByEquip[pos].equip_id);
            iconbg.gameObject.SetActive(true);
            typeicon.gameObject.SetActive(false);
            AtlasHelper.SetColorTexture(iconbg, m_heroByEquip[pos].equip_color);
            btn.transform.gameObject.SetActive(false);
            icon.transform.gameObject.SetActive(true);
            // Naming the icon after its slot lets AddEquipmentHandler recover the position from
            // the pressed object.
            icon.transform.gameObject.name = pos.ToString();
            ExtensionUtil.removeClickEvent(icon.transform.gameObject, AddEquipmentHandler);
            ExtensionUtil.AddClickEvent(icon.transform.gameObject, AddEquipmentHandler);

            //等级
            lev.text = "+"+ equipDate.equip_curLev;
            lev.gameObject.SetActive(true);
            lev.raycastTarget = false;
        }
        else
        {
			iconbg.gameObject.SetActive(false);
			icon.transform.gameObject.SetActive(false);
            typeicon.gameObject.SetActive(true);
            // An empty slot shows an add button only if the hero has equipment for this position.
            // Otherwise the level label is made clickable and, when tapped, shows a tip.
            if (XSingleton<HeroManager>.Singleton.FindEquipTypeByHero(pos))
            {
                btn.transform.gameObject.SetActive(true);
                btn.transform.gameObject.name = pos.ToString();
                ExtensionUtil.AddClickEvent(btn.transform.gameObject, AddEquipmentHandler);
                lev.raycastTarget = false;
                lev.gameObject.SetActive(false);
            }
            else
            {
                btn.transform.gameObject.SetActive(false);
                lev.gameObject.SetActive(true);
                lev.text = string.Empty;
                lev.raycastTarget = true;
                ExtensionUtil.removeClickEvent(lev.transform.gameObject, NoTxtHandler);
                ExtensionUtil.AddClickEvent(lev.transform.gameObject, NoTxtHandler);
            }
        }
    }

	//tips
    void NoTxtHandler(BaseEventData evt)
    {
        CodeHelper.SimpleTips(95041);
    }

	//打开一个装备的属性
    void AddEquipmentHandler(BaseEventData evt)
    {
        PointerEventData pointEvt = (PointerEventData)evt;
        // Relies on the pressed object's name being the slot number set in OneEquipmentHandler;
        // int.Parse throws on any other name.
        XSingleton<HeroManager>.Singleton.m_equipType = int.Parse(pointEvt.pointerPress.name);
        // The detail dialog is opened before this one is destroyed, so the equipment list reopens
        // through Enter when it is shown again.
        XSingleton<WindowManager>.Singleton.OpenDialog("hero/UI_HeroEquipment", null, false);
		XSingleton<WindowManager>.Singleton.DestroyDialog(this.name);
    }
	#endregion
	#endregion
}
