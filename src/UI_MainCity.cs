/*
 * Drives a five-tab window for the main city building: a level-up preview, tax and diamond
 * collection, a resource and caravan summary, army and hero counts, and a list of production jobs.
 * Init binds child objects by path and sets fixed labels, Enter wires clicks and event-bus
 * subscriptions, and InitBuild stores the building with its config rows before opening the info
 * tab. Every tab switch goes through _ShowTabType, which records the tab in NowShowPanelEnum,
 * hides all panels and rebuilds the chosen one. Refresh handlers read NowShowPanelEnum so they
 * redraw only the visible tab. Rows created for the level, resource and produce panels sit in
 * lists and are destroyed before each rebuild.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using BRIRINIA;
using SyvaTro;
using Gameplay;
using PrineLia.Effect;
using TMPro;
using Org.Star.Io.Protobuf;

public class UI_MainCity : BaseActivity
{
    #region auto add event
    /// <summary>
    /// Each tab value maps to one button, TabBtn1..TabBtn5, and to index 0..4 of the label and
    /// image lists. OpenWindowGoToTab maps its tabType 0..4 to the same values. None is only the
    /// starting value; passing it to _ShowTabType dims every label and hides every panel without
    /// showing one.
    /// </summary>
    private enum Enum_ShowTabPanelType
    {
        None,
        type1,
        type2,
        type3,
        type4,
        type5,
    }
    #endregion

    #region singleton
    /// <summary>
    /// Set in Init and cleared in OnDestroy, so Instance() returns null before the window is
    /// initialised and after it is destroyed.
    /// </summary>
    private static UI_MainCity _instance = null;
    public static UI_MainCity Instance()
    {
        return _instance;
    }
    #endregion

    #region private
    /// <summary>
    /// The tab click handlers return early when this already equals their tab. ResetMainCityInfo
    /// and ReceiveBuildUpLv pass it back into _ShowTabType to redraw the same tab in place.
    /// </summary>
    private Enum_ShowTabPanelType NowShowPanelEnum = Enum_ShowTabPanelType.None;    //现在Tab类型
    /// <summary>
    /// Looked up by build.mid and read only for the title name and for MainCityUpLv.Init; it is
    /// reloaded together with citylevel whenever build changes.
    /// </summary>
    private BRIRINIA.DataBuildbasic buildbasic = null;                                 //主城建筑基表
    /// <summary>
    /// Row for the building's current level. InitBuild and ReceiveBuildUpLv keep it in step with
    /// build.level before MainCityUpLv.Init receives it.
    /// </summary>
    private BRIRINIA.DataCitylevel citylevel = null;                                   //主城建筑配置基表
    private Build build = null;                                                     //主城建筑对象
    /// <summary>
    /// Fetched lazily from uplv by whichever runs first, MainCityLevelUp or ReceiveBuildUpLv, and
    /// reused after that.
    /// </summary>
    private MainCityUpLv mainCityUpLv = null;
    private GameObject CityModel = null;
    /// <summary>
    /// Controllers of the rows cloned into the level table; ClearLvInfoItem destroys their objects
    /// before every rebuild, so the table never shows duplicate rows.
    /// </summary>
    private List<CityLvInfoItemCtrl> cityLvInfoItemCtrlList = new List<CityLvInfoItemCtrl>();
    #endregion


    #region public

    /// <summary>
    /// Entry point after the window opens. buildbasic is looked up before InitShowData because the
    /// title reads its name. InitOver then switches to the info tab, whichever tab was showing
    /// before.
    /// </summary>
    public void InitBuild(Build b)
    {
        build = b;
        buildbasic = DataBuildbasic.getData(build.mid);
        citylevel = DataCitylevel.getData(build.level);
        InitShowData();
        UpdateShowData();

        InitOver();
    }

    /// <exclude />
    public UI_MainCityUpBarrackItemCtrl[] ArmyUpItemArray = new UI_MainCityUpBarrackItemCtrl[4];
    /// <exclude />
    public UI_MainCityDownArmyItemCtrl[] ArmyDownItemArray = new UI_MainCityDownArmyItemCtrl[8];
    /// <exclude />
    private GameObject backBtn;//返回按钮
    /// <exclude />
    private TextMeshProUGUI title;//建筑名字
    /// <exclude />
    private Text tabTxt1;
    /// <exclude />
    private Transform uplv;
    /// <exclude />
    private List<TextMeshProUGUI> UI_LeftBtnLabelList = new List<TextMeshProUGUI>();
    /// <exclude />
    private List<Image> UI_LeftBtnImgList = new List<Image>();
    /// <exclude />
    private GameObject TabBtn1;
    /// <exclude />
    private GameObject TabBtn2;
    /// <exclude />
    private GameObject TabBtn3;
    /// <exclude />
    private GameObject TabBtn4;
    /// <exclude />
    private GameObject TabBtn5;

    /// <exclude />
    private TextMeshProUGUI UI_LeftBtnLabel1;
    /// <exclude />
    private TextMeshProUGUI UI_LeftBtnLabel2;
    /// <exclude />
    private TextMeshProUGUI UI_LeftBtnLabel3;
    /// <exclude />
    private TextMeshProUGUI UI_LeftBtnLabel4;
    /// <exclude />
    private TextMeshProUGUI UI_LeftBtnLabel5;

    /// <exclude />
    private Image UI_LeftBtnImg1;
    /// <exclude />
    private Image UI_LeftBtnImg2;
    /// <exclude />
    private Image UI_LeftBtnImg3;
    /// <exclude />
    private Image UI_LeftBtnImg4;
    /// <exclude />
    private Image UI_LeftBtnImg5;

    /// <exclude />
    private Transform ParentUI_LevelUp;
    /// <exclude />
    private Transform ParentUI_Infomation;
    /// <exclude />
    private Transform ParentUI_Resource;
    /// <exclude />
    private Transform ParentUI_Army;
    /// <exclude />
    private Transform ParentUI_CityLvInfo;
    /// <exclude />
    private Transform ParentUI_Produce;
    //-------------TabPanel1
    /// <exclude />
    private GameObject CollectionAddNum;
    /// <exclude />
    private GameObject UnLuckNewHero;
    /// <exclude />
    private GameObject UnLuckBuildParent;
    /// <exclude />
    private TextMeshProUGUI LevelUpCollectionAddNum1, LevelUpCollectionAddNum2;
    /// <exclude />
    private Image UnLuckHeroIcon, UnLuckInfoImg;
    /// <exclude />
    private Text UnLuckBuildStr, UnLuckInfoStr;
    /// <exclude />
    private TextMeshProUGUI UnLuckHeroName;
    //-------------TabPanel2
    /// <exclude />
    private Image InfoBtn;//信息按钮
    /// <exclude />
    private Button fbtn, cbtn;//个btn
    /// <exclude />
    private TextMeshProUGUI dnum, dtime, frnum, crnum;//各种txt

    /// <exclude />
    public GameObject CityLvInfoItem;
    /// <exclude />
    private GridLayoutGroup CityLvInfoList;
    /// <exclude />
    private Button CloseLvBtn;
    //--------------TabPanel3
    /// <exclude />
    private List<GameObject> LeftResourceItemList = new List<GameObject>();
    /// <exclude />
    private GridLayoutGroup LeftItemGrid;
    /// <exclude />
    private GameObject LeftResourceItem;

    /// <exclude />
    private List<GameObject> RightResourceItemList = new List<GameObject>();
    /// <exclude />
    private GridLayoutGroup RightItemGrid;
    /// <exclude />
    private GameObject RightResourceItem;

    /// <exclude />
    private GameObject resHelpBtn;
    /// <exclude />
    private TextMeshProUGUI restitle;
    /// <exclude />
    private TextMeshProUGUI resLvWordTxt;
    /// <exclude />
    private TextMeshProUGUI resCountWordTxt;
    /// <exclude />
    private TextMeshProUGUI resRoadWordTxt;
    /// <exclude />
    private TextMeshProUGUI resRoadAddWordTxt;
    /// <exclude />
    private TextMeshProUGUI resLvTxt;
    /// <exclude />
    private TextMeshProUGUI resCountTxt;
    /// <exclude />
    private TextMeshProUGUI resRoadTxt;

    //-------------TabPanel4
    /// <exclude />
    private Button InjuryBtn;
    //-------------TabPanel5
    /// <exclude />
    public GameObject ProduceTitleItem;
    /// <exclude />
    public GameObject ProduceBarItem;
    /// <exclude />
    public GameObject ProduceInfoItem;
    /// <exclude />
    public GameObject ProduceLittleItem;
    /// <exclude />
    public GameObject ProduceInsItemPatent;

    /// <exclude />
    private bool isClickCD = false;
    /// <summary>
    /// Counts the rows added to the produce container during one rebuild. ResetProducePanel sets it
    /// to 0, and it goes up by one for each title and each bar. Each bar copies the value as the
    /// sibling index for the detail panel. Example with an empty container: title at index 0, first
    /// bar at index 1, idxint becomes 2, so that bar's panel is inserted at index 2, directly under
    /// it.
    /// </summary>
    private int idxint = 0;
    private GameObject LastProduceInfoItemActiveObj;
    /// <summary>
    /// Every title and bar row made for the produce tab; ClearProduceItemObj destroys them.
    /// </summary>
    private List<GameObject> InfoItemObjList = new List<GameObject>();
    /// <summary>
    /// One detail panel shared by all bars. The first bar click creates it, and later clicks move
    /// it under the clicked bar. ClearProduceItemObj destroys it and sets this back to null, so the
    /// next click after a rebuild makes a new one.
    /// </summary>
    private GameObject _mProduceInfoItem = null;
    /// <summary>
    /// One close button per bar. A bar click hides all of them and then shows its own, so at most
    /// one is visible.
    /// </summary>
    private List<GameObject> CloseInfoBtnList = new List<GameObject>();
    /// <summary>
    /// Pool of item icons inside the detail panel. Entries are reused by index and added when a
    /// skill needs more; unused ones stay hidden.
    /// </summary>
    private List<GameObject> _mProduceLittleItemList = new List<GameObject>();
    #endregion

    #region Unity
    /// <exclude />
    public override void Init()
    {
        // Assigned first, so Instance() returns this window from here until OnDestroy.
        _instance = this;
        base.Init();

        // Every lookup below uses a path relative to root, so the names and nesting of the prefab
        // must match these strings exactly.
        backBtn = InterfaceHelper.FindChid(root, "content/back");
        title = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "content/title");
        uplv = InterfaceHelper.FindChidTras(root, "content/uplv");
        // Same path as uplv, so both fields hold one transform. MainCityLevelUp activates it
        // through uplv, while _ShowTabType hides it through ParentUI_LevelUp.
        ParentUI_LevelUp = InterfaceHelper.FindChidTras(root, "content/uplv");
        ParentUI_Infomation = InterfaceHelper.FindChidTras(root, "content/ParentUI_Infomation");
        ParentUI_Resource = InterfaceHelper.FindChidTras(root, "content/ParentUI_Resource");
        ParentUI_Army = InterfaceHelper.FindChidTras(root, "content/ParentUI_Army");
        ParentUI_CityLvInfo = InterfaceHelper.FindChidTras(root, "content/ParentUI_CityLvInfo");
        ParentUI_Produce = InterfaceHelper.FindChidTras(root, "content/ParentUI_Produce");

        //--button
        Transform tabList = root.Find("content/tabList");
        TabBtn1 = InterfaceHelper.FindChid(tabList, "TabBtn1");
        TabBtn2 = InterfaceHelper.FindChid(tabList, "TabBtn2");
        TabBtn3 = InterfaceHelper.FindChid(tabList, "TabBtn3");
        TabBtn4 = InterfaceHelper.FindChid(tabList, "TabBtn4");
        TabBtn5 = InterfaceHelper.FindChid(tabList, "TabBtn5");

        // The lists are cleared before refilling so they hold exactly five entries in tab order.
        // _ShowTabType indexes 0..4 into them directly.
        UI_LeftBtnLabelList.Clear();
        UI_LeftBtnLabel1 = InterfaceHelper.GetComponent<TextMeshProUGUI>(tabList, "TabBtn1/Text");
        UI_LeftBtnLabel2 = InterfaceHelper.GetComponent<TextMeshProUGUI>(tabList, "TabBtn2/Text");
        UI_LeftBtnLabel3 = InterfaceHelper.GetComponent<TextMeshProUGUI>(tabList, "TabBtn3/Text");
        UI_LeftBtnLabel4 = InterfaceHelper.GetComponent<TextMeshProUGUI>(tabList, "TabBtn4/Text");
        UI_LeftBtnLabel5 = InterfaceHelper.GetComponent<TextMeshProUGUI>(tabList, "TabBtn5/Text");
        // Tab captions come from the word table by id and are set once here, not on each Enter.
        UI_LeftBtnLabel1.text = DataWord.getData(100135).getWord();
        UI_LeftBtnLabel2.text = DataWord.getData(100192).getWord();
        UI_LeftBtnLabel3.text = DataWord.getData(100136).getWord();
        UI_LeftBtnLabel4.text = DataWord.getData(100137).getWord();
        UI_LeftBtnLabel5.text = DataWord.getData(111313).getWord();
        UI_LeftBtnLabelList.Add(UI_LeftBtnLabel1);
        UI_LeftBtnLabelList.Add(UI_LeftBtnLabel2);
        UI_LeftBtnLabelList.Add(UI_LeftBtnLabel3);
        UI_LeftBtnLabelList.Add(UI_LeftBtnLabel4);
        UI_LeftBtnLabelList.Add(UI_LeftBtnLabel5);

        UI_LeftBtnImgList.Clear();
        UI_LeftBtnImg1 = InterfaceHelper.GetComponent<Image>(tabList, "TabBtn1/Image");
        UI_LeftBtnImg2 = InterfaceHelper.GetComponent<Image>(tabList, "TabBtn2/Image");
        UI_LeftBtnImg3 = InterfaceHelper.GetComponent<Image>(tabList, "TabBtn3/Image");
        UI_LeftBtnImg4 = InterfaceHelper.GetComponent<Image>(tabList, "TabBtn4/Image");
        UI_LeftBtnImg5 = InterfaceHelper.GetComponent<Image>(tabList, "TabBtn5/Image");
        UI_LeftBtnImgList.Add(UI_LeftBtnImg1);
        UI_LeftBtnImgList.Add(UI_LeftBtnImg2);
        UI_LeftBtnImgList.Add(UI_LeftBtnImg3);
        UI_LeftBtnImgList.Add(UI_LeftBtnImg4);
        UI_LeftBtnImgList.Add(UI_LeftBtnImg5);
        //-----------TabPanel1所有数据
        Transform LevelUpTrans = InterfaceHelper.FindChidTras(uplv, "Right_LevelUpInfo/ParentUI_LevelUpInfo");
        // Three optional sections of the level-up preview. MainCityLevelUp hides all three and
        // then shows those the next level's row calls for.
        CollectionAddNum = InterfaceHelper.FindChid(LevelUpTrans, "CollectionAddNum");
        UnLuckNewHero = InterfaceHelper.FindChid(LevelUpTrans, "UnLuckNewHero");
        UnLuckBuildParent = InterfaceHelper.FindChid(LevelUpTrans, "UnLuckBuildParent");
        LevelUpCollectionAddNum1 = InterfaceHelper.GetComponent<TextMeshProUGUI>(LevelUpTrans, "CollectionAddNum/LevelUpCollectionAddNum1");
        LevelUpCollectionAddNum2 = InterfaceHelper.GetComponent<TextMeshProUGUI>(LevelUpTrans, "CollectionAddNum/LevelUpCollectionAddNum2");
        UnLuckHeroIcon = InterfaceHelper.GetComponent<Image>(LevelUpTrans, "UnLuckNewHero/UnLuckHeroIcon");
        UnLuckInfoImg = InterfaceHelper.GetComponent<Image>(LevelUpTrans, "UnLuckNewHero/UnLuckInfoImg");
        UnLuckInfoStr = InterfaceHelper.GetComponent<Text>(LevelUpTrans, "UnLuckNewHero/UnLuckInfoStr");
        UnLuckHeroName = InterfaceHelper.GetComponent<TextMeshProUGUI>(LevelUpTrans, "UnLuckNewHero/UnLuckHeroName");
        UnLuckBuildStr = InterfaceHelper.GetComponent<Text>(LevelUpTrans, "UnLuckBuildParent/UnLuckBuildStr");

        //-----------TabPanel2所有数据
        InfoBtn = InterfaceHelper.GetComponent<Image>(uplv, "InfoBtn");
        // The buttons and texts of the info tab. fbtn triggers ForceEvt and cbtn triggers
        // CollectionEvt, and ResetInfoPanel and Update write the four texts.
        fbtn = InterfaceHelper.GetComponent<Button>(ParentUI_Infomation, "fbtn");
        cbtn = InterfaceHelper.GetComponent<Button>(ParentUI_Infomation, "cbtn");
        dnum = InterfaceHelper.GetComponent<TextMeshProUGUI>(ParentUI_Infomation, "dnum");
        dtime = InterfaceHelper.GetComponent<TextMeshProUGUI>(ParentUI_Infomation, "dtime");
        frnum = InterfaceHelper.GetComponent<TextMeshProUGUI>(ParentUI_Infomation, "frnum");
        crnum = InterfaceHelper.GetComponent<TextMeshProUGUI>(ParentUI_Infomation, "crnum");

        // Template row of the level table, which sits inside the grid itself. ReadLvInfo clones it
        // and activates each clone.
        CityLvInfoItem = InterfaceHelper.FindChid(ParentUI_CityLvInfo, "Scroll/Viewport/CityLvInfoList/CityLvInfoItem");
        CityLvInfoList = InterfaceHelper.GetComponent<GridLayoutGroup>(ParentUI_CityLvInfo, "Scroll/Viewport/CityLvInfoList");
        CloseLvBtn = InterfaceHelper.GetComponent<Button>(ParentUI_CityLvInfo, "CloseLvBtn");

        //-----------TabPanel3所有数据
        LeftItemGrid = InterfaceHelper.GetComponent<GridLayoutGroup>(ParentUI_Resource, "LeftItemGrid");
        LeftResourceItem = InterfaceHelper.FindChid(ParentUI_Resource, "LeftItemGrid/LeftResourceItem");
        RightItemGrid = InterfaceHelper.GetComponent<GridLayoutGroup>(ParentUI_Resource, "RightItemGrid");
        RightResourceItem = InterfaceHelper.FindChid(ParentUI_Resource, "RightItemGrid/RightResourceItem");

        //-----------TabPanel4所有数据
        InjuryBtn = InterfaceHelper.GetComponent<Button>(ParentUI_Army, "InjuryBtn");
        // These caravan fields are looked up under ParentUI_Resource and belong to the resource
        // tab.
        resHelpBtn = InterfaceHelper.FindChid(ParentUI_Resource, "Caravan/helpBtn");
        restitle = InterfaceHelper.GetComponent<TextMeshProUGUI>(ParentUI_Resource, "bg/TitleBG/Text (2)");
        resLvWordTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(ParentUI_Resource, "Caravan/lvWordTxt");
        resCountWordTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(ParentUI_Resource, "Caravan/countWordTxt");
        resRoadWordTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(ParentUI_Resource, "Caravan/roadWordTxt");
        resRoadAddWordTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(ParentUI_Resource, "Caravan/roadAddWordTxt");
        resLvTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(ParentUI_Resource, "Caravan/lvTxt");
        resCountTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(ParentUI_Resource, "Caravan/countTxt");
        resRoadTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(ParentUI_Resource, "Caravan/roadTxt");

        // Only the caravan captions are fixed here; ResetResourcePanel fills in the values on each
        // visit to the tab.
        restitle.text = CodeHelper.GetWord(100186);
        resLvWordTxt.text = CodeHelper.GetWord(100187);
        resCountWordTxt.text = CodeHelper.GetWord(100188);
        resRoadWordTxt.text = CodeHelper.GetWord(100189);
        resRoadAddWordTxt.text = CodeHelper.GetWord(115140);

        // Hands this window to the shared city events helper. Its Enter, Disable and OnDestroy are
        // forwarded from the matching lifecycle methods below.
        MainCityEvents.Instance().Init(this);
    }

    /// <exclude />
    public override void Enter()
    {
        // Clicks are wired on each Enter, and RemoveListener undoes them in CloseWindow. The
        // event-bus subscriptions below are removed only in OnDestroy.
        base.Enter();
        AddListener();
        // Paired with BackTempDayState in Hiding.
        DayNightEffect.SetTempDayState();

        MainCityEvents.Instance().Enter();

        XSingleton<EventManager>.Singleton.Subscrib("ReceiveSUpgradeBuildUpdateUI", ReceiveSUpgradeBuildUpdateUI);
        XSingleton<EventManager>.Singleton.Subscrib("CloseWindow", close);
        XSingleton<EventManager>.Singleton.Subscrib("ReceiveBuildUpLv", ReceiveBuildUpLv);
        XSingleton<EventManager>.Singleton.Subscrib("PJobTransfer", Transfer);
        XSingleton<EventManager>.Singleton.Subscrib("OpenWindowGotoTab", OpenWindowGoToTab);

        // Called with false on entering; CloseWindow calls it with true.
        CodeHelper.OpenOrCloseCity(false);
    }

    /// <exclude />
    public override void Hiding()
    {
        // Restores the day state stored by SetTempDayState in Enter.
        base.Hiding();
        //-------------------暂停UI白天黑夜
        DayNightEffect.BackTempDayState();
    }

    /// <exclude />
    public override void Disable()
    {
        base.Disable();
        MainCityEvents.Instance().Disable();
    }

    /// <exclude />
    public override void OnDestroy()
    {
        // Clears the singleton, drops the bus subscriptions made in Enter, and destroys the
        // produce rows and the shared detail panel.
        base.OnDestroy();
        //------------------------------------------------------
        MainCityEvents.Instance().OnDestroy();
        _instance = null;

        XSingleton<TeamManager>.Singleton.ALLTeamRedPoint();

        XSingleton<EventManager>.Singleton.unSubscrib("OpenWindowGotoTab", OpenWindowGoToTab);
        XSingleton<EventManager>.Singleton.unSubscrib("ReceiveSUpgradeBuildUpdateUI", ReceiveSUpgradeBuildUpdateUI);
        XSingleton<EventManager>.Singleton.unSubscrib("CloseWindow", close);
        XSingleton<EventManager>.Singleton.unSubscrib("ReceiveBuildUpLv", ReceiveBuildUpLv);
        XSingleton<EventManager>.Singleton.unSubscrib("PJobTransfer", Transfer);
        XSingleton<EventManager>.Singleton.unSubscrib("OpenWindowGotoTab", OpenWindowGoToTab);

        resHelpBtn.RemoveClickEvent(ResHelpBtn);
        ClearProduceItemObj();
    }
    #endregion
    /// <exclude />
    private void AddListener()
    {
        // The back button, the tabs and the help button use click-event helpers. fbtn, cbtn and
        // CloseLvBtn use Button.onClick listeners, and InfoBtn has an EventTriggerListener
        // callback assigned.
        backBtn.AddClickEvent(CloseWindow);
        TabBtn1.AddClickEvent(_EvtClickTab1);
        TabBtn2.AddClickEvent(_EvtClickTab2);
        TabBtn3.AddClickEvent(_EvtClickTab3);
        TabBtn4.AddClickEvent(_EvtClickTab4);
        TabBtn5.AddClickEvent(_EvtClickTab5);

        fbtn.onClick.AddListener(ForceEvt);
        cbtn.onClick.AddListener(CollectionEvt);

        // Assignment replaces any earlier callback; RemoveListener clears it by setting null.
        EventTriggerListener.Get(InfoBtn.gameObject).onClick = EvtOpenCityLvInfoPanel;
        CloseLvBtn.onClick.AddListener(EvtCloseCityLvInfoPanel);

        resHelpBtn.AddClickEvent(ResHelpBtn);

        // On the first Enter the build has not been passed in yet, so no tab is drawn here;
        // InitBuild then draws tab 2 through InitOver.
        if (build != null)
        {
            _ShowTabType(Enum_ShowTabPanelType.type2);
        }
    }
    /// <exclude />
    private void RemoveListener()
    {
        // Undoes AddListener. RemoveAllListeners also drops any other listeners on these buttons.
        backBtn.RemoveClickEvent(CloseWindow);
        TabBtn1.removeClickEvent(_EvtClickTab1);
        TabBtn2.removeClickEvent(_EvtClickTab2);
        TabBtn3.removeClickEvent(_EvtClickTab3);
        TabBtn4.removeClickEvent(_EvtClickTab4);
        TabBtn5.removeClickEvent(_EvtClickTab5);

        fbtn.onClick.RemoveAllListeners();
        cbtn.onClick.RemoveAllListeners();

        EventTriggerListener.Get(InfoBtn.gameObject).onClick = null;
        CloseLvBtn.onClick.RemoveAllListeners();

        resHelpBtn.RemoveClickEvent(ResHelpBtn);
    }
    /// <exclude />
    private void ResHelpBtn()
    {
        // Shows a text bubble anchored to the help button.
        XSingleton<UI_BubbleModel>.Singleton.CreateOneOnlyTextBox(CodeHelper.GetWord(50222), resHelpBtn.transform, false, 0);
    }

    /// <exclude />
    public void InitOver()
    {
        _ShowTabType(Enum_ShowTabPanelType.type2);
    }
    /// <exclude />
    private void close(EventData ev)
    {
        // Handler for the bus event of the same name; it ignores the event data.
        CloseWindow();
    }
    /// <exclude />
    public void CloseWindow()
    {
        // Destroys the window found by this object's name, unhooks the clicks and shows the city
        // again. This mirrors OpenOrCloseCity(false) in Enter.
        XSingleton<WindowManager>.Singleton.DestroyWindowByName(this.name);
        RemoveListener();
        CodeHelper.OpenOrCloseCity(true);
    }

    /// <exclude />
    void InitShowData()
    {
        // The building's name is stored as a word id and turned into text here.
        title.text = CodeHelper.GetWord(buildbasic.getName());
    }
    void UpdateShowData()
    {
    }
    /// <exclude />
    void ReceiveSUpgradeBuildUpdateUI(EventData ev)
    {
        // Ignored while the window is inactive. The new level from datas[0] is written into the
        // current build, and then the build passed in ev.data goes through InitBuild, which
        // reloads both config rows and switches to tab 2.
        if (Active)
        {
            build.level =(int) ev.datas[0];
            InitBuild((Build)ev.data);
        }
    }

    /// <exclude />
    public void ResetMainCityInfo() //更新主城上层往税收里面加的总一部门
    {
        // Floats the tax gain: level tax × (satisfaction + 20) / 80, truncated to int. Example:
        // tax 800 at satisfaction 60 gives 800 × 80/80 = 800; at satisfaction 20 it gives 800 ×
        // 40/80 = 400. The current tab is then redrawn whether or not a level row was found.
        if (build != null)
        {
            DataCitylevel _data = DataCitylevel.getData(build.level);
            if (_data != null)
            {
                XSingleton<UI_FloatTextModel>.Singleton.CreateOneFloat(
                    DropType.RESOURCE, 106,
                    (int)(_data.getTax() * ((UIEventsManager.Instance().GetSatisfactionValue() + 20f) / 80f)));
            }
        }

        _ShowTabType(NowShowPanelEnum);
    }

    /// <exclude />
    private void _EvtClickTab1(BaseEventData evt)
    {
        // The early return keeps a second click on the open tab from rebuilding its panel. For the
        // produce tab that would destroy and recreate every row.
        if (NowShowPanelEnum == Enum_ShowTabPanelType.type1)
        {
            return;
        }
        _ShowTabType(Enum_ShowTabPanelType.type1);
    }
    /// <exclude />
    private void _EvtClickTab2(BaseEventData evt)
    {
        if (NowShowPanelEnum == Enum_ShowTabPanelType.type2)
        {
            return;
        }
        _ShowTabType(Enum_ShowTabPanelType.type2);
    }
    /// <exclude />
    private void _EvtClickTab3(BaseEventData evt)
    {
        if (NowShowPanelEnum == Enum_ShowTabPanelType.type3)
        {
            return;
        }
        _ShowTabType(Enum_ShowTabPanelType.type3);
    }
    /// <exclude />
    private void _EvtClickTab4(BaseEventData evt)
    {
        if (NowShowPanelEnum == Enum_ShowTabPanelType.type4)
        {
            return;
        }
        _ShowTabType(Enum_ShowTabPanelType.type4);
    }
    /// <exclude />
    private void _EvtClickTab5(BaseEventData evt)
    {
        if (NowShowPanelEnum == Enum_ShowTabPanelType.type5)
        {
            return;
        }
        _ShowTabType(Enum_ShowTabPanelType.type5);
    }

    /// <exclude />
    private void _ShowTabType(Enum_ShowTabPanelType _enum)
    {
        // The state is stored first, then all five labels are dimmed and every tab panel and
        // indicator is hidden before one tab is highlighted. ParentUI_CityLvInfo is left as it is,
        // so the level table overlay is not closed by a tab switch.
        NowShowPanelEnum = _enum;
        for (int i = 0; i < UI_LeftBtnLabelList.Count; i++)
        {
            CodeHelper.SetTextColor(UI_LeftBtnLabelList[i], Enum_LabelType.tableLabel1);
        }
        for (int i = 0; i < UI_LeftBtnImgList.Count; i++)
        {
            UI_LeftBtnImgList[i].gameObject.SetActive(false);
        }
        ParentUI_Resource.gameObject.SetActive(false);
        ParentUI_LevelUp.gameObject.SetActive(false);
        ParentUI_Infomation.gameObject.SetActive(false);
        ParentUI_Army.gameObject.SetActive(false);
        ParentUI_Produce.gameObject.SetActive(false);
        if (_enum == Enum_ShowTabPanelType.type1)
        {
            CodeHelper.SetTextColor(UI_LeftBtnLabelList[0], Enum_LabelType.tableLabel);
            UI_LeftBtnImgList[0].gameObject.SetActive(true);

            ParentUI_LevelUp.gameObject.SetActive(true);
            // Draws the level-up preview for the current build and config rows.
            MainCityLevelUp();
            //升级
        }
        else if (_enum == Enum_ShowTabPanelType.type2)
        {
            CodeHelper.SetTextColor(UI_LeftBtnLabelList[1], Enum_LabelType.tableLabel);
            UI_LeftBtnImgList[1].gameObject.SetActive(true);

            ParentUI_Infomation.gameObject.SetActive(true);
            // Refills the diamond and tax figures from the cached collection message.
            ResetInfoPanel();
        }
        else if (_enum == Enum_ShowTabPanelType.type3)
        {
            CodeHelper.SetTextColor(UI_LeftBtnLabelList[2], Enum_LabelType.tableLabel);
            UI_LeftBtnImgList[2].gameObject.SetActive(true);

            ParentUI_Resource.gameObject.SetActive(true);
            // Rebuilds the caravan texts and both resource grids.
            ResetResourcePanel();
        }
        else if (_enum == Enum_ShowTabPanelType.type4)
        {
            CodeHelper.SetTextColor(UI_LeftBtnLabelList[3], Enum_LabelType.tableLabel);
            UI_LeftBtnImgList[3].gameObject.SetActive(true);
            ParentUI_Army.gameObject.SetActive(true);
            // Recounts soldiers and heroes from the managers each time the tab opens.
            ResetArmyPanel();
        }
        else if (_enum == Enum_ShowTabPanelType.type5)
        {
            CodeHelper.SetTextColor(UI_LeftBtnLabelList[4], Enum_LabelType.tableLabel);
            UI_LeftBtnImgList[4].gameObject.SetActive(true);
            ParentUI_Produce.gameObject.SetActive(true);
            // Rebuilds the whole production list.
            ResetProducePanel();
        }
    }


    //------------------
    /// <exclude />
    void ReceiveBuildUpLv(EventData ev)
    {
        // Reads the build's queue and a fresh copy of the build by id. With no queue, the build
        // instance is asked to refresh its shown time with 0. build and both config rows are
        // replaced before _ShowTabType, so the redrawn tab reads the new level.
        BuildQueue q = XSingleton<BuildManager>.Singleton.GetCityQueueToCacheByID(build.id);
        Build b = XSingleton<BuildManager>.Singleton.GetOneBuild(build.id);
        if (q == null)
        {
            b.instance.UpdateShowTime(b.level, 0, q);
        }

        build = b;
        buildbasic = DataBuildbasic.getData(build.mid);
        citylevel = DataCitylevel.getData(build.level);

        _ShowTabType(NowShowPanelEnum);

        // MainCityUpLv is fetched here if tab 1 was never opened, and is then told about the level
        // change.
        if (mainCityUpLv == null)
        {
            mainCityUpLv = InterfaceHelper.GetComponent<MainCityUpLv>(uplv.transform);
            mainCityUpLv.ReceiveBuildUpLv();
        }
        else {
            mainCityUpLv.ReceiveBuildUpLv();
        }
    }
    /// <exclude />
    private void MainCityLevelUp()
    {
        // MainCityUpLv.Init runs on every visit so it picks up the current build, base row and
        // level row.
        uplv.gameObject.SetActive(true);
        if (mainCityUpLv == null)
        {
            mainCityUpLv = InterfaceHelper.GetComponent<MainCityUpLv>(uplv.transform);
            mainCityUpLv.Init(build, buildbasic, citylevel, this, 500);
        }
        else {
            //--------------复用优化
            mainCityUpLv.Init(build, buildbasic, citylevel, this, 500);
        }


        // Compares the current level row with the next one. When no next row exists, all three
        // sections stay hidden.
        int cityLvInfo = build.level;
        DataCitylevel cityData = DataCitylevel.getData(cityLvInfo);
        DataCitylevel cityDataNext = DataCitylevel.getData(cityLvInfo + 1);
        CollectionAddNum.SetActive(false);
        UnLuckNewHero.SetActive(false);
        UnLuckBuildParent.SetActive(false);
        if (cityDataNext != null)
        {
            // The tax section appears only when the count goes up. Example: 3 at this level and 4
            // at the next shows "3" and "4".
            if (cityDataNext.getTaxnum() > cityData.getTaxnum())
            {
                CollectionAddNum.SetActive(true);
                LevelUpCollectionAddNum1.text = (cityData.getTaxnum()).ToString();
                LevelUpCollectionAddNum2.text = (cityDataNext.getTaxnum()).ToString();
            }

            // A value of -1 in the next row means no hero is unlocked; any other value is a hero
            // id, whose icon and name are shown.
            if (cityDataNext.getHero() != -1)
            {
                UnLuckNewHero.SetActive(true);
                DataHerobasic dh = DataHerobasic.getData(cityDataNext.getHero());
                AtlasHelper.SetTexture(UnLuckHeroIcon, dh.getIcon());
                UnLuckInfoStr.text = CodeHelper.GetWord(100173);
                UnLuckHeroName.text = CodeHelper.GetWord(dh.getName());

                // Icon and frame are placed to the right of the hero name: a name 120 wide puts
                // them at x = 305. Both localPosition and anchoredPosition are set to the same
                // value.
                UnLuckHeroIcon.transform.localPosition = new Vector3(UnLuckHeroName.preferredWidth + 185, 0, 0);
                UnLuckInfoImg.transform.localPosition = new Vector3(UnLuckHeroName.preferredWidth + 185, 0, 0);
                UnLuckHeroIcon.rectTransform.anchoredPosition = new Vector3(UnLuckHeroName.preferredWidth + 185, 0, 0);
                UnLuckInfoImg.rectTransform.anchoredPosition = new Vector3(UnLuckHeroName.preferredWidth + 185, 0, 0);
            }
            // As with the hero, -1 means nothing is unlocked; otherwise the value is a word id
            // shown as text.
            if (cityDataNext.getUnlock() != -1)
            {
                UnLuckBuildParent.SetActive(true);
                UnLuckBuildStr.text = CodeHelper.GetWord(cityDataNext.getUnlock());
            }
        }
    }

    //-------------------找到TabPanel2比如产出信息倒计时这种隔段时间刷新的刷新
    /// <exclude />
    public void UpdateInfoUI()
    {
        // Called for timed refreshes, but it redraws only while the info tab is showing.
        if (NowShowPanelEnum == Enum_ShowTabPanelType.type2)
        {
            ResetInfoPanel();
        }

    }
    /// <exclude />
    public void UpdateCutdownTime(CityEventData data)
    {
        // Countdown updates are forwarded to MainCityEvents only while the info tab is showing.
        if (NowShowPanelEnum == Enum_ShowTabPanelType.type2)
        {
            MainCityEvents.Instance().UpdateCutdownTime(data);
        }
    }
    /// <exclude />
    private void ResetInfoPanel()
    {
        DiffTaxation msg = XSingleton<LoginManager>.Singleton.CtiyCollection;

        int nPerm = DataValue.getData(52).getNum();  //基础免费钻石
        int baseDiamond = msg.DiamondCount ?? 0;
        int nRateP1 = DataValue.getData(53).getNum();//按钻石存储比例得到的比例
        int nLimit = DataValue.getData(54).getNum();//免费钻石上限

        // This is the diamond amount ForceEvt requires the player to hold: base + (int)(count ×
        // 0.5) × rate, capped at the limit. Example: base 10, count 5, rate 2 gives 10 + 2 × 2 =
        // 14; count 50 gives 10 + 25 × 2 = 60, capped to a limit of 50. Here a missing count is
        // read as 0.
        float pickDiamondNum = nPerm + (int)(baseDiamond * 0.5f) * nRateP1;
        if (pickDiamondNum > nLimit)
        {
            pickDiamondNum = nLimit;
        }
        dnum.text = pickDiamondNum.ToString();

        //------------------领取部分
        int playerVIPLevel = XSingleton<LoginManager>.Singleton.vip;//本玩家vip等级
        DataDuke du = DataDuke.getData(playerVIPLevel);

        // Remaining forced collections = VIP maximum − uses so far + addition 108. Example: 5 − 3
        // + 1 = 3. With a null count the sum is null, and null > 0 is false, so the else branch
        // shows 0.
        int? maxDiamondNum = du.getMax() - msg.DiamondCount;
        int? finalDiamonNum = maxDiamondNum + XSingleton<AdditionManager>.Singleton.GetAdditionValue(108);
        if (finalDiamonNum > 0) {
            frnum.text = string.Format(CodeHelper.GetWord(100142), finalDiamonNum);//领取附加钻石
            dnum.gameObject.SetActive(true);
        } else {
            frnum.text = string.Format(CodeHelper.GetWord(100142), 0);//领取附加钻石+0
            dnum.gameObject.SetActive(false);
        }

        //--------------------time
        dtime.gameObject.SetActive(false);
        if (msg.NextTime != null)
        {
            // The countdown shown is the smaller of the time left and the value of entry 19.
            // Example with entry 19 = 3600: 5000 left gives nTax = 1400 and shows 3600; 1200 left
            // gives nTax = 0 and shows 1200.
            int leftTimeing = (int)msg.NextTime - XSingleton<LoginManager>.Singleton.serverTime;

            DataValue data = DataValue.getData(19);
            int nTax = 0;
            if (leftTimeing >= data.getNum())
            {
                nTax = leftTimeing - data.getNum();
            }

            if (leftTimeing > 0)
            {
                dtime.gameObject.SetActive(true);
                dtime.text = CodeHelper.ConvertTimeToHours(leftTimeing - nTax);
            }
        }

        DataCitylevel _data = DataCitylevel.getData(build.level);

        // Remaining normal collections = level tax count − collections made + extra count.
        // Whatever the countdown block above decided, dtime is shown when this is above 0 and
        // hidden otherwise.
        int? noCollectionCount = (_data.getTaxnum() - msg.TaxationCount) + msg.AddCount;
        if (noCollectionCount > 0)//领取附加金币
        {
            crnum.text = string.Format(CodeHelper.GetWord(100142), ((_data.getTaxnum() - msg.TaxationCount) + msg.AddCount));//领取附加金币
            dtime.gameObject.SetActive(true);
        }
        else {
            dtime.gameObject.SetActive(false);
            crnum.text = string.Format(CodeHelper.GetWord(100142), 0);//领取附加金币+0
        }

        //----商城活动 更新
        MainCityEvents.Instance().SetEventInfo();
    }

    /// <exclude />
    void Update()
    {
        // Runs every frame and reads build.level, so build must be set while the component is
        // enabled. The countdown text is rewritten only while collections remain and NextTime is
        // set. The full remaining seconds are shown here, without the cap that ResetInfoPanel
        // applies.
        DiffTaxation Collection = XSingleton<LoginManager>.Singleton.CtiyCollection;
        DataCitylevel _data = DataCitylevel.getData(build.level);

        int? noCollectionCount = (_data.getTaxnum() - Collection.TaxationCount) + Collection.AddCount;
        if (noCollectionCount > 0)//领取附加金币
        {
            if (Collection.NextTime != null)
            {
                dtime.gameObject.SetActive(false);
                int leftTimeing = (int)Collection.NextTime - XSingleton<LoginManager>.Singleton.serverTime;

                if (leftTimeing > 0)
                {
                    dtime.gameObject.SetActive(true);
                    dtime.text = CodeHelper.ConvertTimeToHours(leftTimeing);
                }
            }
        }
    }
    /// <exclude />
    private void ResetCD()
    {
        // Ends the click cooldown started by ForceEvt; CancelInvoke drops any other pending
        // ResetCD calls.
        isClickCD = false;
        CancelInvoke("ResetCD");
    }
    /// <exclude />
    private void ForceEvt()
    {
        // A one-second cooldown blocks repeat clicks: the flag is set here and cleared by ResetCD
        // through Invoke.
        if (isClickCD == true)
        {
            return;
        }

        isClickCD = true;
        this.Invoke("ResetCD", 1);

        DiffTaxation msg = XSingleton<LoginManager>.Singleton.CtiyCollection;

        int playerVIPLevel = XSingleton<LoginManager>.Singleton.vip;//本玩家vip等级
        DataDuke du = DataDuke.getData(playerVIPLevel);
        int? maxDiamondNum = du.getMax() - msg.DiamondCount;
        int? finalDiamonNum = maxDiamondNum + XSingleton<AdditionManager>.Singleton.GetAdditionValue(108);
        //------------------------ 
        if (finalDiamonNum > 0)
        {
            int nPerm = DataValue.getData(52).getNum();  //基础免费钻石
            // .Value is used here, so a missing count cannot reach this line: a null count makes
            // finalDiamonNum null, and the check above fails.
            int baseDiamond = msg.DiamondCount.Value;
            int nRateP1 = DataValue.getData(53).getNum();//按钻石存储比例得到的比例
            int nLimit = DataValue.getData(54).getNum();//免费钻石上限
            float pickDiamondNum = nPerm + (int)(baseDiamond * 0.5f) * nRateP1;
            if (pickDiamondNum > nLimit)
            {
                pickDiamondNum = nLimit;
            }

            if (CodeHelper.GetDiamond() < pickDiamondNum)
            {
                CodeHelper.SimpleTips(1107);
                return;
            }

            // Sends an empty force-tax request; the result arrives later as a server message, not
            // through this method.
            Org.Star.Io.Protobuf.CForceTaxation _message = new Org.Star.Io.Protobuf.CForceTaxation();
            network.socket.NetWorkEventMgr.GetInstance().SendMessage(_message, true, true, CType.CForceTaxation);

            XSingleton<MusicManager>.Singleton.PlayEffectSound(EffectSoundEnum.ZhengShui);
        }
        else
        {
            CodeHelper.SimpleTips(7006);
        }
    }
    /// <exclude />
    private void CollectionEvt()
    {
        // Two checks in order. No collections left gives tip 7006; a countdown that has not
        // finished gives tip 7007. Only when both pass is the build's Tax(false) called. If the
        // count is null, null <= 0 is false, so the first check passes.
        DiffTaxation msg = XSingleton<LoginManager>.Singleton.CtiyCollection;
        bool canCollection = true;
        DataCitylevel _data = DataCitylevel.getData(build.level);

        int? noCollectionCount = (_data.getTaxnum() - msg.TaxationCount) + msg.AddCount;
        if (noCollectionCount <= 0)
        {
            canCollection = false;
        }

        if (canCollection == false)
        {
            CodeHelper.SimpleTips(7006);
            return;
        }

        if (msg.NextTime != null)
        {
            int leftTimeing = (int)msg.NextTime - XSingleton<LoginManager>.Singleton.serverTime;

            if (leftTimeing > 0)
            {
                canCollection = false;
            }
        }

        if (canCollection == false)
        {
            CodeHelper.SimpleTips(7007);
            return;
        }
        build.instance.Tax(false);
    }
    /// <exclude />
    private void EvtOpenCityLvInfoPanel(GameObject go)
    {
        // The level table is rebuilt each time the overlay opens.
        ParentUI_CityLvInfo.gameObject.SetActive(true);
        ReadLvInfo();
    }
    /// <exclude />
    private void EvtCloseCityLvInfoPanel()
    {
        ParentUI_CityLvInfo.gameObject.SetActive(false);
    }
    /// <exclude />
    private void ReadLvInfo()
    {
        // One row per level row in the table, in list order. Even indexes hide ItemBG and odd
        // indexes show it, which stripes every other row.
        ClearLvInfoItem();
       List<DataCitylevel> listdatabuildbasic = DataCitylevel.getAllData();
        for (int i = 0; i < listdatabuildbasic.Count; i++)
        {
            DataCitylevel _data = listdatabuildbasic[i];
            GameObject g = GameObject.Instantiate(CityLvInfoItem);
            g.SetActive(true);
            // The parent is set through transform.parent, so scale and position are reset on the
            // next lines to sit the row cleanly in the grid.
            g.transform.parent = CityLvInfoList.transform;
            g.transform.localScale = Vector3.one;
            g.transform.localPosition = Vector3.zero;

            CityLvInfoItemCtrl cltCtrl = g.GetComponent<CityLvInfoItemCtrl>();
            cityLvInfoItemCtrlList.Add(cltCtrl);
            cltCtrl.Index.text = _data.getLevel().ToString();
            cltCtrl.Attack.text = _data.getPower().ToString();
            cltCtrl.UnLuckInfo.text = CodeHelper.GetWord(_data.getUnlock());
            if (i%2==0)
            {
                cltCtrl.ItemBG.gameObject.SetActive(false);
            }
            else
            {
                cltCtrl.ItemBG.gameObject.SetActive(true);
            }
        }
    }
    /// <exclude />
    private void ClearLvInfoItem()
    {
        // DestroyImmediate removes the old rows at once, so they are gone from the grid before the
        // new rows are added in the same call.
        for (int i = 0; i < cityLvInfoItemCtrlList.Count; i++)
        {
            GameObject.DestroyImmediate(cityLvInfoItemCtrlList[i].gameObject);
        }
        cityLvInfoItemCtrlList.Clear();
    }


    //--------------------资源---------------------
    /// <exclude />
    private void ResetResourcePanel()
    {
        // The caravan level shows as the addition value + 1 when at least one caravan exists, and
        // "0" otherwise.
        int caravanNum = XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.CARAVAN_NUM);
        resCountTxt.text = caravanNum.ToString();
        if (caravanNum > 0)
        {
            resLvTxt.text = (XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.CARAVAN_LEVEL) + 1).ToString();
        }
        else {
            resLvTxt.text = "0";
        }

        // Shown as linked neighbour buildings / total links.
        resRoadTxt.text = XSingleton<PlacementRoadManager>.Singleton.roadNeighboringBuild.Count + "/" + XSingleton<PlacementRoadManager>.Singleton.GetBuildLinkTotal().ToString();

        // Road income = max(0, neighbours + caravan level + 1) × road money of the player's city
        // level × caravan count × 6, truncated. Example: 3 neighbours, level 1, road money 2 and 2
        // caravans give 5 × 2 × 2 × 6 = 120, shown as "120/h". The level row comes from
        // LoginManager.citylevel, not from build.level.
        int roadAdd = (int)(Mathf.Max(0, XSingleton<PlacementRoadManager>.Singleton.roadNeighboringBuild.Count + XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.CARAVAN_LEVEL) + 1) * DataCitylevel.getData(XSingleton<LoginManager>.Singleton.citylevel).getRoadmoney() * XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.CARAVAN_NUM) * 6f);
        resRoadAddWordTxt.text = CodeHelper.GetWord(115151) + roadAdd + "/h";

        //-------------------------------------------------

        int[] arrFarmItemIDs = { 1020, 1021, 1022, 1023, 1024 };//左边5个农田信息ID
        // Both grids are emptied before the two loops below refill them.
        ClearResourceItem();
        for (int i = 0; i < arrFarmItemIDs.Length; i++)
        {
            int idx = arrFarmItemIDs[i];
            GameObject g = GameObject.Instantiate(LeftResourceItem);
            g.SetActive(true);
            g.transform.parent = LeftItemGrid.transform;
            g.transform.localScale = Vector3.one;
            g.transform.localPosition = Vector3.zero;
            LeftResourceItemList.Add(g);

            // Each farm's level-1 row supplies the resource key for its icon. Caption word ids run
            // in order from 100151, so i = 4 uses 100155. The harvest value is multiplied by 60
            // and truncated: 2.5 becomes "150/h".
            DataFarm farmData = DataFarm.getData(idx, 1);
            DataResource resData = DataResource.getData(farmData.getKey());
            g.transform.Find("Text").GetComponent<TextMeshProUGUI>().text = CodeHelper.GetWord(100151 + i);
            Image icon = g.transform.Find("Icon").GetComponent<Image>();
            AtlasHelper.SetTexture(icon, resData.getIcon());
            g.transform.Find("ProductStr").GetComponent<TextMeshProUGUI>().text = ((int)(XSingleton<UI_FarmlandModel>.Singleton.GetFarmHarvest(idx) * 60)).ToString() + "/h";
        }
        int[] arrAllResourceIdx = { 101, 102, 103, 104, 105, 106 };
        // Six resource ids, each showing its current count and icon.
        for (int i = 0; i < arrAllResourceIdx.Length; i++)//右边6个资源信息
        {
            int idx = arrAllResourceIdx[i];
            GameObject g = GameObject.Instantiate(RightResourceItem);
            g.SetActive(true);
            g.transform.parent = RightItemGrid.transform;
            g.transform.localScale = Vector3.one;
            g.transform.localPosition = Vector3.zero;
            RightResourceItemList.Add(g);
            DataResource resData = DataResource.getData(idx);
            g.transform.Find("ResourceNum").GetComponent<TextMeshProUGUI>().text = CodeHelper.GetEXResNumByID(idx).ToString();
            Image icon = g.transform.Find("ResourceIcon").GetComponent<Image>();
            AtlasHelper.SetTexture(icon, resData.getIcon());
        }

        
    }
    private void InjuryBtnOnClick()
    {
        // Returns -1 when building 1039 is not owned. Otherwise this window is closed and the
        // battalion window opens with the first build of that id, passed in through the open
        // callback.
        if (XSingleton<BuildManager>.Singleton.GetBuildMaxLevel(1039) != -1)
        {
            CloseWindow();
            Build builds = XSingleton<BuildManager>.Singleton.GetBuildsByID(1039)[0];
            XSingleton<WindowManager>.Singleton.OpenWindow("battalion/UI_Battalion", (BaseWindow varObj) =>
            {
                UI_Battalion varWindow = varObj as UI_Battalion;
                varWindow.InitBuild(builds);
            }, false);
        }
        else {
            CodeHelper.SimpleTips(7060);
        }

    }
    /// <exclude />
    private void ClearResourceItem()
    {
        // Destroys both sets of cloned resource rows; the templates are never in these lists.
        for (int i = 0; i < LeftResourceItemList.Count; i++)
        {
            GameObject.DestroyImmediate(LeftResourceItemList[i]);
        }

        LeftResourceItemList.Clear();

        for (int i = 0; i < RightResourceItemList.Count; i++)
        {
            GameObject.DestroyImmediate(RightResourceItemList[i]);
        }

        RightResourceItemList.Clear();
    }

    /// <exclude />
    private void ResetArmyPanel()
    {
        //------------训练部分
        int AllFreeNum = 0;
        int oneArmyClassNum = 0;
        int TrainSoldierAllNum = 0;
        // Soldiers are keyed by type. Free counts add up into TrainSoldierAllNum, and the not-free
        // count is added on top for the total. Example: free 30, not-free 20 and hurt 5 give total
        // 50 and idle 50 − 30 − 5 = 15.
        Dictionary<int, Org.Star.Io.Protobuf.DiffSoldier> tsm = XSingleton<BarrackManager>.Singleton.SoldierMapSave;
        List<int> soldierTypeIdList = new List<int>();
        foreach (KeyValuePair<int, Org.Star.Io.Protobuf.DiffSoldier> key in tsm)
        {
            soldierTypeIdList.Add(key.Key);
            TrainSoldierAllNum += (int)key.Value.Free;
        }
        AllFreeNum = TrainSoldierAllNum + XSingleton<SoldierNumManager>.Singleton.getNotFreeSoldierCount();//当前总士兵数量
        //-------------初始化前四格
        for (int i = 0; i < ArmyUpItemArray.Length; i++)
        {
            UI_MainCityUpBarrackItemCtrl ctrl = ArmyUpItemArray[i];
            // The first four types in dictionary order fill the four upper slots; when there are
            // fewer types, the spare slots show "?", 0 and no icon.
            if (i < soldierTypeIdList.Count)
            {
                int key = soldierTypeIdList[i];
                Org.Star.Io.Protobuf.DiffSoldier value = tsm[key];
                //------id 数量
                int _soldier = value.Soldierid.Value;
                oneArmyClassNum = (int)value.Free + XSingleton<SoldierNumManager>.Singleton.getNotFreeSoldierCountForOnlyType(_soldier);//单兵种总数

                DataSoldier sd = DataSoldier.getData(_soldier);
                ctrl.SoldierName.text = CodeHelper.GetWord(sd.getName());
                ctrl.HaveNum.text = oneArmyClassNum.ToString();
                AtlasHelper.SetTexture(ctrl.SoldierIcon, sd.getIcon());
            }
            else
            {
                ctrl.SoldierName.text = "?";
                ctrl.HaveNum.text = "0";
                ctrl.SoldierIcon.sprite = null;
            }

        }

        //--------------受伤士兵数量
        int AllHurtArmNum = 0;
        // The hurt count is the sum of num over all cached hurt entries.
        Dictionary<int, BattalionModel.Hurt> hurCaches = XSingleton<BattalionModel>.Singleton.hurtInfoCaches;
        foreach (KeyValuePair<int, BattalionModel.Hurt> key in hurCaches)
        {
            AllHurtArmNum += key.Value.num;
        }

        // Lower slots 4–7 show soldier figures and slots 0–3 show hero figures, with captions from
        // the word table.
        ArmyDownItemArray[4].ResourceNum.text = AllFreeNum.ToString();//总数
        ArmyDownItemArray[5].ResourceNum.text = (AllFreeNum - TrainSoldierAllNum - AllHurtArmNum).ToString();//空闲数量
        ArmyDownItemArray[6].ResourceNum.text = TrainSoldierAllNum.ToString();//训练数量
        ArmyDownItemArray[7].ResourceNum.text = AllHurtArmNum.ToString();//受伤数量
        ArmyDownItemArray[4].ResourceName.text = CodeHelper.GetWord(100177);//军队语句
        ArmyDownItemArray[5].ResourceName.text = CodeHelper.GetWord(100178);//军队语句
        ArmyDownItemArray[6].ResourceName.text = CodeHelper.GetWord(100179);//军队语句
        ArmyDownItemArray[7].ResourceName.text = CodeHelper.GetWord(100180);//军队语句

        ArmyDownItemArray[0].ResourceName.text = CodeHelper.GetWord(100181);//军队语句
        ArmyDownItemArray[1].ResourceName.text = CodeHelper.GetWord(100182);//军队语句
        ArmyDownItemArray[2].ResourceName.text = CodeHelper.GetWord(100183);//军队语句
        ArmyDownItemArray[3].ResourceName.text = CodeHelper.GetWord(100184);//军队语句

        int heroAllNum = 0;
        int heroOutCityNum = 0;
        int heroInNeNum = 0;
        int heroGuildNpcNum = 0;
        // Called right before m_curHeroHaveList is read below; its return value is not used.
        XSingleton<HeroManager>.Singleton.GetHeroHaveList();
        Dictionary<int, TeamManager.Team> worldTeamInfo = XSingleton<TeamManager>.Singleton.WorldTeamInfo;
        if (worldTeamInfo != null)
        {
            // Only teams with key 5 or lower count. Within a team, a hero counts only when its
            // type is 7. A team in state 1 with armyState 0 adds its heroes to heroGuildNpcNum,
            // and one in state 12 with armyState 2 adds them to heroInNeNum.
            foreach (KeyValuePair<int, TeamManager.Team> keyWorld in worldTeamInfo)
            {
                if (keyWorld.Key <= 5)
                {
                    int heroNum = 0; //每一队里有几个英雄
                    foreach (KeyValuePair<int, HeroInfo> item in keyWorld.Value.heros)
                    {
                        if (item.Value.type == 7)
                        {
                            heroAllNum += 1;
                            heroNum += 1;
                        }
                    }
                    if (keyWorld.Value.state == 1 && keyWorld.Value.armyState == 0)//穿梭不算 蹲点算
                    {
                        heroGuildNpcNum += heroNum;
                    }
                    if (keyWorld.Value.state == 12 && keyWorld.Value.armyState == 2) //不是撤退,不是从终点撤退，不知道是从哪个点撤退
                    {
                        heroInNeNum += heroNum;
                    }
                }
            }
        }

        // Heroes in town = counted heroes minus both groups above. Example: 8 counted, 2 and 3
        // excluded gives 3.
        int lastHeroAllNum = heroAllNum - heroInNeNum - heroGuildNpcNum;
        Dictionary<int, TeamManager.Team> cityTeamInfo = XSingleton<TeamManager>.Singleton.CityTeamInfo;
        if (cityTeamInfo != null)
        {
            foreach (KeyValuePair<int, TeamManager.Team> keyCity in cityTeamInfo)
            {
                if (keyCity.Key <= 5)
                {
                    int heroNum = 0; //每一队里有几个英雄
                    foreach (KeyValuePair<int, HeroInfo> item in keyCity.Value.heros)
                    {
                        if (item.Value.type == 7)
                        {
                            heroNum += 1;
                        }
                    }

                    // Of the city teams, only key 5 feeds the number shown; lower keys are counted
                    // but never stored.
                    if (keyCity.Key == 5)
                    {
                        heroOutCityNum = heroNum;//5队就是出征
                    }
                }
            }
        }

        ArmyDownItemArray[0].ResourceNum.text = (XSingleton<HeroManager>.Singleton.m_curHeroHaveList.Count).ToString();//总数
        ArmyDownItemArray[1].ResourceNum.text = lastHeroAllNum.ToString();//在城
        ArmyDownItemArray[2].ResourceNum.text = heroOutCityNum.ToString();//出征
        ArmyDownItemArray[3].ResourceNum.text = heroInNeNum.ToString();//穿梭
        //------------按钮
        InjuryBtn.onClick.RemoveAllListeners();
        InjuryBtn.onClick.AddListener(InjuryBtnOnClick);
    }
    /// <exclude />
    void Transfer(EventData ev)
    {
        // On a job change the produce tab is rebuilt, but only while it is showing.
        if (NowShowPanelEnum == Enum_ShowTabPanelType.type5)
        {
            _ShowTabType(NowShowPanelEnum);
        }
    }
    /// <exclude />
    private void ResetProducePanel()
    {
        //---------------------道具生产部分
        ClearProduceItemObj();
        // Destroys the previous rows and the detail panel before the counter restarts, so the
        // sibling indexes start from an empty list.
        idxint = 0;

        //--------item1 当前生产的 置于最前端
        DataProductjob job = DataProductjob.getData(UIProduceManager.Instance().GetCurJob());
        // The current job goes first. Every other job follows in table order, skipping the one
        // whose id matches the current job.
        AddProduceItemByTable(job);
        //-------item2 其他工种
        List<DataProductjob> otherJobList = DataProductjob.getAllData();
        for (int i = 0; i < otherJobList.Count; i++)
        {
            if (UIProduceManager.Instance().GetCurJob() != otherJobList[i].getJob())
            {
                AddProduceItemByTable(otherJobList[i]);
            }
        }

        // Moves the container back to its origin after the rebuild.
        ProduceInsItemPatent.transform.localPosition = Vector3.zero;
    }
    /// <exclude />
    private void AddProduceItemByTable(DataProductjob data)
    {
        //-----------------Info
        GameObject infoTitle = GameObject.Instantiate(ProduceTitleItem);
        infoTitle.transform.parent = ProduceInsItemPatent.transform;
        infoTitle.transform.localScale = Vector3.one;
        infoTitle.transform.localPosition = Vector3.zero;
        infoTitle.transform.Find("Title").GetComponent<TextMeshProUGUI>().text = CodeHelper.GetWord(data.getName());
        GameObject nowProGo = infoTitle.transform.Find("NowPro").gameObject;
        GameObject ChangeBtnGo = infoTitle.transform.Find("ChangeBtn").gameObject;

        // The current job shows its "in production" mark instead of the change button.
        if (UIProduceManager.Instance().GetCurJob() == data.getJob())//已生产中
        {
            ChangeBtnGo.SetActive(false);
            nowProGo.SetActive(true);
        }
        else
        {
            ChangeBtnGo.SetActive(true);
            nowProGo.SetActive(false);
        }

        EventTriggerListener.Get(ChangeBtnGo).onClick = (GameObject _go) =>
        {
            // A change is refused while production is not idle or while a harmful city event is
            // active. Otherwise a confirm box shows the cost from entry 131, and the diamonds are
            // checked only when the player confirms.
            if (!UIProduceManager.Instance().GetCurrentProduceStatus().Equals(ProduceStatus.IDLE))
            {
                CodeHelper.SimpleTips(111311);
                return;
            }

            if (UIEventsManager.Instance().HasCityTriggerEventsHarm())
            {
                CodeHelper.SimpleTips(112020);
                return;
            }

            string sendstrTemple = CodeHelper.GetWord(111307);
            int needNum = DataValue.getData(131).getNum();
            string sendstr = string.Format(sendstrTemple, needNum);

            CodeHelper.Common2Tip(CodeHelper.GetWord(111333), sendstr, null, () =>
            {
                if (CodeHelper.GetDiamond() >= needNum)
                {
                    XSingleton<UIProduceMessage>.Singleton.CChangeProductReport(data.getJob());
                }
                else
                {
                    //-----普通提示
                    CodeHelper.SimpleTips(111309);
                }
            });
        };

        InfoItemObjList.Add(infoTitle);
        idxint += 1;


        //-----------------Bar
        List<int> iData = data.getSkill();
        Dictionary<int, List<UIProduceData>> dic = UIProduceManager.Instance().GetSkillPrimaryProduceDic();//code
        for (int i = 0; i < iData.Count; i++)
        {
            int skillID = iData[i];
            List<UIProduceData> childProList = dic[skillID];
            DataProductskill dp = DataProductskill.getData(skillID);

            GameObject g = GameObject.Instantiate(ProduceBarItem);
            g.transform.parent = ProduceInsItemPatent.transform;
            g.transform.localScale = Vector3.one;
            g.transform.localPosition = Vector3.zero;
            int lv = childProList[0].m_skilllevel;
            DataProductskilllevel dpl = DataProductskilllevel.getData(lv);
            float max = dpl.getMax();
            float divisor = childProList[0].m_skillexp;

            g.transform.Find("SkillNameLv").GetComponent<TextMeshProUGUI>().text = CodeHelper.GetWord(dp.getName()) + "  Lv." + lv;
            // Bar width scales 764 by experience / max: 250 of 1000 gives 191.
            g.transform.Find("BarImg").GetComponent<RectTransform>().sizeDelta = new Vector2(764 * divisor / max, 36);
            g.transform.Find("BarStr").GetComponent<TextMeshProUGUI>().text = divisor + "/" + max;

            GameObject CloseInfoBtn = g.transform.Find("CloseInfoBtn").gameObject;
            CloseInfoBtnList.Add(CloseInfoBtn);
            CloseInfoBtn.SetActive(false);
            idxint += 1;

            // Hides the shared detail panel and this bar's own close button.
            EventTriggerListener.Get(CloseInfoBtn).onClick = (GameObject _g) =>
            {
                if (_mProduceInfoItem)
                {
                    _mProduceInfoItem.SetActive(false);
                }
                CloseInfoBtn.SetActive(false);
            };

            // The value is copied into a loop-local variable so that each closure keeps the index
            // of its own bar, while idxint keeps counting.
            int infoIdx = idxint;
            // Clicking a bar shows any existing panel, swaps the visible close button to this
            // bar's, and then fills and places the panel for this skill.
            EventTriggerListener.Get(g).onClick = (GameObject _g) =>
            {
                if (_mProduceInfoItem)
                {
                    _mProduceInfoItem.SetActive(true);
                }
                for (int ij = 0; ij < CloseInfoBtnList.Count; ij++)
                {
                    CloseInfoBtnList[ij].SetActive(false);
                }

                CloseInfoBtn.SetActive(true);

                InitOneSkillInfoPfb(skillID, infoIdx);//顺便把InfoItem一并初始化了
            };
            InfoItemObjList.Add(g);
        }
    }
    /// <exclude />
    private void InitOneSkillInfoPfb(int skillID,int infoIdx)
    {
        // The shared panel is created on first use and otherwise reparented and refilled. z is
        // zeroed while x and y are kept.
        Dictionary<int, List<UIProduceData>> dic = UIProduceManager.Instance().GetSkillPrimaryProduceDic();//code
        List<UIProduceData> childProList = dic[skillID];
        DataProductskill dp = DataProductskill.getData(skillID);

        if (_mProduceInfoItem == null)
        {
            _mProduceInfoItem = GameObject.Instantiate(ProduceInfoItem);
        }
        _mProduceInfoItem.transform.parent = ProduceInsItemPatent.transform;
        _mProduceInfoItem.transform.localScale = Vector3.one;
        _mProduceInfoItem.transform.localPosition = new Vector3(_mProduceInfoItem.transform.localPosition.x, _mProduceInfoItem.transform.localPosition.y, 0);
        _mProduceInfoItem.transform.Find("SkillDes").GetComponent<Text>().text = CodeHelper.GetWord(dp.getDes());
        Transform ProduceItemGrid = _mProduceInfoItem.transform.Find("ProduceItemGrid");

        int productCount = _mProduceLittleItemList.Count;
        int needLoopCount = childProList.Count;

        // All pooled icons are hidden first. The loop below shows only as many as this skill has
        // entries, reusing pooled ones by index and creating the rest.
        for (int jj = 0; jj < _mProduceLittleItemList.Count; jj++)
        {
            _mProduceLittleItemList[jj].SetActive(false);
        }
       
        for (int ii = 0; ii < needLoopCount; ii++)
        {
            UIProduceData childpCode = childProList[ii];
            DataProductmenu productactivity = DataProductmenu.getData(childpCode.activity);

            GameObject _mProduceLittleItem = null;
            if (ii < productCount)
            {
                _mProduceLittleItem = _mProduceLittleItemList[ii];
            }
            else
            {
                _mProduceLittleItem = GameObject.Instantiate(ProduceLittleItem);
                _mProduceLittleItemList.Add(_mProduceLittleItem);
            }

            _mProduceLittleItem.SetActive(true);
            _mProduceLittleItem.transform.parent = ProduceItemGrid;
            _mProduceLittleItem.transform.localScale = Vector3.one;
            _mProduceLittleItem.transform.localPosition = new Vector3(_mProduceLittleItem.transform.localPosition.x, _mProduceLittleItem.transform.localPosition.y, 0);
            _mProduceLittleItem.transform.Find("Icon").GetComponent<Image>().sprite = null;
            _mProduceLittleItem.transform.Find("BG").GetComponent<Image>().sprite = null;

            int ItemID = productactivity.getId();
            int ItemType = productactivity.getType();
            dataInfo dataInfo = XSingleton<DataHelper>.Singleton.GetData(ItemType, ItemID);
            // A missing item returns from the whole method, not just this loop pass. The later
            // icons then stay hidden, and the resize and SetSiblingIndex below are skipped.
            if (dataInfo == null) {
                return;
            }
            AtlasHelper.SetTexture(_mProduceLittleItem.transform.Find("Icon").GetComponent<Image>(), dataInfo.icon);
            Image BGIcon = _mProduceLittleItem.transform.Find("BG").GetComponent<Image>();
            AtlasHelper.SetColorTexture(BGIcon, dataInfo.color);
            // _mProduceLittleItem, ItemType and ItemID are declared inside the loop, so each
            // tooltip anchors to its own icon and item.
            EventTriggerListener.Get(_mProduceLittleItem.transform.Find("BG").gameObject).onClick = (GameObject g) =>
            {
                XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(ItemType, ItemID, _mProduceLittleItem.transform);//跟换提示位置
            };
        }

        //因为表里面 会有空格没办法，所以人为算一下
        if (childProList.Count>0)
        {
            // Integer division gives the row count: 5 entries give 1 row and height 260; 6 give 2
            // rows and 440; 12 give 3 rows and 620.
            float ColumnCount = childProList.Count / 6 + 1;
            _mProduceInfoItem.GetComponent<RectTransform>().sizeDelta = new Vector2(1430, ColumnCount * 180 + 80);
        }
        
        _mProduceInfoItem.SetActive(true);
        // Inserts the panel at the index stored for the clicked bar, directly beneath that bar.
        _mProduceInfoItem.transform.SetSiblingIndex(infoIdx);
    }
    /// <exclude />
    private void ClearProduceItemObj()
    {
        // Objects are tested with the Unity truth check so that ones already destroyed are
        // skipped. Pooled icons are children of the detail panel, so they are gone once the panel
        // is destroyed.
        for (int i = 0; i < InfoItemObjList.Count; i++)
        {
            if (InfoItemObjList[i])
            {
                GameObject.DestroyImmediate(InfoItemObjList[i]);
            }
        }
        InfoItemObjList.Clear();


        if (_mProduceInfoItem)
        {
            GameObject.DestroyImmediate(_mProduceInfoItem);
        }
        _mProduceInfoItem = null;

        for (int k = 0; k < _mProduceLittleItemList.Count; k++)
        {
            if (_mProduceLittleItemList[k])
            {
                GameObject.DestroyImmediate(_mProduceLittleItemList[k]);
            }
        }
        _mProduceLittleItemList.Clear();

        // The close buttons belong to the destroyed bars, so only the list needs clearing.
        CloseInfoBtnList.Clear();
    }

    /// <exclude />
    void OpenWindowGoToTab(EventData ev)
    {
        // Ignored while inactive. A tabType of 0..4 selects tabs 1..5; any other value changes
        // nothing.
        if (Active)
        {
            int tabType = (int)ev.data;
            if (tabType == 0)
            {
                _ShowTabType(Enum_ShowTabPanelType.type1);
            }
            else if (tabType == 1)
            {
                _ShowTabType(Enum_ShowTabPanelType.type2);
            }
            else if (tabType == 2)
            {
                _ShowTabType(Enum_ShowTabPanelType.type3);
            }
            else if (tabType == 3)
            {
                _ShowTabType(Enum_ShowTabPanelType.type4);
            }
            else if (tabType == 4)
            {
                _ShowTabType(Enum_ShowTabPanelType.type5);
            }
        }
    }
}
