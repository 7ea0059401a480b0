/*
 * Drives a building's store window, which has two tabs: an upgrade view (id 0) and a main view
 * listing per-resource storage (id 1). InitBuild stores the building and its basic and level
 * config rows. Tab clicks, the "OpenWindowGotoTab" event and InitBuild all route through SetTab,
 * which toggles the panels and initializes UI_StoreMain, UI_BuildUpLv or UI_StoreUpLvInfo with
 * that shared build data. A "ReceiveBuildUpLv" event reloads the data after an upgrade. tabId is
 * reset to -1 on close, disable and destroy, so the next SetTab call with 0 or 1 redraws.
 */
using UnityEngine;
using Gameplay;
using DG.Tweening;
using UnityEngine.UI;
using BRIRINIA;
using TMPro;
using SyvaTro;
using PrineLia.Effect;
using UnityEngine.EventSystems;
using XLua;

[Hotfix]
[LuaCallCSharp]
public class UI_Store : BaseActivity
{
    //tag
    GameObject tab1, tab2, tabImg1, tabImg2;
    //save
    Build build;
    DataBuildbasic buildbasic;
    DataBuildlevel buildlevel;
    GameObject main, uplv, uplvInfo, uplvPanel;
    UI_BuildUpLv buildUpLv;
    UI_StoreUpLvInfo storeUpLvInfo;
    Button close;
    TextMeshProUGUI listText1, listText2;
    //state
    int tabId = -1;

    /// <summary>
    /// Stores the building and its config rows, then opens the main tab (1). tabId is -1 before
    /// first use and after a close, so this redraws on a fresh open even if tab 1 was last shown.
    /// </summary>
    [DoNotToLua]
    public void InitBuild(Build b)
    {
        build = b;
        buildbasic = DataBuildbasic.getData(build.mid);
        buildlevel = DataBuildlevel.getData(build.mid, build.level);
        SetTab(1);
    }

    /// <summary>
    /// 界面初始化
    /// </summary>
    public override void Init()
    {
        base.Init();
        // The "ReceiveBuildUpLv" subscription is made here; RemoveEvt undoes it in Disable,
        // OnDestroy and CloseWindow.
        InitEvt();

        tab1 = InterfaceHelper.FindChid(root, "content/tabList/tab1");
        tab2 = InterfaceHelper.FindChid(root, "content/tabList/tab2");
        tabImg1 = InterfaceHelper.FindChid(root, "content/tabList/tab1/Image");
        tabImg2 = InterfaceHelper.FindChid(root, "content/tabList/tab2/Image");
        main = InterfaceHelper.FindChid(root, "content/main");
        uplv = InterfaceHelper.FindChid(root, "content/uplv");
        uplvPanel = InterfaceHelper.FindChid(root, "content/uplv/uplvpanel");
        uplvInfo = InterfaceHelper.FindChid(root, "content/uplv/upLvInfo");
        close = InterfaceHelper.GetComponent<Button>(root, "content/back");

        // Both tabs share tabHandler, which tells them apart by the pressed object's name, so the
        // objects must keep the names tab1 and tab2.
        tab1.AddClickEvent(tabHandler);
        tab2.AddClickEvent(tabHandler);
        close.onClick.AddListener(CloseWindow);


        listText1 = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "content/tabList/tab1/Text");
        listText2 = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "content/tabList/tab2/Text");
    }

    /// <summary>
    /// 界面打开
    /// </summary>
    public override void Enter()
    {
        base.Enter();
        // The temporary day state is undone in Hiding; the map and city hidden here are shown
        // again in CloseWindow.
        DayNightEffect.SetTempDayState();
        // Subscribed on every Enter and removed again in Disable and OnDestroy.
        XSingleton<EventManager>.Singleton.Subscrib("OpenWindowGotoTab",OpenWindowGoToTab);
        XSingleton<EventManager>.Singleton.Subscrib("CloseWindow", closeHander);
        CodeHelper.OpenOrCloseMap(false);
        CodeHelper.OpenOrCloseCity(false);
    }

    public override void Hiding()
    {
        DayNightEffect.BackTempDayState();
    }

    /// <summary>
    /// 界面關閉
    /// </summary>
    public override void Disable()
    {
        base.Disable();
        // Resetting tabId makes SetTab rebuild the view on the next open, and makes a
        // still-pending prefab load skip its setup.
        tabId = -1;
        RemoveEvt();
        XSingleton<EventManager>.Singleton.unSubscrib("OpenWindowGotoTab", OpenWindowGoToTab);
        XSingleton<EventManager>.Singleton.unSubscrib("CloseWindow", closeHander);
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        tabId = -1;
        RemoveEvt();
        XSingleton<EventManager>.Singleton.unSubscrib("OpenWindowGotoTab", OpenWindowGoToTab);
        XSingleton<EventManager>.Singleton.unSubscrib("CloseWindow", closeHander);
    }

    /// <summary>
    /// tab点击控制
    /// </summary>
    void tabHandler(BaseEventData evt)
    {
        PointerEventData ded = (PointerEventData)evt;
        // tab1 maps to id 0 (upgrade view) and tab2 to id 1 (main view); any other name is
        // ignored.
        if (ded.pointerPress.name == "tab1")
        {
            SetTab(0);
        }
        else if (ded.pointerPress.name == "tab2")
        {
            SetTab(1);
        }
    }

    /// <summary>
    /// 初始化监听
    /// </summary>
    void InitEvt()
    {
        XSingleton<EventManager>.Singleton.Subscrib("ReceiveBuildUpLv", ReceiveBuildUpLv);
    }

    void RemoveEvt()
    {
        XSingleton<EventManager>.Singleton.unSubscrib("ReceiveBuildUpLv", ReceiveBuildUpLv);
    }

    void ReceiveBuildUpLv(EventData ev)
    {
        // Fetches the refreshed building by its id rather than reusing the held object, then
        // re-reads its config rows so the level-dependent data matches the new level.
        BuildQueue bq = XSingleton<BuildManager>.Singleton.GetCityQueueToCacheByID(build.id);
        Build newBuild = XSingleton<BuildManager>.Singleton.GetOneBuild(build.id);

        // With no queue entry for this building, its instance is told to update its shown time for
        // the current level with 0.
        if (bq == null)
        {
            newBuild.instance.UpdateShowTime(newBuild.level, 0, bq);
        }
        build = newBuild;
        buildbasic = DataBuildbasic.getData(build.mid);
        buildlevel = DataBuildlevel.getData(build.mid, build.level);
        // storeUpLvInfo exists only after tab 0 has been opened once; UI_BuildUpLv is not
        // refreshed here.
        if (storeUpLvInfo != null)
            storeUpLvInfo.Init(build, buildbasic, buildlevel);
    }

    void SetTab(int id)
    {
        // Re-selecting the tab already shown does nothing.
        if (tabId == id)
            return;
        tabId = id;
        if (id == 0)
        {
            // The two labels swap styles so the active tab uses tableLabel and the other uses
            // tableLabel1.
            CodeHelper.SetTextColor(listText1, CodeHelper.GetWord(95019), Enum_LabelType.tableLabel);
            CodeHelper.SetTextColor(listText2, CodeHelper.GetWord(30013), Enum_LabelType.tableLabel1);
            tabImg1.SetActive(true);
            tabImg2.SetActive(false);
            main.SetActive(false);
            uplv.SetActive(true);
            if (buildUpLv == null)
            {
                // The upgrade panel prefab is loaded asynchronously on first use, while
                // storeUpLvInfo below is set up right away, before the load returns.
                Util.LoadOneResource("Assets/ori_make/panels/common/UI_BuildUpLv.prefab", (file) =>
                {
                    // Skips setup if the window was closed (tabId reset to -1) before the load
                    // finished.
                    if (tabId == -1)
                        return;
                    
                    GameObject tmpObj = GameObject.Instantiate((GameObject)file._Data);
                    Util.AddParent(uplvPanel.transform, tmpObj.transform);
                    RectTransform tmpTrans = InterfaceHelper.GetComponent<RectTransform>(tmpObj);
                    tmpTrans.localPosition = Vector3.zero;
                    tmpTrans.localScale = Vector3.one;
                    // Resets position, scale and size offset so the instance sits at its new
                    // parent's origin.
                    tmpTrans.sizeDelta = Vector2.zero;
                    buildUpLv = InterfaceHelper.GetComponent<UI_BuildUpLv>(tmpObj.transform);
                    buildUpLv.Init(build, buildbasic, buildlevel, this, 415f);
                }, null);
                storeUpLvInfo = InterfaceHelper.GetComponent<UI_StoreUpLvInfo>(uplvInfo);
                storeUpLvInfo.Init(build,buildbasic,buildlevel);
            }
            else
            {
                buildUpLv.Init(build, buildbasic, buildlevel, this, 415f);
                storeUpLvInfo.Init(build, buildbasic, buildlevel);
            }
        }
        else if (id == 1)
        {
            CodeHelper.SetTextColor(listText1, CodeHelper.GetWord(95019), Enum_LabelType.tableLabel1);
            CodeHelper.SetTextColor(listText2, CodeHelper.GetWord(30013), Enum_LabelType.tableLabel);
            tabImg1.SetActive(false);
            tabImg2.SetActive(true);
            main.SetActive(true);
            uplv.SetActive(false);
            // UI_StoreMain is fetched and re-initialized on every switch to this tab, with this
            // window passed as its parent.
            UI_StoreMain uiStoreMain = InterfaceHelper.GetComponent<UI_StoreMain>(main.transform);
            uiStoreMain.Init(build, buildbasic, buildlevel,this.GetComponent<UI_Store>());
        }
    }

    void closeHander(EventData ev)
    {
        CloseWindow();
    }

    /// <summary>
    /// 关闭界面
    /// </summary>
    public void CloseWindow()
    {
        // tabId is reset first so a pending load callback skips its work; then the map and city
        // are shown again, the upgrade subscription is dropped and WindowManager destroys this
        // window by name.
        tabId = -1;
        CodeHelper.OpenOrCloseMap(true);
        CodeHelper.OpenOrCloseCity(true);
        RemoveEvt();
        XSingleton<WindowManager>.Singleton.DestroyWindowByName(this.name);
    }

    /// <summary>
    /// 打开界面并切换tab
    /// </summary>
    void OpenWindowGoToTab(EventData ev)
    {
        // Acts only while the window is active; ev.data must hold a boxed int tab id, otherwise
        // the cast throws.
        if (Active)
        {
            int id = (int)ev.data;
            SetTab(id);
        }
    }
}
