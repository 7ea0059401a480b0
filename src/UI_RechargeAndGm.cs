/*
 * Drives a four-tab window. The tabs are one-off recharge buttons, a recurring card with a daily
 * award, a fund purchase and a GM tab. Init looks up every widget by path and subscribes to four
 * EventManager events; OnDestroy unsubscribes the same four. Enter wires the click handlers, shows
 * tab 0 and rebuilds the award and fund item clones from DataDrop and DataFund. State such as
 * monthCard, monthCardReward, dailyReward, firstPay and serverTime is read from the LoginManager
 * singleton every time it is needed. Purchases go out as CPay messages with a pay id, and a shared
 * click cooldown stops repeat sends.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using BRIRINIA;
using TMPro;
using Object = UnityEngine.Object;
using network.socket;
using Org.Star.Io.Protobuf;
using SyvaTro;

/// <summary>
/// Methods of this window are reached in three ways: from the base lifecycle (Init, Enter,
/// OnDestroy), from button clicks, and from EventManager events whose handlers re-read LoginManager
/// and refresh the affected widgets.
/// </summary>
public class UI_RechargeAndGm : BaseActivity
{
    private TextMeshProUGUI       title;
    private TextMeshProUGUI       tabTxt1, tabTxt2, tabTxt3, tabTxt4;
    private GameObject            tab1, tab2, tab3, tab4, blackBtn;
    private GameObject            tabImg1, tabImg2, tabImg3, tabImg4;
    private GameObject            panel1, panel2,panel3,panel4;
    /// <summary>
    /// The tab texts, tab highlight images and panels are kept in three parallel lists. SetTab
    /// reaches them by the same index 0 to 3, so Init must add them in the same tab order.
    /// </summary>
    private List<TextMeshProUGUI> tabTxt = new List<TextMeshProUGUI>();
    private List<GameObject>      tabImg = new List<GameObject>();
    private List<GameObject>      panel  = new List<GameObject>();
    private Button chong6kuai, chong30kuai, chong98kuai, chong198kuai,chong328kuai,chong648kuai,chongday;
    private TextMeshProUGUI       chong6yuanText, chong30yuanText, chong98yuanText, chong198yuanText,chong328yuanText,chong648yuanText,chongDayText,prechongDayText,chongDayReceiveText;
    /// <summary>
    /// This is true when dailyReward is at or past CodeHelper.zero of the server time. chongzhiDay
    /// sends its request only while this is false.
    /// </summary>
    private bool                  isDailyReward;
    /// <summary>
    /// This cooldown flag is shared by the fund button, the card button and the recharge buttons.
    /// While it is set, all of them ignore clicks until ResetCD clears it.
    /// </summary>
    private bool                  isClickCD;
    /// <summary>
    /// Holds the drop rows from group 17 with type 1, in the order DataDrop returns them. The four
    /// fixed award slots and RewardTip read this list.
    /// </summary>
    private List<DataDrop> m_dd = new List<DataDrop>();
    [SerializeField]
    private GameObject            awardItem;
    private GameObject powerPart,awardPart;
    private Button powerGreenBtn;
    private TextMeshProUGUI powerGreenBtnText;
    private Button awardGreenBtn;
    private TextMeshProUGUI awardGreenBtnText;
    private Button awardOrangeBtn;
    private TextMeshProUGUI awardOrangeBtnText;
    private Image awardOrangeBtn1;
    private Text blueText;
    private GameObject award1, award2, award3, award4;
    private Text BrownText;
    private TextMeshProUGUI awardCount1, awardCount2, awardCount3, awardCount4;
    /// <summary>
    /// Holds the last day count shown on the card panel. The default of 30 is overwritten as soon
    /// as updateMonthTime runs with a monthCard other than -1.
    /// </summary>
    private int curweekDays=30;
    private TextMeshProUGUI weekDaysText;
    private Button fundRedBtn;
    [SerializeField]
    private GameObject            ItemList;
    /// <summary>
    /// Tracks every clone made by CloneAward and CloneAward1, so that Enter can destroy them before
    /// building new ones.
    /// </summary>
    private List<GameObject>      a_dd   = new List<GameObject>();
    /// <summary>
    /// Starts at -1 so that the first SetTab call, whatever its id, always passes the same-tab
    /// guard.
    /// </summary>
    private int tabId = -1;
    

    /// <summary>
    /// Init only resolves references, sets static labels and subscribes to events. Click wiring and
    /// data-driven content are left to Enter.
    /// </summary>
    public override void Init()
    {
        base.Init();
        blackBtn = InterfaceHelper.FindChid(root, "blackBtn");
        tab1 = InterfaceHelper.FindChid(root, "bg/tabList/tab1");
        tab2 = InterfaceHelper.FindChid(root, "bg/tabList/tab2");
        tab3 = InterfaceHelper.FindChid(root, "bg/tabList/tab3");
        tab4 = InterfaceHelper.FindChid(root, "bg/tabList/tab4");
        title = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/title");
        // The list is cleared before the four adds so it holds exactly four entries, even if Init
        // runs again on the same instance.
        tabTxt.Clear();
        tabTxt1 = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/tabList/tab1/Text");
        tabTxt2 = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/tabList/tab2/Text");
        tabTxt3 = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/tabList/tab3/Text");
        tabTxt4 = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/tabList/tab4/Text");
        tabTxt.Add(tabTxt1);
        tabTxt.Add(tabTxt2);
        tabTxt.Add(tabTxt3);
        tabTxt.Add(tabTxt4);
        tabImg.Clear();
        tabImg1 = InterfaceHelper.FindChid(root, "bg/tabList/tab1/Image");
        tabImg2 = InterfaceHelper.FindChid(root, "bg/tabList/tab2/Image");
        tabImg3 = InterfaceHelper.FindChid(root, "bg/tabList/tab3/Image");
        tabImg4 = InterfaceHelper.FindChid(root, "bg/tabList/tab4/Image");
        tabImg.Add(tabImg1);
        tabImg.Add(tabImg2);
        tabImg.Add(tabImg3);
        tabImg.Add(tabImg4);
        panel.Clear();
        panel1 = InterfaceHelper.FindChid(root, "bg/rechargePanel");
        panel2 = InterfaceHelper.FindChid(root, "bg/weekPanel");
        panel3 = InterfaceHelper.FindChid(root, "bg/fundPanel");
        panel4 = InterfaceHelper.FindChid(root, "bg/gmPanel");
        panel.Add(panel1);
        panel.Add(panel2);
        panel.Add(panel3);
        panel.Add(panel4);
        chong6kuai =InterfaceHelper.GetComponent<Button>(root, "bg/rechargePanel/reChargePanel/6");
        chong30kuai =InterfaceHelper.GetComponent<Button>(root, "bg/rechargePanel/reChargePanel/30");
        chong98kuai =InterfaceHelper.GetComponent<Button>(root, "bg/rechargePanel/reChargePanel/98");
        chong198kuai = InterfaceHelper.GetComponent<Button>(root, "bg/rechargePanel/reChargePanel/198");
        chong328kuai = InterfaceHelper.GetComponent<Button>(root, "bg/rechargePanel/reChargePanel/328");
        chong648kuai = InterfaceHelper.GetComponent<Button>(root, "bg/rechargePanel/reChargePanel/648");
        chongday = InterfaceHelper.GetComponent<Button>(root, "bg/rechargePanel/reChargePanel/day/dayBtn");
        chong6yuanText = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/rechargePanel/reChargePanel/6/ImageDown/down");
        chong30yuanText = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/rechargePanel/reChargePanel/30/ImageDown/down");
        chong98yuanText = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/rechargePanel/reChargePanel/98/ImageDown/down");
        chong198yuanText = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/rechargePanel/reChargePanel/198/ImageDown/down");
        chong328yuanText = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/rechargePanel/reChargePanel/328/ImageDown/down");
        chong648yuanText = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/rechargePanel/reChargePanel/648/ImageDown/down");
        chongDayText = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/rechargePanel/reChargePanel/day/Text");
        chongDayReceiveText = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/rechargePanel/reChargePanel/day/ImageDown/down");
        prechongDayText = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/rechargePanel/reChargePanel/day/dayBtn/down");

        // The recharge labels are filled here once. Enter sets the tab and card texts instead, on
        // every entry.
        chong6yuanText.text =CodeHelper.GetWord(110002);
        chong30yuanText.text = CodeHelper.GetWord(110003);
        chong98yuanText.text = CodeHelper.GetWord(110004);
        chong198yuanText.text =CodeHelper.GetWord(110005);
        chong328yuanText.text = CodeHelper.GetWord(110006);
        chong648yuanText.text = CodeHelper.GetWord(110007);
        chongDayText.text = CodeHelper.GetWord(106607);
        chongDayReceiveText.text = CodeHelper.GetWord(50057);
        CodeHelper.SetTextColor(chongDayReceiveText, Enum_LabelType.yellow_navy);
        prechongDayText.text = CodeHelper.GetWord(110954);

        //WeekCard
        powerPart = panel2.transform.Find("bg/powerPart").gameObject;
        awardPart = panel2.transform.Find("bg/awardPart").gameObject;
        powerGreenBtn = powerPart.transform.Find("greenBtn").GetComponent<Button>();
        powerGreenBtnText = powerGreenBtn.transform.Find("Text").GetComponent<TextMeshProUGUI>();
        awardGreenBtn = awardPart.transform.Find("greenBtn").GetComponent<Button>();
        awardGreenBtnText = awardGreenBtn.transform.Find("Text").GetComponent<TextMeshProUGUI>();
        awardOrangeBtn = awardPart.transform.Find("orangeBtn").GetComponent<Button>();

        awardOrangeBtnText = awardOrangeBtn.transform.Find("Text").GetComponent<TextMeshProUGUI>();
        awardOrangeBtn1 = awardPart.transform.Find("orangeBtn1").GetComponent<Image>();
        CodeHelper.SetShader(InterfaceHelper.GetComponent<Image>(awardOrangeBtn1.transform), eBtnEffectTpye.Gray);

        weekDaysText = awardPart.transform.Find("awardTime").GetComponent<TextMeshProUGUI>();
        blueText = panel2.transform.Find("bg/blueText").GetComponent<Text>();
        award1 = awardPart.transform.Find("item/icon").gameObject;
        award2 = awardPart.transform.Find("item1/icon").gameObject;
        award3 = awardPart.transform.Find("item2/icon").gameObject;
        award4 = awardPart.transform.Find("item3/icon").gameObject;
        awardCount1 = awardPart.transform.Find("item/counts").GetComponent<TextMeshProUGUI>();
        awardCount2 = awardPart.transform.Find("item1/counts").GetComponent<TextMeshProUGUI>();
        awardCount3 = awardPart.transform.Find("item2/counts").GetComponent<TextMeshProUGUI>();
        awardCount4 = awardPart.transform.Find("item3/counts").GetComponent<TextMeshProUGUI>();
        // These subscriptions live from Init to OnDestroy, so the handlers also fire while the
        // window is hidden between Enter calls. OnDestroy removes all four by the same names.
        XSingleton<EventManager>.Singleton.Subscrib("updateCDailyReward", updateCDailyReward);
        XSingleton<EventManager>.Singleton.Subscrib("updateMonthCardTime", updateMonthCardTime);
        XSingleton<EventManager>.Singleton.Subscrib("updateMonthCardAwardTime", updateMonthAwardCardTime);

        //FundCard
       
        fundRedBtn = panel3.transform.Find("redBtn").GetComponent<Button>();
        XSingleton<EventManager>.Singleton.Subscrib("updateFirstPay", updateFirstPay);


    }

    /// <summary>
    /// Enter can run more than once per instance, so each listener is removed before it is added
    /// again, and the clones from the last entry are destroyed before new ones are built.
    /// </summary>
    public override void Enter()
    {
        base.Enter();
        // Refreshes the daily button before the panel is shown. This shows no reward popup, unlike
        // the event overload.
        updateCDailyReward();
        CodeHelper.OpenOrCloseCity(false);
        CodeHelper.OpenOrCloseMap(false);
        blackBtn.AddClickEvent(closeHandler);
        tab1.AddClickEvent(tabHandler);
        tab2.AddClickEvent(tabHandler);
        tab3.AddClickEvent(tabHandler);
        tab4.AddClickEvent(tabHandler);
        title.text = CodeHelper.GetWord(109999);
        tabTxt1.text = CodeHelper.GetWord(110000);
        tabTxt2.text =CodeHelper.GetWord(110806);
        tabTxt3.text = CodeHelper.GetWord(111001);
        tabTxt4.text = CodeHelper.GetWord(110001);

        // Because tabId persists, entering again while tab 0 was last selected hits the early
        // return in SetTab and leaves the panels as they were.
        SetTab(0);

        // Removing first means each button keeps exactly one copy of each handler, so one click
        // sends one CPay instead of one per earlier Enter.
        chong6kuai.onClick.RemoveListener(chongzhi6);
        chong30kuai.onClick.RemoveListener(chongzhi30);
        chong98kuai.onClick.RemoveListener(chongzhi98);
        chong198kuai.onClick.RemoveListener(chongzhi198);
        chong328kuai.onClick.RemoveListener(chongzhi328);
        chong648kuai.onClick.RemoveListener(chongzhi648);
        chongday.onClick.RemoveListener(chongzhiDay);
        chong6kuai.onClick.AddListener(chongzhi6);
        chong30kuai.onClick.AddListener(chongzhi30);
        chong98kuai.onClick.AddListener(chongzhi98);
        chong198kuai.onClick.AddListener(chongzhi198);
        chong328kuai.onClick.AddListener(chongzhi328);
        chong648kuai.onClick.AddListener(chongzhi648);
        chongday.onClick.AddListener(chongzhiDay);
        //WeekCard
        powerGreenBtn.onClick.RemoveListener(FirstToRechargeDialog);
        awardGreenBtn.onClick.RemoveListener(ToRechargeDialog);
        awardOrangeBtn.onClick.RemoveListener(GetAward);    
        powerGreenBtn.onClick.AddListener(FirstToRechargeDialog);
        awardGreenBtn.onClick.AddListener(ToRechargeDialog);
        awardOrangeBtn.onClick.AddListener(GetAward);
        string str = CodeHelper.GetWord(111003);
        // The line breaks are converted first, then {0} becomes "300" and {1} becomes "50".
        blueText.text = DataUtil.ConvertBreakLine(ref str).Replace("{0}", 300.ToString()).Replace("{1}", 50.ToString());
        powerGreenBtnText.text = CodeHelper.GetWord(111007);
        awardGreenBtnText.text = CodeHelper.GetWord(111007);
        awardOrangeBtnText.text = CodeHelper.GetWord(110923);
        ShowWeek();
        // The old clones must be destroyed and both lists emptied before CloneAward runs.
        // Otherwise a_dd would keep stale objects and the m_dd[0] to m_dd[3] slots would keep
        // pointing at rows from the earlier pass.
        foreach (GameObject go in a_dd) Object.Destroy(go);
        a_dd.Clear();
        m_dd.Clear();
        // CloneAward must run after m_dd is cleared. The updateMonthTime call that follows depends
        // only on LoginManager state.
        CloneAward();
        updateMonthTime();
        fundRedBtn.onClick.RemoveListener(FundRecharge);
        fundRedBtn.onClick.AddListener(FundRecharge);
        updateFundRedBtnShow();
        //ItemList
        CloneAward1();
    }
    /// <summary>
    /// Makes one active clone of ItemList per DataFund row. Each clone is named by its level, reset
    /// to unit scale and zero local position, and added to a_dd so the next Enter destroys it.
    /// </summary>
    private void CloneAward1()
    {
        foreach (var dd in DataFund.getAllData())
        {
            GameObject tmpClone = GameObject.Instantiate(ItemList);
            tmpClone.transform.parent = ItemList.transform.parent;
            tmpClone.transform.localScale = Vector3.one;
            tmpClone.transform.localPosition = Vector3.zero;
            tmpClone.name = dd.getLevel().ToString();
            tmpClone.SetActive(true);
            a_dd.Add(tmpClone);
        }

    }

    private void ShowWeek()
    {
        if (XSingleton<LoginManager>.Singleton.monthCard == 0)
        {
            powerPart.SetActive(true);
            awardPart.SetActive(false);
        }
        else
        {
            powerPart.SetActive(false);
            awardPart.SetActive(true);
        }
        if (XSingleton<LoginManager>.Singleton.monthCardReward==-1)
        {
            awardOrangeBtn1.gameObject.SetActive(true);
            awardOrangeBtn.gameObject.SetActive(false);
        }
        if (XSingleton<LoginManager>.Singleton.monthCard == -1)
        {
            awardGreenBtn.gameObject.SetActive(true);
        }
        else
        {
            awardGreenBtn.gameObject.SetActive(false);
        }

    }
    private void updateFirstPay(EventData e)
    {
        updateFundRedBtnShow();
    }
    /// <summary>
    /// The fund button hides once firstPay contains 8, which is the same pay id that
    /// SendCprotocolFund sends. Otherwise it stays visible.
    /// </summary>
    private void updateFundRedBtnShow()
    {
        if(XSingleton<LoginManager>.Singleton.firstPay.Contains(8))
        {
            fundRedBtn.gameObject.SetActive(false);
        }
        else
        {
            fundRedBtn.gameObject.SetActive(true);
        }
    }
    private void updateMonthCardTime(EventData e)
    {
        updateMonthTime();
    }

    /// <summary>
    /// This event overload first refreshes the daily button state. Then, if the reward counts as
    /// taken for the current server day, it queues every drop row of group 28 as one reward popup
    /// list through UI_RewardTipModel.
    /// </summary>
    private void updateCDailyReward(EventData e)
    {
        updateCDailyReward();
        var tmpZero = CodeHelper.zero(XSingleton<LoginManager>.Singleton.serverTime);
        var tmpReward = XSingleton<LoginManager>.Singleton.dailyReward;
        // The same comparison as in the parameterless overload decides whether the popup appears.
        // For that reason both overloads must read the same LoginManager fields.
        if (tmpReward >= tmpZero)
        {
            List<RewardItemInfo> dropList=new List<RewardItemInfo>();
            foreach (var dd in DataDrop.getAllData())
            {
                if (dd.getDrop() == 28)
                { 
                    RewardItemInfo rInfo = new RewardItemInfo();
                    rInfo.id = dd.getItem();
                    rInfo.num = dd.getNum();
                    rInfo.ItemType = dd.getType();
                    dropList.Add(rInfo);
                }
            }
            XSingleton<UI_RewardTipModel>.Singleton.AddOnceRewardInfoList(dropList);
        }
    }
    /// <summary>
    /// Sets isDailyReward and the daily button's visibility together, so the flag and the hidden
    /// button always agree after a refresh.
    /// </summary>
    private void updateCDailyReward()
    {
        isDailyReward = false;
        var tmpZero = CodeHelper.zero(XSingleton<LoginManager>.Singleton.serverTime);
        var tmpReward = XSingleton<LoginManager>.Singleton.dailyReward;
        if (tmpReward >= tmpZero)
        {
            isDailyReward = true;
            chongday.gameObject.SetActive(false);
        }
        else
        {
            isDailyReward = false;
            chongday.gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// A monthCard of -1 shows a fixed 0 inside the size tag. Any other value is treated as an end
    /// time: the difference from serverTime is converted to days and shown. After that, the claim
    /// button state is refreshed.
    /// </summary>
    private void updateMonthTime()
    {
        if (XSingleton<LoginManager>.Singleton.monthCard==-1)
        weekDaysText.text = CodeHelper.GetWord(111009).Replace("{0}", "<size=40>0</size>");
        else
        {
        curweekDays = CodeHelper.ConvertToDay(XSingleton<LoginManager>.Singleton.monthCard - XSingleton<LoginManager>.Singleton.serverTime);
        weekDaysText.text = CodeHelper.GetWord(111009).Replace("{0}", "<size=40>" + curweekDays + "</size>");
        }
        updateWeekStationOfGetAward();
    }
    private void updateWeekStationOfGetAward()
    {
        awardOrangeBtn1.gameObject.SetActive(true);
        awardOrangeBtn.gameObject.SetActive(false);
        if (CodeHelper.zero(XSingleton<LoginManager>.Singleton.serverTime) > XSingleton<LoginManager>.Singleton.monthCardReward && XSingleton<LoginManager>.Singleton.monthCard != -1)
        {
            awardOrangeBtn1.gameObject.SetActive(false);
            awardOrangeBtn.gameObject.SetActive(true);
        }
    }
    private void updateMonthAwardCardTime(EventData e)
    {
        updateWeekStationOfGetAward();
    }

    /// <summary>
    /// The first purchase switches straight to the award part before sending. The layout changes
    /// even if the cooldown then makes ToRechargeDialog return early.
    /// </summary>
    private void FirstToRechargeDialog()
    {
        powerPart.SetActive(false);
        awardPart.SetActive(true);
        ToRechargeDialog();
    }
    /// <summary>
    /// The two-second cooldown is set before sending. A second click within that window is dropped,
    /// and nothing is sent again.
    /// </summary>
    private void ToRechargeDialog()
    {
        if (isClickCD) return;
        isClickCD = true;
        Invoke("ResetCD", 2);
        SendCprotocolWeek();
    }
    /// <summary>
    /// The reward popup is built from m_dd and the button state is refreshed right after the claim
    /// request is sent. Neither waits for a reply here.
    /// </summary>
    private void GetAward()
    {
        CMonthCardReward cResource = new CMonthCardReward();
        NetWorkEventMgr.GetInstance().SendMessage(cResource, true, true, (CType.CMonthCardReward));

        RewardTip();
        updateWeekStationOfGetAward();
    }
    /// <summary>
    /// Sends pay id 7. The card button reaches this only through ToRechargeDialog, which applies
    /// the cooldown.
    /// </summary>
    private void SendCprotocolWeek()
    {
        CPay cPay = new CPay();
        cPay.Payid = 7;
        NetWorkEventMgr.GetInstance().SendMessage(cPay, true, true, (CType.CPay));
    }
    /// <summary>
    /// Sends pay id 8. After this purchase, updateFundRedBtnShow hides the fund button once
    /// firstPay contains it.
    /// </summary>
    private void SendCprotocolFund()
    {
        CPay cPay = new CPay();
        cPay.Payid = 8;
        NetWorkEventMgr.GetInstance().SendMessage(cPay, true, true, (CType.CPay));
    }
    private void FundRecharge()
    {
        if (isClickCD) return;
        isClickCD = true;
        Invoke("ResetCD", 2);
        SendCprotocolFund();
    }
    /// <summary>
    /// Removes the button handlers that Enter added and the four event subscriptions that Init
    /// added. It also restores the city and map views that Enter hid.
    /// </summary>
    public override void OnDestroy()
    {
        base.OnDestroy();
        chong6kuai.onClick.RemoveListener(chongzhi6);
        chong30kuai.onClick.RemoveListener(chongzhi30);
        chong98kuai.onClick.RemoveListener(chongzhi98);
        chong198kuai.onClick.RemoveListener(chongzhi198);
        chong328kuai.onClick.RemoveListener(chongzhi328);
        chong648kuai.onClick.RemoveListener(chongzhi648);
        chongday.onClick.RemoveListener(chongzhiDay);
        powerGreenBtn.onClick.RemoveListener(FirstToRechargeDialog);
        awardGreenBtn.onClick.RemoveListener(ToRechargeDialog);
        awardOrangeBtn.onClick.RemoveListener(GetAward);
        m_dd.Clear();
        fundRedBtn.onClick.RemoveListener(FundRecharge);
        XSingleton<EventManager>.Singleton.unSubscrib("updateMonthCardTime", updateMonthCardTime);
        XSingleton<EventManager>.Singleton.unSubscrib("updateMonthCardAwardTime", updateMonthAwardCardTime);
        XSingleton<EventManager>.Singleton.unSubscrib("updateFirstPay", updateFirstPay);
        XSingleton<EventManager>.Singleton.unSubscrib("updateCDailyReward", updateCDailyReward);
        CodeHelper.OpenOrCloseCity(true);
        CodeHelper.OpenOrCloseMap(true);
    }
    /// <summary>
    /// Clears the shared cooldown. CancelInvoke also drops any other ResetCD still pending, for
    /// example one queued by a different button during the cooldown.
    /// </summary>
    private void ResetCD()
    {
        isClickCD = false;
        CancelInvoke("ResetCD");
    }

    /// <summary>
    /// Recharge buttons use a one-second cooldown; the card and fund buttons use two seconds. The
    /// pay id comes from the caller, 1 to 6 in button order.
    /// </summary>
    private void SendCprotocolRecharge(int i)
    {
        if (isClickCD) return;
        isClickCD = true;
        Invoke("ResetCD", 1);
        CPay cPay = new CPay();
        cPay.Payid = i;
        NetWorkEventMgr.GetInstance().SendMessage(cPay, true, true, (CType.CPay));
    }
    //购买
    private void chongzhi6()
    {
        SendCprotocolRecharge(1);
    }
    private void chongzhi30()
    {
        SendCprotocolRecharge(2);
    }
    private void chongzhi98()
    {
        SendCprotocolRecharge(3);
    }
    private void chongzhi198()
    {
        SendCprotocolRecharge(4);
    }
    private void chongzhi328()
    {
        SendCprotocolRecharge(5);
    }
    private void chongzhi648()
    {
        SendCprotocolRecharge(6);
    }
    /// <summary>
    /// The request goes out only when isDailyReward is false. Afterwards, the updateCDailyReward
    /// event refreshes the button and shows the popup.
    /// </summary>
    private void chongzhiDay()
    {
        if (!isDailyReward)
        {
            CDailyReward cResource = new CDailyReward();
            NetWorkEventMgr.GetInstance().SendMessage(cResource);
        }
    }
    /// <summary>
    /// For each drop row in group 17 with type 1, makes an active clone of awardItem and sets its
    /// colour, icon and count. Each clone opens an item bubble on click. The matching rows are then
    /// bound to the four fixed award slots.
    /// </summary>
    private void CloneAward()
    {
        foreach (DataDrop dd in DataDrop.getAllData())
        {
            if (dd.getDrop() == 17&&dd.getType()==1)
            {
                GameObject tmpClone = GameObject.Instantiate(awardItem);
                AtlasHelper.SetColorTexture(InterfaceHelper.GetComponent<Image>(tmpClone), DataResource.getData(dd.getItem()).getColor());
                AtlasHelper.SetTexture(InterfaceHelper.GetComponent<Image>(tmpClone.transform, "awardIcon"), DropType.RESOURCE, dd.getItem());
                AtlasHelper.SetTexture(InterfaceHelper.GetComponent<Image>(award1.transform), DropType.RESOURCE, dd.getItem());

                InterfaceHelper.GetComponent<TextMeshProUGUI>(tmpClone.transform, "count").text = dd.getNum().ToString();
                tmpClone.transform.parent = awardItem.transform.parent;
                tmpClone.transform.localScale = Vector3.one;
                tmpClone.transform.localPosition = Vector3.zero;
                tmpClone.name = dd.getItem().ToString();

                // Listeners are cleared first so each clone carries only the bubble handler added
                // next.
                tmpClone.GetComponent<Button>().onClick.RemoveAllListeners();
                tmpClone.GetComponent<Button>().onClick.AddListener(
                    () =>
                    {
                        // The foreach variable dd is scoped to each iteration, so each clone's
                        // lambda shows the item of its own row.
                        XSingleton<UI_BubbleModel>.Singleton.CreateOneTitleAndTextBox(DropType.RESOURCE, dd.getItem(), tmpClone.transform);
                    }
                    );
                tmpClone.SetActive(true);
                m_dd.Add(dd);
                a_dd.Add(tmpClone);
            }
        }
        // The slot buttons are cleared and wired again on every Enter, so each slot keeps only one
        // bubble handler.
        award1.GetComponent<Button>().onClick.RemoveAllListeners();
        award2.GetComponent<Button>().onClick.RemoveAllListeners();
        award3.GetComponent<Button>().onClick.RemoveAllListeners();
        award4.GetComponent<Button>().onClick.RemoveAllListeners();
        award1.GetComponent<Button>().onClick.AddListener(
           () =>
           {
               // The lambda reads m_dd[0] when the slot is clicked, not when the listener is
               // added. It therefore always reflects the list as rebuilt by the latest CloneAward.
               XSingleton<UI_BubbleModel>.Singleton.CreateOneTitleAndTextBox(DropType.RESOURCE, m_dd[0].getItem(), award1.transform);
           }
           );
        award2.GetComponent<Button>().onClick.AddListener(
           () =>
           {
               XSingleton<UI_BubbleModel>.Singleton.CreateOneTitleAndTextBox(DropType.RESOURCE, m_dd[1].getItem(), award2.transform);
           }
           );
        award3.GetComponent<Button>().onClick.AddListener(
           () =>
           {
               XSingleton<UI_BubbleModel>.Singleton.CreateOneTitleAndTextBox(DropType.RESOURCE, m_dd[2].getItem(), award3.transform);
           }
           );
        award4.GetComponent<Button>().onClick.AddListener(
           () =>
           {
               XSingleton<UI_BubbleModel>.Singleton.CreateOneTitleAndTextBox(DropType.RESOURCE, m_dd[3].getItem(), award4.transform);
           }
           );
        // Slots 0 to 3 index m_dd directly. Group 17 must yield at least four type-1 rows, or
        // these lines throw an out-of-range exception.
        AtlasHelper.SetTexture(InterfaceHelper.GetComponent<Image>(award1.transform), DropType.RESOURCE, m_dd[0].getItem());
        AtlasHelper.SetTexture(InterfaceHelper.GetComponent<Image>(award2.transform), DropType.RESOURCE, m_dd[1].getItem());
        AtlasHelper.SetTexture(InterfaceHelper.GetComponent<Image>(award3.transform), DropType.RESOURCE, m_dd[2].getItem());
        AtlasHelper.SetTexture(InterfaceHelper.GetComponent<Image>(award4.transform), DropType.RESOURCE, m_dd[3].getItem());
        awardCount1.text = m_dd[0].getNum().ToString();
        awardCount2.text = m_dd[1].getNum().ToString();
        awardCount3.text = m_dd[2].getNum().ToString();
        awardCount4.text = m_dd[3].getNum().ToString();
    }


    /// <summary>
    /// Turns every entry of m_dd into a RewardItemInfo with its item id, count and type, then
    /// queues them as one popup list. For example, four matching rows give four popup items.
    /// </summary>
    private void RewardTip()
    {
        List<DataDrop> dd = m_dd;
        List<RewardItemInfo> dropList = new List<RewardItemInfo>();
        for (int i = 0;i<m_dd.Count;i++)
        {
            RewardItemInfo rInfo = new RewardItemInfo();
            rInfo.id = dd[i].getItem();
            rInfo.num = dd[i].getNum();
            rInfo.ItemType = dd[i].getType();
            dropList.Add(rInfo);
        }
        XSingleton<UI_RewardTipModel>.Singleton.AddOnceRewardInfoList(dropList);
    }

    /// <summary>
    /// The clicked tab is matched by the name of the object under pointerPress. A tab whose Button
    /// is not interactable is ignored. Tab 4 also opens the GM dialog each time it is clicked, even
    /// if it is already selected.
    /// </summary>
    void tabHandler(BaseEventData evt)
    {
        PointerEventData eventData = (PointerEventData)evt;
        if (eventData.pointerPress.name == "tab1" && tab1.GetComponent<Button>().interactable)
            SetTab(0);
        else if (eventData.pointerPress.name == "tab2" && tab2.GetComponent<Button>().interactable)
            SetTab(1);
        else if (eventData.pointerPress.name == "tab3" && tab3.GetComponent<Button>().interactable)
            SetTab(2);
        else if (eventData.pointerPress.name == "tab4" && tab4.GetComponent<Button>().interactable)
        {
            SetTab(3);
            XSingleton<WindowManager>.Singleton.OpenDialog("gm/UI_Gm");
        }

    }

    /// <summary>
    /// Selecting id 2, for example, colours tabTxt[2] with tableLabel and shows tabImg[2] and
    /// panel[2]. The other three indexes get tableLabel1 and are hidden. If id equals tabId,
    /// nothing changes.
    /// </summary>
    private void SetTab(int id)
    {
        if (tabId == id) return;
        tabId = id;
        for (int i = 0; i < 4; i++)
        {
            if (i == id)
            {
                CodeHelper.SetTextColor(tabTxt[i], Enum_LabelType.tableLabel);
                tabImg[i].SetActive(true);
                panel[i].SetActive(true);
            }
            else
            {
                CodeHelper.SetTextColor(tabTxt[i], Enum_LabelType.tableLabel1);
                tabImg[i].SetActive(false);
                panel[i].SetActive(false);
            }
        }
    }

    /// <summary>
    /// Asks WindowManager to destroy this window by its name, which in turn leads to OnDestroy.
    /// </summary>
    void closeHandler(BaseEventData evt)
    {
        XSingleton<WindowManager>.Singleton.DestroyWindowByName(name);
    }
}
