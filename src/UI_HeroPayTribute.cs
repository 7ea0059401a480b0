/*
 * Runs the tribute dialog, where the player spends one of five tribute items on the current hero
 * to raise its favor. Enter subscribes to the "FavorHandler" event, fills the hero header and the
 * five item slots from HeroManager.GetTributeNum, and wires the slider, the minus and plus
 * buttons, the slots and the use button. closeHandler undoes this wiring, resets the selection and
 * opens the talent dialog instead. The handlers share the selected slot (m_curSelItem), the count
 * to use (m_curUseNum, kept between 0 and the owned amount) and the issetuse guard, which stops
 * the slider callback from re-entering itself. When "FavorHandler" fires, favor is redrawn and the
 * count goes back to zero.
 */
using UnityEngine;
using network.socket;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using System;
using TMPro;
using SyvaTro;


public class UI_HeroPayTribute : BaseDialog
{
    private GameObject blackBtn;
    private TextMeshProUGUI title;

    public Image m_heroIcon;
    public Image m_heroq;
    public TextMeshProUGUI m_goldnum;
    public TextMeshProUGUI m_useNumTxt;
    public Text m_usenum;
    public TextMeshProUGUI m_name;
    public GameObject m_item1;
    public GameObject m_item2;
    public GameObject m_item3;
    public GameObject m_item4;
    public GameObject m_item5;
    public Button m_sellNumDelBtn;
    public Button m_sellNumAddBtn;
    public Button m_useBtn;
    public Slider m_sellNumSlider;

    /// <summary>
    /// Number of the selected item to spend; buttons and slider keep it between 0 and m_maxUseNum.
    /// </summary>
    private int m_curUseNum;
    /// <summary>
    /// Never assigned in this class, so it stays 0 and the slider minimum is 0.
    /// </summary>
    private int m_minUseNum;
    private int m_maxUseNum;
    /// <summary>
    /// Starts at -1 so the first click on any slot, slot 0 included, counts as a change;
    /// closeHandler sets it back to -1.
    /// </summary>
    private int m_oldSelItem = -1;
    /// <summary>
    /// Selected slot, 0 to 4. The value is also the tribute index passed to GetTributeNum.
    /// </summary>
    private int m_curSelItem = 0;
    /// <summary>
    /// Set only while _SetUseNumBySlider writes the slider itself, so the callback that this write
    /// triggers returns at once.
    /// </summary>
    private bool issetuse;

    public override void Init()
    {
        base.Init();
        blackBtn = InterfaceHelper.FindChid(transform, "root/bg/close");
        title = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "root/bg/title");
    }

    /// <summary>
    /// Draws one slot. index is both the slot's position and the tribute index, so m_item1 to
    /// m_item5 map to tributes 0 to 4.
    /// </summary>
    void FillPropItem(GameObject item, int index)
    {
        if (m_curSelItem == index)
        {
            InterfaceHelper.FindChid(item.transform, "sel").SetActive(true);
        }
        else
        {
            InterfaceHelper.FindChid(item.transform, "sel").SetActive(false);
        }

        AtlasHelper.SetColorTexture(UnityHelper.GetTheChildNodeComponetScripts<Image>(item.transform, "iconbg"), XSingleton<HeroManager>.Singleton.GetTributeNum(index).tribute_color);
        AtlasHelper.SetTexture(UnityHelper.GetTheChildNodeComponetScripts<Image>(item.transform, "iconbg/icon"), XSingleton<HeroManager>.Singleton.GetTributeNum(index).tribute_icon);

        // A favor event rate above 1 turns the value text green to show the boosted amount.
        if (UIEventsManager.Instance().GetCityFavorEventRate() > 1)
            UnityHelper.GetTheChildNodeComponetScripts<TextMeshProUGUI>(item.transform, "iconbg/addexpbg/num").color = Color.green;

        else
            UnityHelper.GetTheChildNodeComponetScripts<TextMeshProUGUI>(item.transform, "iconbg/addexpbg/num").color = Color.white;


        // The shown value is tribute_value times the event rate, e.g. value 10 at rate 1.5 shows
        // "15".
        UnityHelper.GetTheChildNodeComponetScripts<TextMeshProUGUI>(item.transform, "iconbg/addexpbg/num").text = ((float)(XSingleton<HeroManager>.Singleton.GetTributeNum(index).tribute_value * UIEventsManager.Instance().GetCityFavorEventRate())).ToString();
        UnityHelper.GetTheChildNodeComponetScripts<TextMeshProUGUI>(item.transform, "iconbg/itemnum").text = XSingleton<HeroManager>.Singleton.GetTributeNum(index).tribute_num.ToString();
        UnityHelper.GetTheChildNodeComponetScripts<TextMeshProUGUI>(item.transform, "itemname").text = XSingleton<HeroManager>.Singleton.GetTributeNum(index).tribute_name;

        // A slot with none owned (count 0 or below) is grayed, and the else branch clears the gray
        // when stock returns.
        if (XSingleton<HeroManager>.Singleton.GetTributeNum(index).tribute_num <= 0)
        {
            CodeHelper.SetShader(UnityHelper.GetTheChildNodeComponetScripts<Image>(item.transform, "iconbg"), eBtnEffectTpye.Gray);
            CodeHelper.SetShader(UnityHelper.GetTheChildNodeComponetScripts<Image>(item.transform, "iconbg/icon"), eBtnEffectTpye.Gray);
        }
        else
        {
            CodeHelper.SetShader(UnityHelper.GetTheChildNodeComponetScripts<Image>(item.transform, "iconbg"), eBtnEffectTpye.None);
            CodeHelper.SetShader(UnityHelper.GetTheChildNodeComponetScripts<Image>(item.transform, "iconbg/icon"), eBtnEffectTpye.None);
        }
    }


    //献金
    private void useBtnHandler(BaseEventData evt)
    {
        // Nothing is sent and no sound plays when the count is zero or exceeds the selected item's
        // owned number.
        if (m_curUseNum <= 0)
            return;

        if (m_curUseNum > XSingleton<HeroManager>.Singleton.GetTributeNum(m_curSelItem).tribute_num)
        {
            return;
        }

        XSingleton<MusicManager>.Singleton.PlayEffectSound(EffectSoundEnum.HeroLvUp);
        XSingleton<UI_HeroModel>.Singleton.SendCFavorUp(XSingleton<HeroManager>.Singleton.m_curHeroID, XSingleton<HeroManager>.Singleton.GetTributeNum(m_curSelItem).tribute_prop_id, m_curUseNum);

    }

    public void FavorHandler(EventData ev)
    {
        // itemHandler1 below redraws all five slots and resets the count to 0, with the slider
        // range set to the refreshed owned number.
        HeroData heroData = XSingleton<HeroManager>.Singleton.GetCurHeroData();
        heroData.GetTributeNum();
        m_goldnum.text = heroData.favor.ToString();
        itemHandler1();

    }

    private void DelBtnHandler(BaseEventData evt)
    {
        // The count is clamped at 0, e.g. pressing minus at 0 goes to -1 and back to 0.
        m_curUseNum--;
        if (m_curUseNum <= 0)
        {
            m_curUseNum = 0;
        }
        m_useNumTxt.text = m_curUseNum.ToString();
        // _SetUseNumBySlider also writes the slider and the favor preview, so the next assignment
        // finds the slider already at this value.
        _SetUseNumBySlider(m_curUseNum);
        m_sellNumSlider.value = m_curUseNum;

    }

    private void AddBtnHandler(BaseEventData evt)
    {
        m_curUseNum++;
        // The count is capped at the owned number; with none owned it stays 0.
        if (m_curUseNum >= m_maxUseNum)
        {
            m_curUseNum = m_maxUseNum;
        }
        m_useNumTxt.text = m_curUseNum.ToString();
        _SetUseNumBySlider(m_curUseNum);
        m_sellNumSlider.value = m_curUseNum;
    }

    /// <summary>
    /// Slider callback and shared setter. The float is rounded, e.g. dragging to 3.6 gives 4, and
    /// the slider snaps back to 4. That write can call this method again synchronously; issetuse is
    /// true then, so the inner call clears it and returns. The outer call then finishes the text
    /// updates.
    /// </summary>
    private void _SetUseNumBySlider(float f)
    {
        if (issetuse)
        {
            issetuse = false;
            return;
        }

        m_curUseNum = (int)System.Math.Round(f);
        if (!issetuse)
        {
            issetuse = true;
            m_sellNumSlider.value = m_curUseNum;
            issetuse = false;
        }

        m_useNumTxt.text = m_curUseNum.ToString();

        // Preview text: with favor 120, tribute_value 10, rate 1 and count 3 the text reads
        // "120+30". When the product is 0 or less, only the favor is shown.
        if ((XSingleton<HeroManager>.Singleton.GetTributeNum(m_curSelItem).tribute_value * UIEventsManager.Instance().GetCityFavorEventRate()) * m_curUseNum <= 0)
        {
            m_goldnum.text = XSingleton<HeroManager>.Singleton.GetCurHeroData().favor.ToString();
        }
        else
        {
            m_goldnum.text = XSingleton<HeroManager>.Singleton.GetCurHeroData().favor.ToString() + "+" + (XSingleton<HeroManager>.Singleton.GetTributeNum(m_curSelItem).tribute_value * UIEventsManager.Instance().GetCityFavorEventRate()) * m_curUseNum;
        }
    }

    //选择道具	
    private void itemHandler(BaseEventData evt)
    {
        PointerEventData ped = (PointerEventData)evt;
        // The slot's GameObject name is parsed as the index, so the slots must be named "0" to
        // "4"; any other name makes int.Parse throw.
        m_curSelItem = int.Parse(ped.pointerPress.name);

        // Clicking the already selected slot does nothing, so the chosen count survives a repeated
        // click.
        if (m_oldSelItem != m_curSelItem)
        {
            m_oldSelItem = m_curSelItem;
            itemHandler1();
            InterfaceHelper.FindChid(ped.pointerPress.transform, "sel").SetActive(true);
        }

    }
    /// <summary>
    /// Redraws every slot, so the old selection loses its "sel" marker. It then resets the count
    /// and refits the slider to the newly selected item.
    /// </summary>
    private void itemHandler1()
    {
        FillPropItem(m_item1, 0);
        FillPropItem(m_item2, 1);
        FillPropItem(m_item3, 2);
        FillPropItem(m_item4, 3);
        FillPropItem(m_item5, 4);

        m_curUseNum = 0;
        m_maxUseNum = (int)XSingleton<HeroManager>.Singleton.GetTributeNum(m_curSelItem).tribute_num;
        m_sellNumSlider.minValue = m_minUseNum;
        m_sellNumSlider.maxValue = m_maxUseNum;
        // The slider listener is attached by now, so if this write changes the value,
        // _SetUseNumBySlider runs and refreshes the preview.
        m_sellNumSlider.value = m_curUseNum;
        m_useNumTxt.text = m_curUseNum.ToString();

        if (XSingleton<HeroManager>.Singleton.GetTributeNum(m_curSelItem).tribute_num > 0)
        {
            // The gray use button is only visual; useBtnHandler's own checks are what block
            // sending.
            CodeHelper.SetShader(m_useBtn.gameObject.GetComponent<Image>(), eBtnEffectTpye.None);
        }
        else
        {
            CodeHelper.SetShader(m_useBtn.gameObject.GetComponent<Image>(), eBtnEffectTpye.Gray);
        }
    }

    public override void Enter()
    {
        base.Enter();

        XSingleton<EventManager>.Singleton.Subscrib("FavorHandler", new EventManager.EventHandler(FavorHandler));

        // The hero's tribute data is refreshed before any slot or count reads GetTributeNum.
        XSingleton<HeroManager>.Singleton.GetCurHeroData().GetTributeNum();

        m_usenum.text = CodeHelper.GetWord(50011);
        title.text = CodeHelper.GetWord(95036);
        //hero、heroq、favor
        AtlasHelper.SetTexture(m_heroIcon, XSingleton<HeroManager>.Singleton.GetCurHeroData().icon);
        AtlasHelper.SetColorTexture(m_heroq, XSingleton<HeroManager>.Singleton.GetCurHeroData().quality);
        m_goldnum.text = XSingleton<HeroManager>.Singleton.GetCurHeroData().favor.ToString();
        m_name.text = XSingleton<HeroManager>.Singleton.GetCurHeroData().name;

        // These slider writes happen before the listener is added, so they don't trigger
        // _SetUseNumBySlider.
        m_curUseNum = 0;
        m_maxUseNum = (int)XSingleton<HeroManager>.Singleton.GetTributeNum(m_curSelItem).tribute_num;

        if (XSingleton<HeroManager>.Singleton.GetTributeNum(m_curSelItem).tribute_num > 0)
        {
            CodeHelper.SetShader(m_useBtn.gameObject.GetComponent<Image>(), eBtnEffectTpye.None);
        }
        else
        {
            CodeHelper.SetShader(m_useBtn.gameObject.GetComponent<Image>(), eBtnEffectTpye.Gray);
        }

        //滑块设置
        m_sellNumSlider.minValue = m_minUseNum;
        m_sellNumSlider.maxValue = m_maxUseNum;
        m_sellNumSlider.value = m_curUseNum;
        m_useNumTxt.text = m_curUseNum.ToString();

        // UnityEvent AddListener does not skip duplicates, so entering again without closeHandler
        // would register the callback twice.
        m_sellNumSlider.onValueChanged.AddListener(_SetUseNumBySlider);

        FillPropItem(m_item1, 0);
        FillPropItem(m_item2, 1);
        FillPropItem(m_item3, 2);
        FillPropItem(m_item4, 3);
        FillPropItem(m_item5, 4);

        ExtensionUtil.AddClickEvent(blackBtn, closeHandler);
        ExtensionUtil.AddClickEvent(m_item1, itemHandler);
        ExtensionUtil.AddClickEvent(m_item2, itemHandler);
        ExtensionUtil.AddClickEvent(m_item3, itemHandler);
        ExtensionUtil.AddClickEvent(m_item4, itemHandler);
        ExtensionUtil.AddClickEvent(m_item5, itemHandler);
        ExtensionUtil.AddClickEvent(m_sellNumDelBtn.gameObject, DelBtnHandler);
        ExtensionUtil.AddClickEvent(m_sellNumAddBtn.gameObject, AddBtnHandler);
        ExtensionUtil.AddClickEvent(m_useBtn.gameObject, useBtnHandler);
    }

    public override void Disable()
    {
        base.Disable();
    }

    private void closeHandler(BaseEventData evt)
    {
        // Resetting the selection makes the next opening start on slot 0 with a fresh "changed"
        // check.
        m_oldSelItem = -1;
        m_curSelItem = 0;
        XSingleton<EventManager>.Singleton.unSubscrib("FavorHandler", new EventManager.EventHandler(FavorHandler));

        ExtensionUtil.removeClickEvent(m_sellNumDelBtn.gameObject, DelBtnHandler);
        ExtensionUtil.removeClickEvent(m_sellNumAddBtn.gameObject, AddBtnHandler);
        ExtensionUtil.removeClickEvent(m_useBtn.gameObject, useBtnHandler);
        m_sellNumSlider.onValueChanged.RemoveListener(_SetUseNumBySlider);
        ExtensionUtil.removeClickEvent(m_item1, itemHandler);
        ExtensionUtil.removeClickEvent(m_item2, itemHandler);
        ExtensionUtil.removeClickEvent(m_item3, itemHandler);
        ExtensionUtil.removeClickEvent(m_item4, itemHandler);
        ExtensionUtil.removeClickEvent(m_item5, itemHandler);

        ExtensionUtil.removeClickEvent(blackBtn, closeHandler);

        // The dialog is destroyed and the talent main dialog is opened in its place.
        XSingleton<WindowManager>.Singleton.DestroyDialog(this.name);
        XSingleton<WindowManager>.Singleton.OpenDialog("hero/UI_HeroTalentMain", null, false);
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
    }

    public override void Tick(float deltaTime)
    {
    }

}
