/*
 * A two-tab window for the building that GetMaxLevelBuild(1016) returns. One tab hosts a building
 * upgrade prefab, loaded on first use, plus the current and next level bonus and the skills that
 * level unlocks. The other tab shows four category page buttons, the progress of the tech being
 * researched, and a recycling scroll list for the tech tree. Init caches every UI reference and
 * reads the building data once. Enter selects the tech tab and subscribes the event and click
 * handlers, and Disable removes each of them again. Research progress is polled once a second from
 * TechManager by UpdateTime until the remaining time reaches zero.
 */
using SyvaTro;
using PrineLia.Effect;
using UnityEngine;
using UnityEngine.UI;
using SuperScrollView;
using System;
using System.Collections.Generic;
using TMPro;
using Gameplay;
using UnityEngine.Events;
using BRIRINIA;
using XLua;

/// <summary>
/// The XLua Hotfix attribute lets the methods of this class be patched from Lua at runtime.
/// </summary>
[Hotfix]
public class UI_Tech : BaseActivity
{
    //顶部文本TextMeshProUGUI
    private TextMeshProUGUI title;
    //tab按钮GameObject
    private GameObject tabBtn1;
    private GameObject tabBtn2;

    /// <summary>
    /// Selection highlights for the two tabs. TabBtn1 and TabBtn2 turn on the one for their own tab
    /// and turn off the other.
    /// </summary>
    private GameObject tabImage1;
    private GameObject tabImage2;

    private TextMeshProUGUI tabText1;
    private TextMeshProUGUI tabText2;

    /// <summary>
    /// The "content/back" button closes the whole window, while back (below) only leaves the tech
    /// tree.
    /// </summary>
    private GameObject close;
    //两个页(科技列表和科技树)
    private GameObject techList;
    private GameObject techTree;

    /// <summary>
    /// Panel shown while a research is running (techLevelUpId nonzero and time left).
    /// CloseTechPageByPage fills it and UpdateTime drives its slider.
    /// </summary>
    private GameObject have;
    private TextMeshProUGUI haveName;
    private Text haveTips;
    private Slider haveSlider;
    private TextMeshProUGUI haveSliderTip;
    private TextMeshProUGUI haveSliderTime;
    private GameObject haveSpeed;
    /// <summary>
    /// Full duration of the running research, read from DataTechgrow for the next level. UpdateTime
    /// divides the remaining time by this value.
    /// </summary>
    private float timeMax = 0f;

    /// <summary>
    /// Shown in place of have when no research is running.
    /// </summary>
    private GameObject nothave;
    private Text nothaveTips;

    //控件
    [SerializeField]
    private UI_TechPage classTechItem0;
    /// <summary>
    /// Four category buttons assigned in the Inspector. Init gives items 0 to 3 the page numbers 3,
    /// 4, 1 and 2, and CloseTechPageByPage uses the same mapping to highlight the page of the
    /// running research.
    /// </summary>
    [SerializeField]
    private UI_TechPage classTechItem1;
    [SerializeField]
    private UI_TechPage classTechItem2;
    [SerializeField]
    private UI_TechPage classTechItem3;
    /// <summary>
    /// Recycling scroll list for the tech tree, with one item per TechColumn of the open page.
    /// </summary>
    [SerializeField]
    private LoopListView2 techTreeLoopListView;
    /// <summary>
    /// Back button inside the tech tree page, found under techTree. It returns to the category
    /// list.
    /// </summary>
    private GameObject back;

    /// <summary>
    /// Current level bonus shown as a percentage, next to lifeUpTxt for the next level.
    /// </summary>
    private TextMeshProUGUI lifeTxt;
    private TextMeshProUGUI lifeUpTxt;
    private Text lifeTxt1;
    private Text lifeTxt2;
    /// <summary>
    /// Four skill slots. SetLvUp hides all of them, then shows each one that the current level
    /// unlocks.
    /// </summary>
    private GameObject Item1;
    private GameObject Item2;
    private GameObject Item3;
    private GameObject Item4;
    private Image skill1;
    private Image skill2;
    private Image skill3;
    private Image skill4;
    private TextMeshProUGUI skillText1;
    private TextMeshProUGUI skillText2;
    private TextMeshProUGUI skillText3;
    private TextMeshProUGUI skillText4;
    /// <summary>
    /// -1 matches the table value for "nothing unlocked". SetLvUp overwrites these only for slots
    /// that have an unlock.
    /// </summary>
    private int skillID1 = -1;
    private int skillID2 = -1;
    private int skillID3 = -1;
    private int skillID4 = -1;
    /// <summary>
    /// Cached once in Init. SetLvUp reads build.level each time it runs, while buildbasic and
    /// buildlevel keep the rows read in Init.
    /// </summary>
    private Build build;
    private DataBuildbasic buildbasic;
    private DataBuildlevel buildlevel;
    /// <summary>
    /// Upgrade panel that OpenBuildLevelUp creates under uplvPanel. It is null until the prefab
    /// load callback has run.
    /// </summary>
    private UI_BuildUpLv FarmlandUpLv;
    /// <summary>
    /// SetLvUp hides this when there is no next level row.
    /// </summary>
    private GameObject contentPart;
    /// <summary>
    /// uplvPanel is the parent for the loaded upgrade prefab; uplv is the whole upgrade tab, which
    /// the tab buttons toggle.
    /// </summary>
    private GameObject uplvPanel;
    private GameObject uplv;

    //tab当前标识
    private int tabId = -1;
    /// <summary>
    /// Guide arrow, loaded on first use by GuideForwardPlot. Item requests, list refreshes and
    /// leaving the tree set its animation state to 0.
    /// </summary>
    private GuideEffect guideBtnEffect;
    /// <summary>
    /// Set when the load starts, so a second GuideForwardPlot call made before the callback runs
    /// returns at once. After the load, the non-null guideBtnEffect takes the other branch.
    /// </summary>
    private bool isLoadGuideBtnEffect;

    /// <summary>
    /// 初始化
    /// </summary>
    public override void Init()
    {
        base.Init();
        // Init expects this building to exist, because build.mid is read on the next line.
        this.build = XSingleton<BuildManager>.Singleton.GetMaxLevelBuild(1016);
        this.buildbasic = DataBuildbasic.getData(this.build.mid);
        // Row for the current level, which OpenBuildLevelUp passes to the upgrade panel.
        this.buildlevel = DataBuildlevel.getData(this.build.mid, this.build.level);

        // Every lookup below is a path relative to root, so renaming or moving a child in the
        // prefab breaks the matching field.
        title = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "content/title");

        Transform tablist = root.Find("content/tablist");
        tabBtn1 = InterfaceHelper.FindChid(tablist, "tab1");
        tabBtn2 = InterfaceHelper.FindChid(tablist, "tab2");

        tabImage1 = InterfaceHelper.FindChid(tablist, "tab1/Image");
        tabImage2 = InterfaceHelper.FindChid(tablist, "tab2/Image");

        tabText1 = InterfaceHelper.GetComponent<TextMeshProUGUI>(tablist, "tab1/Text");
        tabText2 = InterfaceHelper.GetComponent<TextMeshProUGUI>(tablist, "tab2/Text");

        techList = InterfaceHelper.FindChid(root, "content/techlist");
        techTree = InterfaceHelper.FindChid(root, "content/techtree");

        close = InterfaceHelper.FindChid(root, "content/back");
        // Searched under techTree, not under root.
        back = InterfaceHelper.FindChid(techTree.transform, "back");

        have = InterfaceHelper.FindChid(techList.transform, "have");
        haveName = InterfaceHelper.GetComponent<TextMeshProUGUI>(have.transform, "name");
        haveTips = InterfaceHelper.GetComponent<Text>(have.transform, "tips");
        haveSlider = InterfaceHelper.GetComponent<Slider>(have.transform, "slider");
        haveSliderTip = InterfaceHelper.GetComponent<TextMeshProUGUI>(have.transform, "slider/bg/tip");
        haveSliderTime = InterfaceHelper.GetComponent<TextMeshProUGUI>(have.transform, "slider/bg/time");
        haveSpeed = InterfaceHelper.FindChid(have.transform, "speed");

        nothave = InterfaceHelper.FindChid(techList.transform, "nothave");
        nothaveTips = InterfaceHelper.GetComponent<Text>(nothave.transform, "Text");

        // GetWord turns numeric keys into localized text.
        title.text = CodeHelper.GetWord(110301);
        tabText1.text = CodeHelper.GetWord(110302);
        tabText2.text = CodeHelper.GetWord(110303);
        nothaveTips.text = CodeHelper.GetWord(110304);

        // 初始化按钮的文字
        classTechItem0.Init(3, CodeHelper.GetWord(110305), CodeHelper.GetWord(110306));
        classTechItem1.Init(4, CodeHelper.GetWord(110307), CodeHelper.GetWord(110308));
        classTechItem2.Init(1, CodeHelper.GetWord(110309), CodeHelper.GetWord(110310));
        classTechItem3.Init(2, CodeHelper.GetWord(110311), CodeHelper.GetWord(110312));
        // The list starts with TotalTechPageCount items. OpenTechPageByPage later sets the count
        // to the number of columns on the chosen page.
        techTreeLoopListView.InitListView((int)XSingleton<TechManager>.Singleton.TotalTechPageCount, TechTreeOnGetItemByIndex);

        contentPart = InterfaceHelper.FindChid(root, "content/upPanel/contentPart");
        lifeTxt1 = InterfaceHelper.GetComponent<Text>(contentPart.transform, "life/Text1");
        lifeTxt2 = InterfaceHelper.GetComponent<Text>(contentPart.transform, "skill/Text2");
        lifeTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(contentPart.transform, "life/upImage/whiteText");
        lifeUpTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(contentPart.transform, "life/upImage/greenText");
        // The skill grid is reached with Transform.Find, and the four slots below are looked up
        // from it.
        Transform grid = contentPart.transform.Find("skill/grid");
        Item1 = InterfaceHelper.FindChid(grid, "grayBg1");
        Item2 = InterfaceHelper.FindChid(grid, "grayBg2");
        Item3 = InterfaceHelper.FindChid(grid, "grayBg3");
        Item4 = InterfaceHelper.FindChid(grid, "grayBg4");
        skill1 = InterfaceHelper.GetComponent<Image>(grid, "grayBg1/icon");
        skill2 = InterfaceHelper.GetComponent<Image>(grid, "grayBg2/icon");
        skill3 = InterfaceHelper.GetComponent<Image>(grid, "grayBg3/icon");
        skill4 = InterfaceHelper.GetComponent<Image>(grid, "grayBg4/icon");
        skillText1 = InterfaceHelper.GetComponent<TextMeshProUGUI>(grid, "grayBg1/Text");
        skillText2 = InterfaceHelper.GetComponent<TextMeshProUGUI>(grid, "grayBg2/Text");
        skillText3 = InterfaceHelper.GetComponent<TextMeshProUGUI>(grid, "grayBg3/Text");
        skillText4 = InterfaceHelper.GetComponent<TextMeshProUGUI>(grid, "grayBg4/Text");
        uplvPanel = InterfaceHelper.FindChid(root, "content/upPanel/lvup");
        uplv = InterfaceHelper.FindChid(root, "content/upPanel");
        lifeTxt1.text = CodeHelper.GetWord(110322);
        lifeTxt2.text = CodeHelper.GetWord(110323);
    }

    /// <summary>
    /// 打开界面
    /// </summary>
    public override void Enter()
    {
        base.Enter();
        // Paired with Disable: the temporary day state is set and the city is hidden while the
        // window is open.
        DayNightEffect.SetTempDayState();
        CodeHelper.OpenOrCloseCity(false);

        // 打开界面时默认是当前科技
        TabBtn2();

        //监听翻页界面内容，和翻页按钮
        XSingleton<EventManager>.Singleton.Subscrib("ReceiveBuildUpLv", ReceiveBuildUpLv);
        // Each subscription and click handler added in Enter has a matching removal in Disable
        // with the same method, so adding one here needs a removal there.
        XSingleton<EventManager>.Singleton.Subscrib("OpenTechPageByPage", OpenTechPageByPage);
        XSingleton<EventManager>.Singleton.Subscrib("RefreshAllShownItem", RefreshAllShownItem);
        XSingleton<EventManager>.Singleton.Subscrib("CloseWindow", CloseWindow);
        //面板弹出
        XSingleton<EventManager>.Singleton.Subscrib("OpenWindowGotoTab", OpenWindowGoToTab);
        //treePanel关闭按钮回到主面板
        back.AddClickEvent(CloseTechPageByPage);
        //对主页按钮添加事件
        close.AddClickEvent(CloseWindow);
        tabBtn1.AddClickEvent(TabBtn1);
        tabBtn2.AddClickEvent(TabBtn2);
        // The speed-up button on the progress panel opens the speed-up dialog.
        haveSpeed.AddClickEvent(SpeedUp);
    }

    /// <summary>
    /// 关闭界面
    /// </summary>
    public override void Disable()
    {
        // Undoes the city and day-state changes made in Enter.
        base.Disable();
        CodeHelper.OpenOrCloseCity(true);
        DayNightEffect.BackTempDayState();

        //监听翻页界面内容，和翻页按钮
        XSingleton<EventManager>.Singleton.unSubscrib("ReceiveBuildUpLv", ReceiveBuildUpLv);
        XSingleton<EventManager>.Singleton.unSubscrib("OpenTechPageByPage", OpenTechPageByPage);
        XSingleton<EventManager>.Singleton.unSubscrib("RefreshAllShownItem", RefreshAllShownItem);
        XSingleton<EventManager>.Singleton.unSubscrib("CloseWindow", CloseWindow);
        XSingleton<EventManager>.Singleton.unSubscrib("OpenWindowGotoTab", OpenWindowGoToTab);
        back.RemoveClickEvent(CloseTechPageByPage);
        close.RemoveClickEvent(CloseWindow);
        tabBtn1.RemoveClickEvent(TabBtn1);
        tabBtn2.RemoveClickEvent(TabBtn2);
        haveSpeed.RemoveClickEvent(SpeedUp);
    }

    /// <summary>
    /// 关闭界面
    /// </summary>
    private void CloseWindow()
    {
        // Destroys this window by its name. The EventData overload lets a "CloseWindow" event
        // close it too.
        XSingleton<WindowManager>.Singleton.DestroyWindowByName(this.name);
    }

    /// <summary>
    /// 关闭界面通过事件
    /// </summary>
    /// <param name="ev"></param>
    private void CloseWindow(EventData ev)
    {
        // The event payload is ignored.
        CloseWindow();
    }

    /// <summary>
    /// 销魂界面
    /// </summary>
    public override void OnDestroy()
    {
        base.OnDestroy();
        // Setting tabId to -1 makes a pending upgrade prefab load in OpenBuildLevelUp skip
        // instantiation if it finishes after this point.
        tabId = -1;
    }

    /// <summary>
    /// tab按钮1事件
    /// </summary>
    private void TabBtn1()
    {
        // Checked first: when city queue 4 has a state above 1, a tip is shown and the current tab
        // stays selected.
        BuildQueue tmpQueue = XSingleton<BuildManager>.Singleton.GetCityQueueToCacheByKey(4);
        if (tmpQueue.state > 1)
        {
            CodeHelper.SimpleTips(110451);
            return;
        }

        // Clicking the already selected upgrade tab does nothing, so the panel is not
        // re-initialized.
        if (tabId == 0)
        {
            return;
        }
        tabId = 0;
        techList.SetActive(false);
        techTree.SetActive(false);
        uplv.SetActive(true);
        OpenBuildLevelUp();
        CodeHelper.SetTextColor(tabText1, Enum_LabelType.tableLabel);
        tabImage1.SetActive(true);
        CodeHelper.SetTextColor(tabText2, Enum_LabelType.tableLabel1);
        tabImage2.SetActive(false);
        // Refreshes the bonus texts and skill slots for the current building level.
        SetLvUp();
    }

    /// <summary>
    /// tab按钮2事件
    /// </summary>
    private void TabBtn2()
    {
        // Unlike TabBtn1, this has no early return. Each call shows the category list again
        // through CloseTechPageByPage, which refreshes the counts and the research progress, and
        // Enter relies on this to show that list on open.
        tabId = 1;
        CloseTechPageByPage();
        uplv.SetActive(false);
        CodeHelper.SetTextColor(tabText1, Enum_LabelType.tableLabel1);
        tabImage1.SetActive(false);
        CodeHelper.SetTextColor(tabText2, Enum_LabelType.tableLabel);
        tabImage2.SetActive(true);
    }

    /// <summary>
    /// 打开升级界面
    /// </summary>
    private void OpenBuildLevelUp()
    {
        // While FarmlandUpLv is null, each call starts a prefab load. Once it exists, later calls
        // only re-Init it with the cached building rows.
        if (FarmlandUpLv == null)
        {
            Util.LoadOneResource(CodeHelper.pUIWindowPath + "common/UI_BuildUpLv.prefab",
                (LoadFile file) =>
            {
                // tabId is -1 only after OnDestroy, and in that case the loaded prefab is not
                // instantiated.
                if (tabId != -1)
                {
                    GameObject pWindow = UnityEngine.Object.Instantiate((GameObject)file._Data) as GameObject;
                    Util.AddParent(uplvPanel.transform, pWindow.transform);
                    RectTransform beginItemT = InterfaceHelper.GetComponent<RectTransform>(pWindow);
                    // The prefab is placed at its parent's origin at unit scale, and a zero
                    // sizeDelta makes its rect exactly as large as its anchors span.
                    beginItemT.localPosition = Vector3.zero;
                    beginItemT.localScale = Vector3.one;
                    beginItemT.sizeDelta = Vector2.zero;
                    FarmlandUpLv = InterfaceHelper.GetComponent<UI_BuildUpLv>(pWindow.transform);
                    FarmlandUpLv.Init(this.build, this.buildbasic, this.buildlevel, this, 500);
                }
            });
        }
        else
        {
            FarmlandUpLv.Init(this.build, this.buildbasic, this.buildlevel, this, 500);
        }
    }

    /// <summary>
    /// 收到升级请求
    /// </summary>
    /// <param name="ev"></param>
    private void ReceiveBuildUpLv(EventData ev)
    {
        // Handler for the "ReceiveBuildUpLv" event. Only the bonus texts and skill slots are
        // refreshed; the upgrade panel is not re-initialized.
        SetLvUp();
    }

    /// <summary>
    /// 设置升级界面内容
    /// </summary>
    private void SetLvUp()
    {
        //隐藏研究所相关子物体
        Item1.SetActive(false);
        Item2.SetActive(false);
        Item3.SetActive(false);
        Item4.SetActive(false);
        //获取研究所当前等级
        DataTechbuild data = DataTechbuild.getData(this.build.level);
        lifeTxt.text = "" + data.getAdd() * 100 + "%";
        //获取下一等级
        DataTechbuild nextData = DataTechbuild.getData(this.build.level + 1);
        // A null next row means there is no higher level, so contentPart is hidden instead of
        // showing the next value.
        if (nextData != null)
        {
            //有下一级显示下一级效果
            lifeUpTxt.text = "" + nextData.getAdd() * 100 + "%";
        }
        else
        {
            //无下一级不显示
            contentPart.SetActive(false);
        }
        //获取研究所当前等级技解锁，并设置相关技能
        if (data.getOpen1() != -1)
        {
            // Slot 1 also decides whether the skill label lifeTxt2 is shown, whatever slots 2 to 4
            // hold.
            skillID1 = data.getOpen1();
            skill1.SetTexture(DataNormaltech.getData(skillID1).getIcon());
            skillText1.text = CodeHelper.GetWord(DataNormaltech.getData(skillID1).getName());
            Item1.SetActive(true);
            lifeTxt2.enabled = true;
        }
        else
        {
            lifeTxt2.enabled = false;
        }
        if (data.getOpen2() != -1)
        {
            // Slots 2 to 4 read the same level row again. A -1 leaves the slot hidden by the reset
            // at the top.
            skillID2 = DataTechbuild.getData(this.build.level).getOpen2();
            skill2.SetTexture(DataNormaltech.getData(skillID2).getIcon());
            skillText2.text = CodeHelper.GetWord(DataNormaltech.getData(skillID2).getName());
            Item2.SetActive(true);
        }
        if (data.getOpen3() != -1)
        {
            skillID3 = DataTechbuild.getData(this.build.level).getOpen3();
            skill3.SetTexture(DataNormaltech.getData(skillID3).getIcon());
            skillText3.text = CodeHelper.GetWord(DataNormaltech.getData(skillID3).getName());
            Item3.SetActive(true);
        }
        if (data.getOpen4() != -1)
        {
            skillID4 = DataTechbuild.getData(this.build.level).getOpen4();
            skill4.SetTexture(DataNormaltech.getData(skillID4).getIcon());
            skillText4.text = CodeHelper.GetWord(DataNormaltech.getData(skillID4).getName());
            Item4.SetActive(true);
        }
    }

    /// <summary>
    /// Pool中对item进行赋值
    /// </summary>
    /// <param name="listView"></param>
    /// <param name="index"></param>
    /// <returns></returns>
    private LoopListViewItem2 TechTreeOnGetItemByIndex(LoopListView2 listView, int index)
    {
        // LoopListView2 calls this whenever it needs an item, such as while scrolling, so each
        // request also stops the guide arrow.
        if (guideBtnEffect != null)
        {
            guideBtnEffect.SetGuideArrawAnimState(0);
        }
        // Bounds are checked against TotalTechPageCount, not against the column count of the open
        // page. Returning null tells the list there is no item at that index.
        if (index < 0 || index >= XSingleton<TechManager>.Singleton.TotalTechPageCount)
        {
            return null;
        }

        TechColumn tc = XSingleton<TechManager>.Singleton.GetTechColumnByIndex(index);
        if (tc == null) return null;

        // "item" is the name of the item prefab in the list. Items are pooled, so Init runs only
        // once per pooled instance (IsInitHandlerCalled), while SetItemData runs on every reuse.
        LoopListViewItem2 item = listView.NewListViewItem("item");
        ListItem6 itemScript = item.GetComponent<ListItem6>();

        if (item.IsInitHandlerCalled == false)
        {
            item.IsInitHandlerCalled = true;
            itemScript.Init();
        }
        itemScript.SetItemData(tc, index);
        return item;
    }

    /// <summary>
    /// 打开科技树界面，刷新到对应数据
    /// </summary>
    /// <param name="ev"></param>
    private void OpenTechPageByPage(EventData ev)
    {
        // The count is set to 0 first to clear the shown items. ev.data must be a boxed int page
        // index, which is stored on TechManager.techPageIndex.
        techTreeLoopListView.SetListItemCount(0,true);
        int techPageIndex = (int)ev.data;
        XSingleton<TechManager>.Singleton.techPageIndex = techPageIndex;
        List<TechColumn> list = XSingleton<TechManager>.Singleton.GetTechPageByPage(techPageIndex);
        // With no pages, the method returns after clearing, and the category list stays visible.
        if (XSingleton<TechManager>.Singleton.TotalTechPageCount <= 0) return;
        if (techTreeLoopListView.ItemTotalCount < 0) return;
        int count = list.Count;
        // Example: a page with 6 columns gives a list count of 6. RefreshAllShownItem then
        // rebuilds the visible items through TechTreeOnGetItemByIndex, and the category list is
        // swapped for the tree.
        techTreeLoopListView.SetListItemCount(count,true);
        techTreeLoopListView.RefreshAllShownItem();
        techList.SetActive(false);
        techTree.SetActive(true);
    }

    /// <summary>
    /// 刷新所有显示页面顺便关闭引导
    /// </summary>
    /// <param name="ev"></param>
    private void RefreshAllShownItem(EventData ev)
    {
        // Handler for the "RefreshAllShownItem" event. It stops the guide arrow and redraws the
        // visible tree items.
        if (guideBtnEffect != null)
        {
            guideBtnEffect.SetGuideArrawAnimState(0);
        }
        techTreeLoopListView.RefreshAllShownItem();
    }

    /// <summary>
    /// 关闭科技树，转到科技列表
    /// </summary>
    private void CloseTechPageByPage()
    {
        if (guideBtnEffect != null)
        {
            guideBtnEffect.SetGuideArrawAnimState(0);
        }

        techList.SetActive(true);
        techTree.SetActive(false);
        // Learned counts on the four category buttons are refreshed each time the list is shown.
        UpdateClassTechShowNum();
        // The progress panel is filled only when a tech id is set and time remains. Otherwise have
        // and nothave keep their current visibility.
        if(XSingleton<TechManager>.Singleton.techLevelUpId!=0&&XSingleton<TechManager>.Singleton.techLevelUpTime>0)
        {
            int nId= XSingleton<TechManager>.Singleton.techLevelUpId;
            // Duration of the level being researched, which is the tech's current level + 1.
            timeMax= DataTechgrow.getData(nId, XSingleton<TechManager>.Singleton.GetLevelByTechid(nId)+1).getTime();
            nothave.SetActive(false);
            have.SetActive(true);
            TechRow row = XSingleton<TechManager>.Singleton.GetTechRowByID(nId);
            haveName.text = row.name;
            haveTips.text = CodeHelper.GetWord(row.info.getDes());
            // Page numbers map to buttons as 1 to item2, 2 to item3, 3 to item0 and 4 to item1,
            // the same numbers given in Init.
            if (row.page == 1)
            {
                classTechItem2.UpdateGuangState(true);
            }
            else if (row.page == 2)
            {
                classTechItem3.UpdateGuangState(true);
            }
            else if (row.page == 3)
            {
                classTechItem0.UpdateGuangState(true);
            }
            else if (row.page == 4)
            {
                classTechItem1.UpdateGuangState(true);
            }
            // UpdateTime runs now and then every second. Repeated calls while research runs add
            // more repeats, and the single CancelInvoke in UpdateTime stops all of them.
            InvokeRepeating("UpdateTime", 0, 1);
        }
    }

    /// <summary>
    /// Opens the speed-up dialog. Its callback passes city queue 4, the same queue TabBtn1 checks,
    /// and the next level of the running tech.
    /// </summary>
    private void SpeedUp()
    {
        int id = XSingleton<TechManager>.Singleton.techLevelUpId;
        TechRow row = XSingleton<TechManager>.Singleton.GetTechRowByID(id);

        XSingleton<WindowManager>.Singleton.OpenDialog("city/UI_SpeedUpBuild", (varObj) =>
        {
            BuildQueue tmpQueue = XSingleton<BuildManager>.Singleton.GetCityQueueToCacheByKey(4);
            UI_SpeedUpBuild pWindow = (UI_SpeedUpBuild)varObj;
            pWindow.SetData(tmpQueue, XSingleton<TechManager>.Singleton.GetLevelByTechid(id) + 1);
        });
    }

    private void UpdateTime()
    {
        // Example: a timeMax of 600 with 150 remaining gives 0.25, so the slider shows 0.75 done.
        // When the remaining time is 0 or less, the list panel swaps back, all four highlights
        // clear and the repeat is cancelled.
        float timevalue = XSingleton<TechManager>.Singleton.techLevelUpTime/ timeMax;
        haveSliderTime.text = CodeHelper.ConvertTimeToHours(XSingleton<TechManager>.Singleton.techLevelUpTime);
        haveSlider.value = 1f-timevalue;
        if (XSingleton<TechManager>.Singleton.techLevelUpTime<=0)
        {
            nothave.SetActive(true);
            have.SetActive(false);
            classTechItem0.UpdateGuangState(false);
            classTechItem1.UpdateGuangState(false);
            classTechItem2.UpdateGuangState(false);
            classTechItem3.UpdateGuangState(false);
            CancelInvoke("UpdateTime");
        }
    }

    /// <summary>
    /// 整理类型已学科技
    /// </summary>
    private void UpdateClassTechShowNum()
    {
        // Each category button recomputes its own learned count.
        classTechItem0.UpdateNum();
        classTechItem1.UpdateNum();
        classTechItem2.UpdateNum();
        classTechItem3.UpdateNum();
    }

    /// <summary>
    /// 其他界面打开此页面并且跳转
    /// </summary>
    /// <param name="ev"></param>
    private void OpenWindowGoToTab(EventData ev)
    {
        // Handled only while the window is active. The payload is either ev.data as an int tab (0
        // for upgrade, 1 for tech) or ev.datas as [page index, tech id].
        if (Active)
        {
            // 选择默认tab    0
            if (ev.data != null)
            {
                int tabId = (int)ev.data;

                // Tab values other than 0 and 1 are ignored.
                switch (tabId)
                {
                    case 0:
                        TabBtn1();
                        break;
                    case 1:
                        TabBtn2();
                        break;
                }
            }
            else
            {
                // 选Tab 后面参数
                int tabId = (int)ev.datas[0];
                int techPageId = (int)ev.datas[1];

                // 跳转
                TechRow row = XSingleton<TechManager>.Singleton.GetTechRowByID(techPageId);
                if (row != null)
                {
                    this.OpenTechPageByPage(new EventData("OpenTechPageByPage", tabId));
                    // row.column counts from 1 while list indices count from 0, so column 3 is
                    // index 2. The child "row/icon" is then looked up, for example "2/icon" for
                    // row 2, and the arrow is placed only if the item is shown and has that child.
                    this.techTreeLoopListView.MovePanelToItemIndex(row.column-1, 0);
                    LoopListViewItem2 targetItem = techTreeLoopListView.GetShownItemByIndex(row.column-1);
                    if(targetItem!=null)
                    {
                        Transform parentTransform = targetItem.transform.Find(row.row+"/icon");
                        if(parentTransform!=null)
                        {
                            this.GuideForwardPlot(true,parentTransform);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// 引导
    /// </summary>
    /// <param name="isshow"></param>
    /// <param name="parent"></param>
    private void GuideForwardPlot(bool isshow, Transform parent)
    {
        // A show request sets animation state 2 on the arrow under parent, and a hide request sets
        // state 0.
        if(guideBtnEffect==null)
        {
            if(isLoadGuideBtnEffect)
            {
                return;
            }
            isLoadGuideBtnEffect = true;
            // The load callback uses isshow and parent from the call that started it.
            Util.LoadOneResource(CodeHelper.pGuideEffectPath + ".prefab",
            (LoadFile file) =>
            {
                GameObject newPrefab = UnityEngine.GameObject.Instantiate((GameObject)file._Data);
                // The arrow is first parented to the window with unit scale. When shown, it is
                // moved under the target icon with a zero local position so it sits on that icon.
                newPrefab.transform.parent = this.transform;
                newPrefab.transform.localScale = Vector3.one;
                GuideEffect newGuideEffect = newPrefab.GetComponent<GuideEffect>();
                newGuideEffect.Init(this);
                this.guideBtnEffect = newGuideEffect;
                if(isshow)
                {
                    guideBtnEffect.transform.parent = parent;
                    guideBtnEffect.transform.localPosition=Vector3.zero;
                    guideBtnEffect.SetGuideArrawAnimState(2);
                }
                else
                {
                    guideBtnEffect.SetGuideArrawAnimState(0);
                }
            });
        }
        else
        {
            if (isshow)
            {
                guideBtnEffect.transform.parent = parent;
                guideBtnEffect.transform.localPosition = Vector3.zero;
                guideBtnEffect.SetGuideArrawAnimState(2);
            }
            else
            {
                guideBtnEffect.SetGuideArrawAnimState(0);
            }
        }
    }
}
