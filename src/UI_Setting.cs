/*
 * Drives a four-tab window that shows the player's profile, a fixed set of setting rows, a switch
 * for each push-notification topic and a rank panel with daily and level rewards. Init resolves
 * every widget by its hierarchy path and must run before Enter. Enter registers click handlers,
 * fills texts from LoginManager and the data tables, clones item templates and opens tab 0. The
 * push switches live in pushSetList, one 0 or 1 per bit, and each toggle packs the list into a
 * uint and sends it in a CClosePush message. The rank panel keeps a browsed level in
 * curOfficeLevel, clamped between the player's own vip and the DataDuke row count, and swaps the
 * daily-award part for the level-award part when another rank is shown.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using BRIRINIA;
using Org.Star.Io.Protobuf;
using network.socket;
using SyvaTro;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using XLua;

/// <summary>
/// XLua's Hotfix attribute marks the class so its methods can be replaced from Lua at run time.
/// Init, Enter, Disable and OnDestroy override BaseActivity's lifecycle methods.
/// </summary>
[Hotfix]
public class UI_Setting : BaseActivity
{

    /// <summary>
    /// Only OnDestroy reads this flag: when it is true, the city and map that Enter hid stay
    /// hidden. Enter resets it to false each time the window opens.
    /// </summary>
    bool toRecharge = false;

    ///TopTitle
    TextMeshProUGUI title;

    //tab组
    TextMeshProUGUI tabTxt1;
    TextMeshProUGUI tabTxt2;
    TextMeshProUGUI tabTxt3;
    TextMeshProUGUI tabTxt4;
    GameObject tab1;
    GameObject tab2;
    GameObject tab3;
    GameObject tab4;
    GameObject blackBtn;
    GameObject tabImg1;
    GameObject tabImg2;
    GameObject tabImg3;
    GameObject tabImg4;
    GameObject panel1;
    GameObject panel2;
    GameObject panel3;
    GameObject panel4;

    /// <summary>
    /// These three lists run in parallel, indexed by tab number 0 to 3. SetTab walks all three with
    /// one index, so Init must add the tab1..tab4 entries in the same order.
    /// </summary>
    private List<TextMeshProUGUI> tabTxt = new List<TextMeshProUGUI>();
    private List<GameObject> tabImg = new List<GameObject>();
    private List<GameObject> panel = new List<GameObject>();

    //------------个人info面板变量--------------
    GameObject changePortraitBtn;
    GameObject changeNameBtn;
    GameObject QuitBtn;
    GameObject getPresentBtn;
    TextMeshProUGUI QuitBtnTxt;
    Text infoPanelText1;
    Text infoPanelText2;
    Text infoPanelText3;
    Text infoPanelText4;
    Text infoPanelText5;
    Text infoPanelText6;
    Text infoPanelText7;
    Text infoPanelText8;
    Text infoPanelNameText;
    Image playerIcon;
    GameObject infoPanelSlider;
    int infoPanelLevel = 1;
    Text infoPanelLevelText;
    Text infoPanelSliderShowText;

    //------------setting面板变量---------------
    [SerializeField]
    GameObject upItem;
    [SerializeField]
    GameObject downItem;
    //----------notice面板变量-----------------
    [SerializeField]
    GameObject noticeItem;
    //-----------异号新增了officePanel 变量--------

    //DailyAwardItem
    GameObject m_award;
    GameObject n_award;
    GameObject n_award1;
    GameObject n_award2;
    GameObject n_award3;

    /// <summary>
    /// The four fixed level-reward slots. LevelReward rebuilds this list on each call, so slot i
    /// shows the i-th matching drop.
    /// </summary>
    List<GameObject> n_Award = new List<GameObject>();

    /// <summary>
    /// The drops shown in the daily-award grid for the player's own rank. RewardTip turns exactly
    /// these into the claim popup.
    /// </summary>
    List<DataDrop> m_dd = new List<DataDrop>();
    /// <summary>
    /// The drops that match the browsed rank's getGet value. LevelReward refills this list on each
    /// call.
    /// </summary>
    List<DataDrop> n_dd = new List<DataDrop>();
    //intormation
    Image officeIcon;
    Text officePanelUpText1;
    Text officePanelUpText2;
    Text officePanelUpText3;
    TextMeshProUGUI officePanelOfficeText;
    Button officePanelToRechargeBtn;
    TextMeshProUGUI officePanelToRechargeBtnText;
    GameObject officePanelSlider;
    TextMeshProUGUI officePanelSliderShowText;
    int officePanelCurValue = 144;
    int officePanelMaxValue = 500;
    //VIP面板数值
    int curOfficeLevel = 1; //官位从1级开始 所以默认值为1
    /// <summary>
    /// The rank browse buttons. Enter wires officeUp to upOffice and officeDown to downOffice, and
    /// updatePowerShow shows or hides them at the two ends of the range.
    /// </summary>
    Button officeUp;
    Button officeDown;

    //下半面板
    TextMeshProUGUI officePanelPowerTitle;
    Text officePanelPowerContentHeadText;
    Text officePanelPowerContentText;
    //奖励面板
    TextMeshProUGUI officePanelDailyAwardTitle;
    TextMeshProUGUI officePanelLevelAwardTitle;
    GameObject officeDailyAwardPanel;
    GameObject officeLevelAwardPanel;

    int checkWhatPanelValue = 1;//代表官位高低   1 为vip当前官位 0为别个

    Button officePanelDailyAwardBtn;
    TextMeshProUGUI haveBeenRecieved;
    TextMeshProUGUI officePanelDailyAwardBtnText;
    TextMeshProUGUI officeDailyAwardCounts;
    TextMeshProUGUI officeLevelAwardCounts;
    //异号新增

    List<uint> pushSetList = new List<uint>();
    
    /// <summary>
    /// The currently selected tab. It starts at -1 so that the first SetTab(0) from Enter is not
    /// skipped by the same-tab check.
    /// </summary>
    int tabId = -1;

    void Start()
    {
    }

    //Tab切换
    void tabHandler(BaseEventData evt)
    {
       
        // All four tabs share this handler, so the pressed object's name picks the tab. A tab
        // whose Button is not interactable is ignored, and a press on any other name does nothing.
        PointerEventData ev = (PointerEventData)evt;
        if (ev.pointerPress.name == "tab1" && tab1.GetComponent<Button>().interactable)
        {
            SetTab(0);
        }
        else if (ev.pointerPress.name == "tab2" && tab2.GetComponent<Button>().interactable)
        {
            SetTab(1);
        }
        else if (ev.pointerPress.name == "tab3" && tab3.GetComponent<Button>().interactable)
        {
            SetTab(2);
        }
        else if (ev.pointerPress.name == "tab4" && tab4.GetComponent<Button>().interactable)
        {
            SetTab(3);
        }

    }

    /// <summary>
    /// Activates tab id (0 to 3) and deactivates the other three. The chosen tab gets the
    /// tableLabel text colour, its highlight image and its panel; the others get tableLabel1 and
    /// are hidden. For example, SetTab(2) shows noticePanel and hides the info, setting and office
    /// panels.
    /// </summary>
    private void SetTab(int id)
    {
        // Reselecting the open tab returns early and leaves colours and panels as they are.
        if (tabId == id)
        {
            return;
        }
        tabId = id;

        // The bound is fixed at 4 and relies on Init having put four entries in each list.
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

    //关闭按钮
    void closeHandler(BaseEventData evt)
    {
        // Enter registers this on blackBtn. It asks WindowManager to destroy the window by its own
        // GameObject name.
        XSingleton<WindowManager>.Singleton.DestroyWindowByName(this.name);
    }
    /// <summary>
    /// Looks up every widget once by its path under root. Later methods use these references
    /// without null checks, so a renamed child leaves a null that Enter would dereference. The
    /// three lists are cleared before filling, so a repeated Init still leaves four entries in
    /// each.
    /// </summary>
    public override void Init()
    {
        base.Init();

        //初始化二级界面

         blackBtn = InterfaceHelper.FindChid(root, "blackBtn");
        tab1 = InterfaceHelper.FindChid(root, "bg/tabList/tab1");
        tab2 = InterfaceHelper.FindChid(root, "bg/tabList/tab2");//notice
        tab3 = InterfaceHelper.FindChid(root, "bg/tabList/tab3");
        tab4 = InterfaceHelper.FindChid(root, "bg/tabList/tab4");
        title = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/title");

        //tab皮肤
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
        panel1 = InterfaceHelper.FindChid(root, "bg/infoPanel");
        panel2 = InterfaceHelper.FindChid(root, "bg/settingPanel");
        panel3 = InterfaceHelper.FindChid(root, "bg/noticePanel");
        panel4 = InterfaceHelper.FindChid(root, "bg/officePanel");
        panel.Add(panel1);
        panel.Add(panel2);
        panel.Add(panel3);
        panel.Add(panel4);


        //Panel - info
        changePortraitBtn = InterfaceHelper.FindChid(root, "bg/infoPanel/up/leftBg/iconBg/changePortraitBtn");
        changeNameBtn = InterfaceHelper.FindChid(root, "bg/infoPanel/up/leftBg/changeNameBtn");
        QuitBtn = InterfaceHelper.FindChid(root, "bg/infoPanel/quitBtn");
        QuitBtnTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/infoPanel/quitBtn/Text");
        getPresentBtn = InterfaceHelper.FindChid(root, "bg/infoPanel/getPresentBtn");
        infoPanelText1 = InterfaceHelper.GetComponent<Text>(root, "bg/infoPanel/down/textBg1/Text");
        infoPanelText2 = InterfaceHelper.GetComponent<Text>(root, "bg/infoPanel/down/textBg2/Text");
        infoPanelText3 = InterfaceHelper.GetComponent<Text>(root, "bg/infoPanel/down/textBg3/Text");
        infoPanelText4 = InterfaceHelper.GetComponent<Text>(root, "bg/infoPanel/down/textBg4/Text");
        infoPanelText5 = InterfaceHelper.GetComponent<Text>(root, "bg/infoPanel/down/textBg5/Text");
        infoPanelText6 = InterfaceHelper.GetComponent<Text>(root, "bg/infoPanel/down/textBg6/Text");
        infoPanelText7 = InterfaceHelper.GetComponent<Text>(root, "bg/infoPanel/down/textBg7/Text");
        infoPanelText8 = InterfaceHelper.GetComponent<Text>(root, "bg/infoPanel/down/textBg8/Text");
        infoPanelNameText = InterfaceHelper.GetComponent<Text>(root, "bg/infoPanel/up/leftBg/nameBg/nameText");
        playerIcon = InterfaceHelper.GetComponent<Image>(root, "bg/infoPanel/up/leftBg/iconBg/icon");
        infoPanelSlider = InterfaceHelper.FindChid(root, "bg/infoPanel/up/leftBg/Slider");
        infoPanelSliderShowText = InterfaceHelper.GetComponent<Text>(root, "bg/infoPanel/up/leftBg/Slider/Text");
        infoPanelLevelText = InterfaceHelper.GetComponent<Text>(root, "bg/infoPanel/up/leftBg/levelText");
        //异号panel-office
        officeIcon = InterfaceHelper.GetComponent<Image>(root, "bg/officePanel/up/leftBg/iconBg/icon");
        officePanelUpText1 = InterfaceHelper.GetComponent<Text>(root, "bg/officePanel/up/leftBg/officeText");
        officePanelUpText2 = InterfaceHelper.GetComponent<Text>(root, "bg/officePanel/up/leftBg/meritText");
        officePanelUpText3 = InterfaceHelper.GetComponent<Text>(root, "bg/officePanel/up/hintText");
        officePanelToRechargeBtn = InterfaceHelper.GetComponent<Button>(root, "bg/officePanel/up/rechargeBtn");
        officePanelToRechargeBtnText = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/officePanel/up/rechargeBtn/Text");
        officePanelOfficeText = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/officePanel/up/leftBg/nameBg/nameText");
        officePanelSliderShowText = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/officePanel/up/leftBg/Slider/Text");
        officePanelSlider = InterfaceHelper.FindChid(root, "bg/officePanel/up/leftBg/Slider");
        //异号新增VIP年俸礼包
        officeUp = InterfaceHelper.GetComponent<Button>(root, "bg/officePanel/down/downImage");
        officeDown = InterfaceHelper.GetComponent<Button>(root, "bg/officePanel/down/upImage");


        officePanelPowerTitle = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/officePanel/down/officePart/titleBg/Text");
        officePanelPowerContentHeadText = InterfaceHelper.GetComponent<Text>(root, "bg/officePanel/down/officePart/content/titleText");
        officePanelPowerContentText = InterfaceHelper.GetComponent<Text>(root, "bg/officePanel/down/officePart/content/Scroll View/Viewport/Content/contentText");
        officePanelDailyAwardTitle = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/officePanel/down/dailyAwardPart/titleBg/Text");
        officePanelLevelAwardTitle = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/officePanel/down/levelAwardPart/titleBg/Text");
        officeDailyAwardPanel = InterfaceHelper.FindChid(root, "bg/officePanel/down/dailyAwardPart");
        officeLevelAwardPanel = InterfaceHelper.FindChid(root, "bg/officePanel/down/levelAwardPart");

        officePanelDailyAwardBtn = InterfaceHelper.GetComponent<Button>(root, "bg/officePanel/down/dailyAwardPart/content/getDailyAwardBtn");
        haveBeenRecieved = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/officePanel/down/dailyAwardPart/content/Text");
        officePanelDailyAwardBtnText = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/officePanel/down/dailyAwardPart/content/getDailyAwardBtn/Text");

        //dailyaward
        m_award = InterfaceHelper.FindChid(root, "bg/officePanel/down/dailyAwardPart/content/awardGrid/dailyItem");
        n_award = InterfaceHelper.FindChid(root, "bg/officePanel/down/levelAwardPart/content/awardGrid/levelItem");
        n_award1 = InterfaceHelper.FindChid(root, "bg/officePanel/down/levelAwardPart/content/awardGrid/levelItem1");
        n_award2 = InterfaceHelper.FindChid(root, "bg/officePanel/down/levelAwardPart/content/awardGrid/levelItem2");
        n_award3 = InterfaceHelper.FindChid(root, "bg/officePanel/down/levelAwardPart/content/awardGrid/levelItem3");

        officeDailyAwardCounts = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/officePanel/down/dailyAwardPart/content/awardGrid/dailyItem/count");
        officeLevelAwardCounts = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/officePanel/down/levelAwardPart/content/awardGrid/levelItem/count");

        // gaiming and touxiang refresh the name and portrait shown here when another dialog
        // reports a change. Disable and OnDestroy remove both again; DailyAwardRed is subscribed
        // separately, in Enter.
        XSingleton<EventManager>.Singleton.Subscrib("SendCEditRoleNickOK", gaiming);
        XSingleton<EventManager>.Singleton.Subscrib("changePortraitOK", touxiang);

    }

    /// <summary>
    /// Fills every panel for the current player and registers handlers. The order matters:
    /// curOfficeLevel must hold the player's vip before LevelReward and the button checks read it.
    /// </summary>
    public override void Enter()
    {
        base.Enter();

        //初始化二级界面
        CodeHelper.OpenOrCloseCity(false);
        CodeHelper.OpenOrCloseMap(false);

        toRecharge = false;
        //注册关闭按钮
        blackBtn.AddClickEvent(closeHandler);
        //注册tab按钮
        tab1.AddClickEvent(tabHandler);
        tab2.AddClickEvent(tabHandler);
        tab3.AddClickEvent(tabHandler);
        tab4.AddClickEvent(tabHandler);

        //初始化title
        title.text = CodeHelper.GetWord(50016);
        tabTxt1.text = CodeHelper.GetWord(50017);
        tabTxt2.text = CodeHelper.GetWord(50018);
        tabTxt3.text = CodeHelper.GetWord(50019);
        tabTxt4.text = CodeHelper.GetWord(106602);

        //tab切换
        SetTab(0);


        //异号新增,VIPinfo 数据展示
        //infoPanel
        changePortraitBtn.AddClickEvent(SecondPanel);
        changeNameBtn.AddClickEvent(SecondPanel);

        infoPanelText1.text = CodeHelper.GetWord(100520) + XSingleton<LoginManager>.Singleton.strength;
        infoPanelText2.text = CodeHelper.GetWord(100521) + CodeHelper.GetWord(BRIRINIA.DataDuke.getData(XSingleton<LoginManager>.Singleton.vip).getName());
        infoPanelText3.text = CodeHelper.GetWord(100522) + CodeHelper.GetWord(BRIRINIA.DataGod.getData(XSingleton<LoginManager>.Singleton.godtype).getName());
        // A Unionid of 0 or below counts as no union, and word 100516 is shown instead of a name.
        // The id is read from addunionInfo, while the name comes from unionInfo.
        if (XSingleton<UnionManager>.Singleton.addunionInfo.Unionid <= 0)
        {
            infoPanelText4.text = CodeHelper.GetWord(100523) + CodeHelper.GetWord(100516);
        }
        else
        {
            infoPanelText4.text = CodeHelper.GetWord(100523) + XSingleton<UnionManager>.Singleton.unionInfo.name;
        }
        infoPanelText5.text = CodeHelper.GetWord(100524) + XSingleton<LoginManager>.Singleton.citylevel;
        infoPanelText6.text = CodeHelper.GetWord(100525) + XSingleton<LoginManager>.Singleton.roleId;
        infoPanelText7.text = CodeHelper.GetWord(100526) + XSingleton<LoginManager>.Singleton.serverName;
        infoPanelText8.text = CodeHelper.GetWord(100527) + "臺灣";
        infoPanelNameText.text = XSingleton<LoginManager>.Singleton.nick;
        infoPanelLevelText.text = "Lv." + XSingleton<LoginManager>.Singleton.level;
        // A getMax of -1 marks a level with no next threshold: the bar shows full with word
        // 106625. Otherwise progress is measured inside the level. With min 100, max 300 and EXP
        // 250, the text reads 150/200 and the bar 0.75.
        if (DataLordlevel.getData(XSingleton<LoginManager>.Singleton.level).getMax() == -1)
        {
            infoPanelSliderShowText.text = CodeHelper.GetWord(106625);
            infoPanelSlider.GetComponent<Slider>().value = 1;
        }
        else
        {
            infoPanelSliderShowText.text = (CodeHelper.GetAttrsNumByType(AttrType.EXP) - DataLordlevel.getData(XSingleton<LoginManager>.Singleton.level).getMin()) + "/" + 
                                            (DataLordlevel.getData(XSingleton<LoginManager>.Singleton.level).getMax() - DataLordlevel.getData(XSingleton<LoginManager>.Singleton.level).getMin());
            infoPanelSlider.GetComponent<Slider>().value = (float)(CodeHelper.GetAttrsNumByType(AttrType.EXP) - DataLordlevel.getData(XSingleton<LoginManager>.Singleton.level).getMin()) 
                / (float)(DataLordlevel.getData(XSingleton<LoginManager>.Singleton.level).getMax() - DataLordlevel.getData(XSingleton<LoginManager>.Singleton.level).getMin());
        }

        AtlasHelper.SetTexture(playerIcon, DataPortrait.getData(XSingleton<LoginManager>.Singleton.icon).getIcon());
        // Caps the bar at 1 when EXP has run past the level's max.
        if (infoPanelSlider.GetComponent<Slider>().value >= 1)
        {
            infoPanelSlider.GetComponent<Slider>().value = 1;
        }

        ShowSetting();
        ShowNotice();

        List<DataDuke> AllData = DataDuke.getAllData();
        // getPresentBtn on the info panel and the recharge button on the rank panel share
        // SecondPanel with the name and portrait buttons.
        getPresentBtn.gameObject.AddClickEvent(SecondPanel);
        officePanelToRechargeBtn.gameObject.AddClickEvent(SecondPanel);
        AtlasHelper.SetTexture(officeIcon, DataPortrait.getData(XSingleton<LoginManager>.Singleton.icon).getIcon());
        officePanelUpText1.text = CodeHelper.GetWord(106602);
        officePanelUpText2.text = CodeHelper.GetWord(104030);
        officePanelUpText3.text = CodeHelper.GetWord(106605);
        officePanelToRechargeBtnText.text = CodeHelper.GetWord(106606);
        officePanelOfficeText.text = CodeHelper.GetWord(DataDuke.getData(XSingleton<LoginManager>.Singleton.vip).getName());
        checkWhatPanelValue = XSingleton<LoginManager>.Singleton.vip;
       

        // Browsing starts at the player's own rank; upOffice and downOffice move it from here.
        curOfficeLevel = XSingleton<LoginManager>.Singleton.vip;
        officeUp.onClick.AddListener(upOffice);
        officeDown.onClick.AddListener(downOffice);
        officePanelPowerTitle.text = CodeHelper.GetWord(DataDuke.getData(XSingleton<LoginManager>.Singleton.vip).getName());
        officePanelPowerContentHeadText.text = CodeHelper.GetWord(107611);
        DataDuke getData = DataDuke.getData(XSingleton<LoginManager>.Singleton.vip);
        string temDStrRight = CodeHelper.GetWord(getData.getRight());
        temDStrRight = DataUtil.ConvertBreakLine(ref temDStrRight);
        // The rank's rights text is a format string. string.Format fills its placeholders by
        // position with seven values from the same DataDuke row: team, max, help, callback,
        // powertime, speedadd and road. updatePowerShow repeats this for a browsed rank.
        officePanelPowerContentText.text = string.Format(temDStrRight, getData.getTeam(), getData.getMax(), getData.getHelp(), getData.getCallback(), getData.getPowertime(), getData.getSpeedadd(),getData.getRoad());

        // The bar shows VIP_EXP against the current rank's getNeed; for example, 120 of 400 gives
        // 0.3 and the text 120/400. At the last rank, where curOfficeLevel equals the DataDuke row
        // count, the bar is forced full with word 106625.
        officePanelSlider.GetComponent<Slider>().value = (float)CodeHelper.GetAttrsNumByType(AttrType.VIP_EXP) / (float)DataDuke.getData(XSingleton<LoginManager>.Singleton.vip).getNeed();
        officePanelSliderShowText.text = CodeHelper.GetAttrsNumByType(AttrType.VIP_EXP) + "/" + DataDuke.getData(XSingleton<LoginManager>.Singleton.vip).getNeed();

        if (curOfficeLevel == AllData.Count)
        {
            officePanelSlider.GetComponent<Slider>().value = 1;
            officePanelSliderShowText.text = CodeHelper.GetWord(106625);
        }

        // The down button starts hidden because browsing starts at the player's own rank, the
        // lowest one allowed. The up button is hidden here only when the rank equals 15.
        officeDown.gameObject.SetActive(false);
        if (curOfficeLevel == 15)
        {
            officeUp.gameObject.SetActive(false);
        }


        //sub title
        officePanelDailyAwardTitle.text = CodeHelper.GetWord(106607);
        officePanelLevelAwardTitle.text = CodeHelper.GetWord(106603);
        officePanelDailyAwardBtnText.text = CodeHelper.GetWord(50053);

        //get daily reward

        officePanelDailyAwardBtn.onClick.AddListener(DailyAwardBtn);
        officePanelDailyAwardBtn.gameObject.SetActive(false);
        updateDailyAwardBtn();


        DataDuke.getData(XSingleton<LoginManager>.Singleton.vip).getSalary();
        DataDuke.getData(XSingleton<LoginManager>.Singleton.vip).getGet();
        // DailyReward reads the player's own rank and LevelReward reads the browsed
        // curOfficeLevel, which are equal at this point.
        DailyReward();
        LevelReward();

        // Each DailyAwardRed event re-runs the claim check and updates the red point on tab4.
        // Disable and OnDestroy remove this subscription.
        XSingleton<EventManager>.Singleton.Subscrib("DailyAwardRed",SetDailyAwardRedPoint);
    }

    /// <summary>
    /// A shared click handler for the name, portrait, gift and recharge buttons, routed by the
    /// pressed object's name. rechargeBtn is the object behind officePanelToRechargeBtn, and here
    /// it only shows tip 71.
    /// </summary>
    void SecondPanel(BaseEventData evt)
    {
        PointerEventData ev = (PointerEventData)evt;
        if (ev.pointerPress.name == "changeNameBtn")
        {
            XSingleton<WindowManager>.Singleton.OpenDialog("setting/UI_ChangeName", null, false);
        }

        if (ev.pointerPress.name == "changePortraitBtn")
        {
            XSingleton<WindowManager>.Singleton.OpenDialog("setting/UI_ChangePortrait", null, false);
        }

        if (ev.pointerPress.name == "rechargeBtn")
        {
            CodeHelper.SimpleTips(71);
        }
        if (ev.pointerPress.name == "getPresentBtn")
        {
            XSingleton<WindowManager>.Singleton.OpenDialog("setting/UI_GetAwards", null, false);
        }


    }

    /// <summary>
    /// Builds the daily-award grid from every DataDrop whose drop id equals the player's own rank's
    /// getSalary. Type 3 drops are drawn as props from DataProp and type 1 drops as resources from
    /// DataResource. Drops of any other type are skipped and never reach m_dd. Each match clones
    /// the m_award template into the same parent, names it by item id and gives it a click that
    /// opens an item bubble.
    /// </summary>
    void DailyReward()
    {
        m_dd.Clear();
        foreach (DataDrop dd in DataDrop.getAllData())
        {
            if (dd.getDrop() == DataDuke.getData(XSingleton<LoginManager>.Singleton.vip).getSalary())
            {
                if (dd.getType() == 3)
                {
                    dd.getItem();
                    CodeHelper.GetWord(DataProp.getData(dd.getItem()).getProp());
                    DataProp.getData(dd.getItem()).getColor();
                    DataProp.getData(dd.getItem()).getIcon();
                    GameObject tmpClone = UnityEngine.Object.Instantiate(m_award);
                    AtlasHelper.SetColorTexture(InterfaceHelper.GetComponent<Image>(tmpClone), DataProp.getData(dd.getItem()).getColor());
                    AtlasHelper.SetTexture(tmpClone.transform.GetComponent<Image>("awardIcon"), DropType.PROP, dd.getItem());
                    tmpClone.transform.GetComponent<TextMeshProUGUI>("count").text = CodeHelper.SetTextNumberPub(dd.getNum()) + "";
                    tmpClone.transform.parent = m_award.transform.parent;
                    tmpClone.transform.localScale = Vector3.one;
                    tmpClone.transform.localPosition = Vector3.zero;
                    tmpClone.name = "" + dd.getItem();

                    // tmpClone and dd are fresh on each iteration, so each clone's click shows its
                    // own item.
                    tmpClone.GetComponent<Button>().onClick.AddListener(() => 
                    {
                        XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(DropType.PROP, dd.getItem(), tmpClone.transform);
                    }
                    );
                    tmpClone.SetActive(true);
                   
                    m_dd.Add(dd);

                    
                }
                if (dd.getType() == 1)
                {
                    dd.getItem();
                    CodeHelper.GetWord(DataResource.getData(dd.getItem()).getType());
                    DataResource.getData(dd.getItem()).getColor();
                    DataResource.getData(dd.getItem()).getIcon();
                    GameObject tmpClone = UnityEngine.Object.Instantiate(m_award);
                    AtlasHelper.SetColorTexture(InterfaceHelper.GetComponent<Image>(tmpClone), DataResource.getData(dd.getItem()).getColor());
                    AtlasHelper.SetTexture(tmpClone.transform.GetComponent<Image>("awardIcon"), DropType.RESOURCE, dd.getItem());
                    tmpClone.transform.GetComponent<TextMeshProUGUI>("count").text = CodeHelper.SetTextNumberPub(dd.getNum()) + "";
                    tmpClone.transform.parent = m_award.transform.parent;
                    tmpClone.transform.localScale = Vector3.one;
                    tmpClone.transform.localPosition = Vector3.zero;
                    tmpClone.name = "" + dd.getItem();

                    tmpClone.GetComponent<Button>().onClick.AddListener(() =>
                    {
                        XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(DropType.RESOURCE, dd.getItem(), tmpClone.transform);
                    }
                    );
                    tmpClone.SetActive(true);
          
                    m_dd.Add(dd);
                }
            }
        }
    }

    /// <summary>
    /// Clones upItem twice, named 1 and 6, and downItem four times, named 0 to 3, under the
    /// templates' parents. Only the name, scale, position and active state are set here; no data is
    /// bound to the clones.
    /// </summary>
    void ShowSetting()
    {
     

        
        int[] nums = { 1, 6 };

        for (int i = 0; i < nums.Length; i++)
        {
            GameObject tmp = GameObject.Instantiate(upItem);
            tmp.transform.parent = upItem.transform.parent;
            tmp.transform.localScale = Vector3.one;
            tmp.transform.localPosition = Vector3.zero;
            tmp.name = nums[i] + "";
            tmp.SetActive(true);
        }

        for (int i = 0; i < 4; i++)
        {
            GameObject tmp = GameObject.Instantiate(downItem);
            tmp.transform.parent = downItem.transform.parent;
            tmp.transform.localScale = Vector3.one;
            tmp.transform.localPosition = Vector3.zero;
            tmp.name = i + "";
            tmp.SetActive(true);
        }


    }
    /// <summary>
    /// 展示Notice（页面）
    /// </summary>
    void ShowNotice()
    {
        // Builds one switch row per DataPush entry, and row i reads and writes slot i of
        // pushSetList. The list is loaded from SettingManager.setpush only while it is empty, so
        // later Enters keep the values saved in this window.
        List<DataPush> nums = DataPush.getAllData();

        //设置数据
        if (pushSetList.Count == 0)
        {
            IntToPushList((uint)XSingleton<SettingManager>.Singleton.setpush);
        }

        for (int i = 0; i < nums.Count; i++)
        {
            GameObject tmp = GameObject.Instantiate(noticeItem);          
            tmp.SetActive(true);
            tmp.transform.parent = noticeItem.transform.parent;
            tmp.transform.localScale = Vector3.one;
            tmp.transform.localPosition = Vector3.zero;
            tmp.name = i + "";

            UI_SettingNotice itemCtrl = tmp.GetComponent<UI_SettingNotice>();
            itemCtrl.id = nums[i].getId();
            itemCtrl.title.text = CodeHelper.GetWord(nums[i].getName());
            itemCtrl.des.text = CodeHelper.GetWord(nums[i].getContent());
            // Slot values are 0 or 1, as IntToPushList writes them: 1 shows rbtn and 0 shows gbtn.
            itemCtrl.set = (int)pushSetList[i];

            if (itemCtrl.set == 0)
            {
                itemCtrl.rbtn.SetActive(false);
                itemCtrl.gbtn.SetActive(true);
            }
            else if (itemCtrl.set == 1)
            {
                itemCtrl.rbtn.SetActive(true);
                itemCtrl.gbtn.SetActive(false);
            }


            // idx copies the loop counter because a closure over i itself would see i's final
            // value by the time it is clicked.
            int idx = i;
            EventTriggerListener.Get(itemCtrl.clickBtn.gameObject).onClick = delegate (GameObject s)
            {
                if (itemCtrl.set == 0)
                {
                    itemCtrl.set = 1;
                    itemCtrl.rbtn.SetActive(true);
                    itemCtrl.gbtn.SetActive(false);
                }
                else if (itemCtrl.set == 1)
                {
                    itemCtrl.set = 0;
                    itemCtrl.rbtn.SetActive(false);
                    itemCtrl.gbtn.SetActive(true);
                }

                // Each click flips the row between 0 and 1, stores the result in its slot and
                // sends the whole mask at once.
                pushSetList[idx] = (uint)itemCtrl.set;

                SavePushSetting();
            };
        }
    }

    /// <summary>
    /// Packs pushSetList into one uint, then rebuilds the list from that value so it holds 32
    /// slots. The value is sent as CClosePush.Push, and the int cast keeps the bit pattern, so a
    /// set bit 31 arrives as a negative number.
    /// </summary>
    void SavePushSetting()
    {
        uint num = PushListToInt();
        IntToPushList(num);
        CClosePush CCP = new CClosePush();
        CCP.Push = (int)num;
        NetWorkEventMgr.GetInstance().SendMessage(CCP);
    }

    /// <summary>
    /// Walks the list from the last slot to the first, ORs each value into the low bit and shifts
    /// left between entries, so slot i ends up as bit i. For [1,0,1] the steps give 1, 100 and then
    /// 101, which is 5. A value above 1 would overlap a neighbouring bit; the lists here hold only
    /// 0 or 1.
    /// </summary>
    uint PushListToInt()
    {
        uint ret = 0;
        for (int i = pushSetList.Count - 1; i > -1; i--)
        {
            uint num = pushSetList[i];
            ret |= num;
            if (i > 0)
            {
                ret <<= 1;
            }
        }
        return ret;
    }

    /// <summary>
    /// Rebuilds pushSetList as 32 slots, where slot i is bit i of num. After the low four bits are
    /// masked, shifting the byte left and then right by 7 clears everything but bit 0. For num 5,
    /// slots 0 and 2 are 1 and the rest are 0.
    /// </summary>
    void IntToPushList(uint num)
    {
        pushSetList.Clear();

        for (int i = 0; i < 32; i++)
        {
            byte a = (byte)((num >> (i)) & 0b00001111);
            a = (byte)(a << 7);
            a = (byte)(a >> 7);
            pushSetList.Add(a);
        }
    }

    /// <summary>
    /// 窗口失效函数
    /// </summary>
    public override void Disable()
    {
        // Undoes the event subscriptions and the click handlers that Init and Enter registered,
        // including the DailyAwardBtn listener.
        base.Disable();
        XSingleton<EventManager>.Singleton.unSubscrib("SendCEditRoleNickOK", gaiming);
        XSingleton<EventManager>.Singleton.unSubscrib("changePortraitOK", touxiang);
        XSingleton<EventManager>.Singleton.unSubscrib("DailyAwardRed", SetDailyAwardRedPoint);
        officePanelDailyAwardBtn.onClick.RemoveListener(DailyAwardBtn);
        changePortraitBtn.removeClickEvent(SecondPanel);
        changeNameBtn.removeClickEvent(SecondPanel);
        getPresentBtn.gameObject.removeClickEvent(SecondPanel);
        officePanelToRechargeBtn.gameObject.removeClickEvent(SecondPanel);
        //注销关闭按钮事件
        blackBtn.removeClickEvent(closeHandler);

        //注销tab事件
        tab1.removeClickEvent(tabHandler);
        tab2.removeClickEvent(tabHandler);
        tab3.removeClickEvent(tabHandler);
        tab4.removeClickEvent(tabHandler);
    }
    /// <summary>
    /// Repeats the event and listener removal. Then, unless toRecharge is set, it shows the city
    /// and map that Enter hid; the early return skips only that last step.
    /// </summary>
    public override void OnDestroy()
    {
        base.OnDestroy();
        XSingleton<EventManager>.Singleton.unSubscrib("SendCEditRoleNickOK", gaiming);
        XSingleton<EventManager>.Singleton.unSubscrib("changePortraitOK", touxiang);
        XSingleton<EventManager>.Singleton.unSubscrib("DailyAwardRed", SetDailyAwardRedPoint);
        officePanelDailyAwardBtn.onClick.RemoveListener(DailyAwardBtn);
        if (toRecharge)
        {
            return;
        }
        CodeHelper.OpenOrCloseCity(true);
        CodeHelper.OpenOrCloseMap(true);
    }
 
    #region 异号新增
    /// <summary>
    /// Handles SendCEditRoleNickOK by reloading the nickname label from LoginManager.
    /// </summary>
    private void gaiming(EventData e)
    {
        infoPanelNameText.text = XSingleton<LoginManager>.Singleton.nick;
    }

    /// <summary>
    /// Handles changePortraitOK. The info panel and the rank panel both show the player portrait,
    /// so both images are reloaded.
    /// </summary>
    private void touxiang(EventData e)
    {
        AtlasHelper.SetTexture(playerIcon, DataPortrait.getData(XSingleton<LoginManager>.Singleton.icon).getIcon());
        AtlasHelper.SetTexture(officeIcon, DataPortrait.getData(XSingleton<LoginManager>.Singleton.icon).getIcon());
    }

    /// <summary>
    /// Moves the browsed rank up by one; updatePowerShow clamps it and redraws the panel.
    /// </summary>
    void upOffice()
    {
        curOfficeLevel++;
        updatePowerShow();
    }

    /// <summary>
    /// Moves the browsed rank down by one; updatePowerShow resets it to the player's own rank if it
    /// falls below that.
    /// </summary>
    void downOffice()
    {
        curOfficeLevel--;
        updatePowerShow();
    }

    /// <summary>
    /// Fills the four fixed level-reward slots with drops whose drop id equals the browsed rank's
    /// getGet value. Slots beyond the matching drops are hidden, so a rank with fewer drops shows no
    /// leftover slots. More than four matching drops would index past n_Award.
    /// </summary>
    void LevelReward()
    {
        // The slot list is rebuilt on each call, so repeated calls do not keep adding slots.
        n_dd.Clear();
        n_Award.Clear();
        n_Award.Add(n_award);
        n_Award.Add(n_award1);
        n_Award.Add(n_award2);
        n_Award.Add(n_award3);

        foreach (DataDrop dd in DataDrop.getAllData())
        {
            // Matching uses the browsed rank, so stepping with upOffice or downOffice changes
            // which drops appear.
            if (dd.getDrop() == DataDuke.getData(curOfficeLevel).getGet())
            {
                n_dd.Add(dd);
            }
        }

        for (int i = n_dd.Count; i < n_Award.Count; i++)
        {
            n_Award[i].SetActive(false);
        }

        for (int i = 0; i < n_dd.Count; i++)
        {
            // A slot is filled only for drop types 1 and 3, the same two types that DailyReward
            // draws.
            if (n_dd[i].getType() == 1)
            {
                n_Award[i].SetActive(true);
                AtlasHelper.SetColorTexture(InterfaceHelper.GetComponent<Image>(n_Award[i]), DataResource.getData(n_dd[i].getItem()).getColor());
                AtlasHelper.SetTexture(n_Award[i].transform.GetComponent<Image>("awardIcon"), DropType.RESOURCE, n_dd[i].getItem());
                n_Award[i].transform.GetComponent<TextMeshProUGUI>("count").text = CodeHelper.SetTextNumberPub(n_dd[i].getNum()) + "";
            }
            else if (n_dd[i].getType() == 3)
            {
                n_Award[i].SetActive(true);
                AtlasHelper.SetColorTexture(InterfaceHelper.GetComponent<Image>(n_Award[i]), DataProp.getData(n_dd[i].getItem()).getColor());
                AtlasHelper.SetTexture(n_Award[i].transform.GetComponent<Image>("awardIcon"), DropType.PROP, n_dd[i].getItem());
                n_Award[i].transform.GetComponent<TextMeshProUGUI>("count").text = CodeHelper.SetTextNumberPub(n_dd[i].getNum()) + "";
            }
        }
    }
    /// <summary>
    /// Clamps curOfficeLevel to the range from the player's vip up to the DataDuke row count, then
    /// redraws the rank panel for it. Leaving either end returns before the redraw, so the panel
    /// keeps the last valid rank. Take vip 3 and 15 rows: pressing down at 3 makes 2, which is
    /// reset to 3 with down hidden; pressing up at 14 makes 15, hides up and redraws rank 15.
    /// </summary>
    void updatePowerShow()
    {

        officeUp.gameObject.SetActive(true);
        if (curOfficeLevel == DataDuke.getAllData().Count)
        {
            officeUp.gameObject.SetActive(false);
        }


        if (curOfficeLevel > DataDuke.getAllData().Count)
        {
            curOfficeLevel = DataDuke.getAllData().Count;
            return;
        }

        officeDown.gameObject.SetActive(true);
        if (curOfficeLevel < XSingleton<LoginManager>.Singleton.vip)
        {
            curOfficeLevel = XSingleton<LoginManager>.Singleton.vip;
            officeDown.gameObject.SetActive(false);
            return;
        }
        LevelReward();

        DataDuke getData = DataDuke.getData(curOfficeLevel);
        string temDStrRight = CodeHelper.GetWord(getData.getRight());
        temDStrRight = DataUtil.ConvertBreakLine(ref temDStrRight);
        officePanelPowerContentText.text = string.Format(temDStrRight, getData.getTeam(), getData.getMax(), getData.getHelp(), getData.getCallback(), getData.getPowertime(), getData.getSpeedadd(),getData.getRoad());
        officePanelPowerTitle.text = CodeHelper.GetWord(DataDuke.getData(curOfficeLevel).getName());
        // Own rank and other ranks are told apart by the shown name text. A different name shows
        // that rank's level rewards and the down button; the player's own rank shows the daily
        // award and hides down.
        if (officePanelOfficeText.text != officePanelPowerTitle.text)
        {
            officeLevelAwardPanel.SetActive(true);
            officeDailyAwardPanel.SetActive(false);
            officeDown.gameObject.SetActive(true);

        }
        else
        {
            officeLevelAwardPanel.SetActive(false);
            officeDailyAwardPanel.SetActive(true);
            officeDown.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Switches to the received state at once and sends CGetVipGift. The reward popup is built from
    /// m_dd right away, not from the server's reply.
    /// </summary>
    void DailyAwardBtn()
    {
        officePanelDailyAwardBtn.gameObject.SetActive(false);
        haveBeenRecieved.gameObject.SetActive(true);
        CGetVipGift CW = new CGetVipGift();
        NetWorkEventMgr.GetInstance().SendMessage(CW, true, true, CType.CGetVipGift);

        RewardTip();
    }

    /// <summary>
    /// Copies the item id, amount and drop type of each daily drop into RewardItemInfo entries and
    /// queues them as a single reward popup.
    /// </summary>
    void RewardTip()
    {
        List<DataDrop> RewardList = m_dd;
        List<RewardItemInfo> list = new List<RewardItemInfo>();
        for (int i = 0; i < m_dd.Count; i++)
        {
            RewardItemInfo info = new RewardItemInfo();
            info.id = RewardList[i].getItem();
            info.num = RewardList[i].getNum();
            info.ItemType = RewardList[i].getType();
            list.Add(info);
        }

        XSingleton<UI_RewardTipModel>.Singleton.AddOnceRewardInfoList(list, null);
    }

    /// <summary>
    /// The gift counts as taken when CodeHelper.zero of the server time is not later than
    /// vipGiftTime. In that case the received label shows and the red point is removed; otherwise
    /// the red point shows and the claim button appears.
    /// </summary>
    void updateDailyAwardBtn()
    {
        if (CodeHelper.zero(XSingleton<LoginManager>.Singleton.serverTime) <= XSingleton<LoginManager>.Singleton.vipGiftTime)
        {
            haveBeenRecieved.gameObject.SetActive(true);
            SetDailyAwardRedPoint(false);
        }
        else
        {
            SetDailyAwardRedPoint(true);

            officePanelDailyAwardBtn.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// The event form of the same check used by updateDailyAwardBtn; it changes only the red point,
    /// not the button or the label.
    /// </summary>
    void SetDailyAwardRedPoint(EventData ev)
    {
        bool isshow = false;
        if (CodeHelper.zero(XSingleton<LoginManager>.Singleton.serverTime) > XSingleton<LoginManager>.Singleton.vipGiftTime)
        {
            isshow = true;
        }
        SetDailyAwardRedPoint(isshow);
    }
    /// <summary>
    /// Adds the red point to tab4, the rank tab that holds the daily award, at common offset kind
    /// 1, or removes it.
    /// </summary>
    void SetDailyAwardRedPoint(bool isshow)
    {
        if (isshow)
        {
            Vector3 offset = Vector3.zero;
            RedPointTip.GetCommonOffset(1,ref offset);
            RedPointTip.ShowRedPointTip(tab4.transform, offset, 0, 1f);
        }
        else
        {
            RedPointTip.RemoveRedPointTip(tab4.transform);
        }
    }
    #endregion
}
