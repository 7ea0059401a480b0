/*
 * Shows a three-tab window for daily tasks, achievements and biography: it switches which child
 * panel is visible, highlights the chosen tab and refreshes red-dot badges from TaskManager
 * counts. Init caches the child objects and must run before Enter, which hooks up the click
 * handlers, sets the localized text and selects the first tab. A static instance is set in Init
 * and cleared in OnDestroy so other code can call the Refresh methods. Each Refresh method
 * re-initializes a panel, recomputes the badges and queues a reward popup built from
 * TaskManager.rewardID. Closing shows the map and city views again, which Enter had hidden, and
 * destroys the window by name.
 */
using DG.Tweening.Plugins.Core.PathCore;
using SyvaTro;
using BRIRINIA;
using System.Collections.Generic;
using System.Reflection.Emit;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class UI_TaskDailyAndAchievement : BaseActivity
{
    /// <summary>
    /// Null before Init runs and again after OnDestroy, so callers of Instance() must handle null.
    /// </summary>
    private static UI_TaskDailyAndAchievement _instance = null;

    private TextMeshProUGUI title;

    private TextMeshProUGUI tabTxt1;

    private TextMeshProUGUI tabTxt2;

    private TextMeshProUGUI tabTxt3;

    private GameObject tab1;

    private GameObject tab2;

    private GameObject tab3;

    private GameObject tabImg1;

    private GameObject tabImg2;

    private GameObject tabImg3;

    private GameObject daily;

    private GameObject achievement;
    
    private GameObject biography;

    private GameObject blackBtn;

    private UI_TaskDaily taskDaily;

    private UI_TaskAchievement taskAchievement;

    private UI_TaskBiography taskBiography;

    /// <summary>
    /// -1 means no tab is selected yet, so the first SetTab(0) is not skipped by the same-id early
    /// return in SetTab; OnDestroy resets it to -1.
    /// </summary>
    private int tabId = -1;
    
    public UI_TaskDailyAndAchievement()
    {
    }

    public static UI_TaskDailyAndAchievement Instance()
    {
        return _instance;
    }

    public override void Init()
    {
        base.Init();
        // Published here rather than in Enter, so Instance() is usable as soon as the child
        // objects are cached.
        _instance = this;
        blackBtn = InterfaceHelper.FindChid(root, "content/back");
        title = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "content/title");
        tab1 = InterfaceHelper.FindChid(root, "content/tabList/tab1");
        tab2 = InterfaceHelper.FindChid(root, "content/tabList/tab2");
        tab3 = InterfaceHelper.FindChid(root, "content/tabList/tab3");
        tabImg1 = InterfaceHelper.FindChid(tab1.transform, "Image");
        tabImg2 = InterfaceHelper.FindChid(tab2.transform, "Image");
        tabImg3 = InterfaceHelper.FindChid(tab3.transform, "Image");
        tabTxt1 = InterfaceHelper.GetComponent<TextMeshProUGUI>(tab1.transform, "Text");
        tabTxt2 = InterfaceHelper.GetComponent<TextMeshProUGUI>(tab2.transform, "Text");
        tabTxt3 = InterfaceHelper.GetComponent<TextMeshProUGUI>(tab3.transform, "Text");
        daily = InterfaceHelper.FindChid(root, "content/ParentUI_DailyPanel");
        achievement = InterfaceHelper.FindChid(root, "content/ParentUI_AchievementPanel");
        biography = InterfaceHelper.FindChid(root, "content/ParentUI_BiographyPanel");
        // The biography panel is fetched and initialized once here; the daily and achievement
        // panels are instead fetched and initialized each time their tab is selected.
        taskBiography = InterfaceHelper.GetComponent<UI_TaskBiography>(biography.transform);
        taskBiography.Init();
        // Badges are computed once before the window is entered, then again by each Refresh
        // method.
        InitRedPoint();
    }

    public override void Enter()
    {
        base.Enter();
        // Hidden while this window is open; closeHandler and the card's Jump show them again.
        CodeHelper.OpenOrCloseMap(false);
        CodeHelper.OpenOrCloseCity(false);
        ExtensionUtil.AddClickEvent(blackBtn, closeHandler);
        ExtensionUtil.AddClickEvent(tab1, tabHandler);
        ExtensionUtil.AddClickEvent(tab2, tabHandler);
        ExtensionUtil.AddClickEvent(tab3, tabHandler);
        //语言替换
        title.text = CodeHelper.GetWord(107001);
        tabTxt1.text = CodeHelper.GetWord(107002);
        tabTxt2.text = CodeHelper.GetWord(107004);
        tabTxt3.text = CodeHelper.GetWord(95011);
        // If tabId is already 0 from an earlier Enter on the same instance, this returns early and
        // leaves the daily panel as it is.
        SetTab(0);
    }

    /// <summary>
    /// Maps the pressed object's name to a tab index, "tab1"→0, "tab2"→1, "tab3"→2; other names do
    /// nothing. The cast assumes a pointer event.
    /// </summary>
    private void tabHandler(BaseEventData evt)
    {
        PointerEventData e = (PointerEventData)evt;

        if (e.pointerPress.name == "tab1")
        {
            SetTab(0);
        }
        else if (e.pointerPress.name == "tab2")
        {
            SetTab(1);
        }
        else if (e.pointerPress.name == "tab3")
        {
            SetTab(2);
        }
    }

    /// <summary>
    /// Does nothing if id is already selected. Otherwise the selected label gets tableLabel and the
    /// others get tableLabel1, and only the matching underline image and panel are active. An id
    /// outside 0–2 still updates tabId but changes nothing on screen.
    /// </summary>
    private void SetTab(int id)
    {
        if (tabId == id)
        {
            return;
        }

        tabId = id;

        if (id == 0)
        {
            CodeHelper.SetTextColor(tabTxt1, Enum_LabelType.tableLabel);
            CodeHelper.SetTextColor(tabTxt2, Enum_LabelType.tableLabel1);
            CodeHelper.SetTextColor(tabTxt3, Enum_LabelType.tableLabel1);
            tabImg1.SetActive(true);
            tabImg2.SetActive(false);
            tabImg3.SetActive(false);
            daily.SetActive(true);
            achievement.SetActive(false);
            biography.SetActive(false);
            // Called on every switch to this tab, so the daily list is rebuilt each time it is
            // shown.
            taskDaily = InterfaceHelper.GetComponent<UI_TaskDaily>(daily.transform);
            taskDaily.Init();
        }
        else if (id == 1)
        {
            CodeHelper.SetTextColor(tabTxt1, Enum_LabelType.tableLabel1);
            CodeHelper.SetTextColor(tabTxt2, Enum_LabelType.tableLabel);
            CodeHelper.SetTextColor(tabTxt3, Enum_LabelType.tableLabel1);
            tabImg1.SetActive(false);
            tabImg2.SetActive(true);
            tabImg3.SetActive(false);
            daily.SetActive(false);
            achievement.SetActive(true);
            biography.SetActive(false);
            taskAchievement = InterfaceHelper.GetComponent<UI_TaskAchievement>(achievement.transform);
            taskAchievement.Init();
        }
        else if (id == 2)
        {
            CodeHelper.SetTextColor(tabTxt1, Enum_LabelType.tableLabel1);
            CodeHelper.SetTextColor(tabTxt2, Enum_LabelType.tableLabel1);
            CodeHelper.SetTextColor(tabTxt3, Enum_LabelType.tableLabel);
            tabImg1.SetActive(false);
            tabImg2.SetActive(false);
            tabImg3.SetActive(true);
            daily.SetActive(false);
            achievement.SetActive(false);
            biography.SetActive(true);
            // Open rather than Init, because Init already ran once for this panel in the window's
            // Init.
            taskBiography.Open();
        }
    }

    /// <summary>
    /// Rebuilds the daily panel whatever tab is showing, then updates the badges and shows the
    /// reward for the task just completed.
    /// </summary>
    public void RefreshDailyTask()
    {
        taskDaily = InterfaceHelper.GetComponent<UI_TaskDaily>(daily.transform);
        taskDaily.Init();
        InitRedPoint();
        RewardTip();
    }

    public void RefreshAchieveTask()
    {
        taskAchievement = InterfaceHelper.GetComponent<UI_TaskAchievement>(achievement.transform);
        taskAchievement.Init();
        InitRedPoint();
        RewardTip();
    }

    /// <summary>
    /// Calls pressent on the daily panel instead of a full Init, then updates the badges and the
    /// reward popup as the other Refresh methods do.
    /// </summary>
    public void RefreshActiveAward()
    {
        taskDaily = InterfaceHelper.GetComponent<UI_TaskDaily>(daily.transform);
        taskDaily.pressent();
        InitRedPoint();
        RewardTip();
    }

    //红点
    public void InitRedPoint()
    {
        // One offset, filled by GetCommonOffset(1, ...), is shared by all three badges.
        Vector3 v = Vector3.zero;
        RedPointTip.GetCommonOffset(1, ref v);
        // For each tab, a positive count shows a badge with that count; zero or less removes any
        // existing badge.
        if (XSingleton<TaskManager>.Singleton.DailyQuestRedPoint() > 0)
        {
            RedPointTip.ShowRedPointTip(tab1.transform, v, XSingleton<TaskManager>.Singleton.DailyQuestRedPoint(), 1f);
        }
        else
        {
            RedPointTip.RemoveRedPointTip(tab1.transform);
        }

        if (XSingleton<TaskManager>.Singleton.AchievementQuestRedPoint() > 0)
        {
            RedPointTip.ShowRedPointTip(tab2.transform, v, XSingleton<TaskManager>.Singleton.AchievementQuestRedPoint(), 1f);
        }
        else
        {
            RedPointTip.RemoveRedPointTip(tab2.transform);
        }
        if (XSingleton<TaskManager>.Singleton.BiographyRedPoint() > 0)
        {
            RedPointTip.ShowRedPointTip(tab3.transform, v, XSingleton<TaskManager>.Singleton.BiographyRedPoint(), 1f);
        }
        else
        {
            RedPointTip.RemoveRedPointTip(tab3.transform);
        }
    }

    //弹出任务奖励
    private void RewardTip()
    {
        // rewardID is the value the task card stored when its claim button was pressed. Each drop
        // entry becomes one RewardItemInfo, so an empty drop list queues an empty list.
        List<DataDrop> dataDrop = XSingleton<DataHelper>.Singleton.GetDrop(XSingleton<TaskManager>.Singleton.rewardID);
        List<RewardItemInfo> rewardItemInfoList = new List<RewardItemInfo>();
        for (int i = 0; i < dataDrop.Count; i++)
        {
            RewardItemInfo rewardItemInfo = new RewardItemInfo();
            rewardItemInfo.id = dataDrop[i].getItem();
            rewardItemInfo.num = dataDrop[i].getNum();
            rewardItemInfo.ItemType = dataDrop[i].getType();
            rewardItemInfoList.Add(rewardItemInfo);
        }

        XSingleton<UI_RewardTipModel>.Singleton.AddOnceRewardInfoList(rewardItemInfoList, null);
    }

    private void closeHandler(BaseEventData evt)
    {
        // Reverses the map and city hiding done in Enter before the window is destroyed.
        CodeHelper.OpenOrCloseMap(true);
        CodeHelper.OpenOrCloseCity(true);
        XSingleton<WindowManager>.Singleton.DestroyWindowByName(name);
    }

    public override void Disable()
    {
        base.Disable();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        // Resetting to -1 means the next Enter's SetTab(0) is not skipped.
        tabId = -1;
        // Unhooks the same handlers Enter added, and removes the badges InitRedPoint placed on the
        // tabs.
        ExtensionUtil.removeClickEvent(blackBtn, closeHandler);
        ExtensionUtil.removeClickEvent(tab1, tabHandler);
        ExtensionUtil.removeClickEvent(tab2, tabHandler);
        ExtensionUtil.removeClickEvent(tab3, tabHandler);
        RedPointTip.RemoveRedPointTip(tab1.transform);
        RedPointTip.RemoveRedPointTip(tab2.transform);
        RedPointTip.RemoveRedPointTip(tab3.transform);
        _instance = null;
    }
    public override void Tick(float deltaTime)
    {

    }
}
