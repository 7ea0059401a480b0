/*
 * Runs the embassy window, which has two tabs: level-up (tab 0) and embassy info (tab 1). Enter
 * hides the map and city, registers the network events on UI_EmbassyModel, sends CGetEmbassyInfo,
 * and subscribes to three events; OnDestroy removes those subscriptions and clears the static
 * instance. The SGetEmbassyInfo reply arrives through EmbassyInfo, which stores it and opens the
 * info tab, unless an earlier "OpenWindowGotoTab" event with id 0 has already switched to
 * level-up. tabId records the shown tab, so clicks on the current tab are ignored.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using PrineLia;
using BRIRINIA;
using Google.Protobuf;
using network.socket;
using Gameplay;
using SyvaTro;
using PrineLia.Effect;
using Google.Protobuf.Collections;
using UnityEngine.Events;
using TMPro;
using Org.Star.Io.Protobuf;

/// <summary>
/// UI_使馆界面
/// </summary>
public class UI_Embassy : BaseActivity
{
    #region 基本参数

    /// <summary>
    /// Returns the window set in Init; it is null before Init and after OnDestroy.
    /// </summary>
    public static UI_Embassy Instance()
    {
        return _instance;
    }
    private static UI_Embassy _instance = null;

    private DataBuildbasic buildbasic;
    private DataBuildlevel buildlevel;
    private Build build;

    #endregion

    #region 组件变量

    private GameObject backBtn;
    private GameObject tab1;
    private GameObject tab2;
    private GameObject tabImg1;
    private GameObject tabImg2;

    private GameObject UpLv;
    private GameObject Info;
    private GameObject uplvPanel;
    private GameObject uplvInfo;

    private TextMeshProUGUI title;
    private TextMeshProUGUI tabTxt1;
    private TextMeshProUGUI tabTxt2;
    private TextMeshProUGUI lvupNow1;
    private TextMeshProUGUI lvupNow2;
    private TextMeshProUGUI lvup1;
    private TextMeshProUGUI lvup2;

    private Text upLvTxt1;
    private Text upLvTxt2;

    private UI_BuildUpLv FarmlandUpLv;

    #endregion

    private SGetEmbassyInfo embassyInfo;

    /// <summary>
    /// -1 means no tab is shown; 0 is level-up and 1 is info.
    /// </summary>
    private int tabId = -1;

    /// <summary>
    /// Set by OpenWindowGoToTab for tab 0 and consumed by the next EmbassyInfo call, so that reply
    /// does not override the level-up tab.
    /// </summary>
    private bool isDirectlyOpenLevelUp = false;

    #region 基本方法

    /// <summary>
    /// 刷新数据
    /// </summary>
    /// <param name="b"></param>
    public void InitBuild(Build b)
    {
        build      = b;
        buildbasic = DataBuildbasic.getData(build.mid);       
        buildlevel = DataBuildlevel.getData(build.mid, build.level);

        InitShowData();
    }

    /// <summary>
    /// 初始化
    /// </summary>
    public override void Init()
    {
        base.Init();

        // Published here so outside callers and the prefab-load callback in SetTab can reach the
        // live window.
        _instance = this;

        backBtn  = InterfaceHelper.FindChid(root, "blackBtn");
        UpLv     = InterfaceHelper.FindChid(root, "bg/upLvPanel");
        Info     = InterfaceHelper.FindChid(root, "bg/infoPanel");

        uplvPanel = InterfaceHelper.FindChid(root, "bg/upLvPanel/uplvpanel");
        title = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/title");

        tab1     = InterfaceHelper.FindChid(root, "bg/tabList/tab1");
        tab2     = InterfaceHelper.FindChid(root, "bg/tabList/tab2");
        tabImg1  = InterfaceHelper.FindChid(tab1.transform, "Image");
        tabImg2  = InterfaceHelper.FindChid(tab2.transform, "Image");
        tabTxt1  = InterfaceHelper.GetComponent<TextMeshProUGUI>(tab1.transform, "Text");
        tabTxt2  = InterfaceHelper.GetComponent<TextMeshProUGUI>(tab2.transform, "Text"); 

        uplvInfo = InterfaceHelper.FindChid(root, "bg/upLvPanel/content");
        lvupNow1  = InterfaceHelper.GetComponent<TextMeshProUGUI>(uplvInfo.transform, "upList/contentBg/whiteText");
        lvupNow2  = InterfaceHelper.GetComponent<TextMeshProUGUI>(uplvInfo.transform, "downList/contentBg/whiteText");
        lvup1    = InterfaceHelper.GetComponent<TextMeshProUGUI>(uplvInfo.transform, "upList/contentBg/greenText");
        lvup2    = InterfaceHelper.GetComponent<TextMeshProUGUI>(uplvInfo.transform, "downList/contentBg/greenText");

        upLvTxt1 = InterfaceHelper.GetComponent<Text>(uplvInfo.transform, "upList/Text");
        upLvTxt2 = InterfaceHelper.GetComponent<Text>(uplvInfo.transform, "downList/Text");  

        // Static labels are filled once from word ids.
        upLvTxt1.text  = CodeHelper.GetWord(110102);
        upLvTxt2.text  = CodeHelper.GetWord(110103);
        tabTxt1.text   = CodeHelper.GetWord(95019);
        tabTxt2.text   = CodeHelper.GetWord(110101);

        // Both tabs share one handler, which tells them apart by GameObject name.
        tab1.AddClickEvent(tabHandler);
        tab2.AddClickEvent(tabHandler);

        backBtn.AddClickEvent(CloseWindow);
    }

    /// <summary>
    /// 进入
    /// </summary>
    public override void Enter()
    {
        base.Enter();

        DayNightEffect.SetTempDayState();
        CodeHelper.OpenOrCloseMap(false);
        CodeHelper.OpenOrCloseCity(false);

        // The network events are registered before the request is sent.
        XSingleton<UI_EmbassyModel>.Singleton.InitNetWorkEvent();

        CGetEmbassyInfo essay = new CGetEmbassyInfo();
        // The reply comes back as SGetEmbassyInfo and is handled through EmbassyInfo.
        NetWorkEventMgr.GetInstance().SendMessage(essay, true, false, CType.SGetEmbassyInfo);

        // Each subscription here has a matching unSubscrib in OnDestroy.
        XSingleton<EventManager>.Singleton.Subscrib("OpenWindowGotoTab", OpenWindowGoToTab);
        XSingleton<EventManager>.Singleton.Subscrib("ReceiveBuildUpLv", ReceiveBuildUpLv);
        XSingleton<EventManager>.Singleton.Subscrib("CloseWindow", close);
    }

    /// <summary>
    /// 隐藏
    /// </summary>
    public override void Hiding()
    {
        DayNightEffect.BackTempDayState();
    }

    /// <summary>
    /// 关闭
    /// </summary>
    public override void Disable()
    {
        base.Disable();
    }

    /// <summary>
    /// "销毁界面
    /// </summary>
    public override void OnDestroy()
    {
        base.OnDestroy();

        tabId = -1;

        XSingleton<EventManager>.Singleton.unSubscrib("ReceiveBuildUpLv", ReceiveBuildUpLv);
        XSingleton<EventManager>.Singleton.unSubscrib("CloseWindow", close);
        XSingleton<EventManager>.Singleton.unSubscrib("OpenWindowGotoTab", OpenWindowGoToTab);

        XSingleton<UI_EmbassyModel>.Singleton.DestroyNetWorkEvent();

        // Clearing _instance makes a pending UI_BuildUpLv load callback in SetTab do nothing.
        _instance = null;
    }

    #endregion


    #region 响应函数
    /// <summary>
    /// 切换标签
    /// </summary>
    /// <param name="evt"></param>
    private void tabHandler(BaseEventData evt)
    {
        // pointerPress names "tab1" and "tab2" map to tabs 0 and 1; clicking the tab already shown
        // does nothing.
        PointerEventData ped = (PointerEventData)evt;
        if(ped.pointerPress.name == "tab1")
        {
            if (tabId != 0)
            {
                SetTab(0);
            }
        }else if(ped.pointerPress.name == "tab2")
        {
            if (tabId != 1)
            {
                SetTab(1);
            }
        }
    }

    private void SetTab(int id)
    {
        tabId = id;
        if(id == 0)
        {
            tabImg1.SetActive(true);
            tabImg2.SetActive(false);

            CodeHelper.SetTextColor(tabTxt1, Enum_LabelType.tableLabel);
            CodeHelper.SetTextColor(tabTxt2, Enum_LabelType.tableLabel1);

            UpLv.SetActive(true);
            Info.SetActive(false);

            // The UI_BuildUpLv panel is loaded on the first visit and cached; later visits re-Init
            // the existing panel with the current build data.
            if(FarmlandUpLv == null)
            {
                Util.LoadOneResource(CodeHelper.pUIWindowPath + "common/UI_BuildUpLv.prefab", delegate (LoadFile file) {
                    // Skips the setup if the window was destroyed before the load finished.
                    if (_instance)
                    {
                        GameObject prefab = UnityEngine.Object.Instantiate(file._Data as GameObject) as GameObject;
                        Util.AddParent(uplvPanel.transform, prefab.transform);
                        RectTransform rect = InterfaceHelper.GetComponent<RectTransform>(prefab);

                        rect.transform.localPosition = Vector3.zero;
                        rect.transform.localScale = Vector3.one;
                        // With a zero sizeDelta the panel's size comes only from its anchors
                        // inside uplvPanel.
                        rect.sizeDelta = Vector2.zero;
                        FarmlandUpLv = InterfaceHelper.GetComponent<UI_BuildUpLv>(prefab.transform);
                        FarmlandUpLv.Init(build, buildbasic,  buildlevel, this, 500f);
                    }
                });
            }
            else
            {
                FarmlandUpLv.Init(build, buildbasic, buildlevel, this, 500f);
            }
            
            // Runs right away, even while the panel prefab is still loading.
            SetLvUp();
        }
        else if(id == 1)
        {
            CodeHelper.SetTextColor(tabTxt1, Enum_LabelType.tableLabel1);
            CodeHelper.SetTextColor(tabTxt2, Enum_LabelType.tableLabel);

            tabImg1.SetActive(false);
            tabImg2.SetActive(true);

            UpLv.SetActive(false);
            Info.SetActive(true);
            UI_EmbassyInfo uie = InterfaceHelper.GetComponent<UI_EmbassyInfo>(Info);
            // Passes embassyInfo, which stays null until the first SGetEmbassyInfo reply has been
            // stored.
            uie.Init(build, embassyInfo);
        }
    }

    /// <summary>
    /// 升级返回
    /// </summary>
    /// <param name="ev">Ev.</param>
    private void ReceiveBuildUpLv(EventData ev)
    {
        // Refreshes the current and next-level values after a level-up event.
        SetLvUp();
    }

    private void SetLvUp()
    {
        // DataEmbassy is keyed by building level; buff1 is shown as a raw number, and buff2 is
        // divided by 10 and shown as a percent, so 125 shows "12.5%".
        DataEmbassy data = DataEmbassy.getData(build.level);
        lvupNow1.text = string.Empty + DataAbility.getData(data.getBuff1()).getNum();
        lvupNow2.text = DataAbility.getData(data.getBuff2()).getNum() * 1.0f / 10 + "%";

        // When there is no data for level+1, the next-level block is hidden, which is the case at
        // the top level.
        DataEmbassy nextLvData = DataEmbassy.getData(build.level + 1);
        if (nextLvData != null)
        {
            uplvInfo.SetActive(true);
            lvup1.text = string.Empty + DataAbility.getData(nextLvData.getBuff1()).getNum();
            lvup2.text = DataAbility.getData(nextLvData.getBuff2()).getNum()* 1.0f / 10 + "%";
        }
        else
        {
            uplvInfo.SetActive(false);
        }
    }

    /// <summary>
    /// 使馆信息
    /// </summary>
    /// <param name="ev">Ev.</param>
    public void EmbassyInfo(SGetEmbassyInfo ev)
    {
        // Stored before SetTab(1), because SetTab hands it to UI_EmbassyInfo.
        embassyInfo = ev;

        if (isDirectlyOpenLevelUp)
        {
            // The flag only skips one reply; later replies open the info tab again.
            isDirectlyOpenLevelUp = false;
        }
        else
        {
            SetTab(1);
        }
    }

    /// <summary>
    /// Sends a new info request; its reply goes through EmbassyInfo and so switches to the info tab
    /// unless the flag is set.
    /// </summary>
    public void updataEmbassyTeam()
    {
        CGetEmbassyInfo essay = new CGetEmbassyInfo();
        NetWorkEventMgr.GetInstance().SendMessage(essay, true, false, CType.SGetEmbassyInfo);
    }

    private void close(EventData ev)
    {
        CloseWindow();
    }

    #endregion

    #region 其他
    /// <summary>
    /// 关闭窗口
    /// </summary>
    public void CloseWindow()
    {
        // Resetting tabId lets either tab be selected again if the window is reused.
        tabId = -1;

        CodeHelper.OpenOrCloseMap(true);
        CodeHelper.OpenOrCloseCity(true);

        XSingleton<WindowManager>.Singleton.DestroyWindowByName(this.name);
    }

    /// <summary>
    /// 刷新数据
    /// </summary>
    private void InitShowData()
    {
        title.text = CodeHelper.GetWord(buildbasic.getName());
    }
    #endregion   

    private void OpenWindowGoToTab(EventData ev)
    {
        // Ignored while the window is inactive; ev.data must hold a boxed int.
        if (Active)
        {
            int id = (int)ev.data;
            if(id == 0)
            {
                SetTab(0);
                // Set after switching, so that the pending info reply leaves the level-up tab in
                // place.
                this.isDirectlyOpenLevelUp = true;
            }
            else
            {
                // Any other id clears the flag, so the next reply opens the info tab.
                this.isDirectlyOpenLevelUp = false;
            }
        }
    }
}
