/*
 * Builds a two-tab window for one building: tab 0 shows the upgrade panel with current and
 * next-level hurt values, and tab 1 shows the main panel driven by UI_BattalionMain. Init must run
 * first to find the UI nodes. InitBuild then caches the building's data and opens tab 1. Enter
 * subscribes four event handlers and OnDestroy removes them and clears the static instance. tabId
 * of -1 marks a closed window, and the asynchronous prefab-load callback checks it before using
 * any nodes.
 */
using System;
using DG.Tweening;
using PrineLia;
using PrineLia.Effect;
using SyvaTro;
using Gameplay;
using network;
using network.socket;
using Org.Star.Io.Protobuf;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Events;


public class UI_Battalion : BaseActivity
{
    /// <summary>
    /// Set in Init and cleared in OnDestroy, so Instance() returns null whenever no window is
    /// alive.
    /// </summary>
    private static UI_Battalion _instance = null;

    private GameObject backBtn;
    private GameObject tab1;
    private GameObject tab2;
    private GameObject tabImg1;
    private GameObject tabImg2;
    private GameObject main; //主面板
    private GameObject uplv; //升级面板
    private GameObject uplvPanel;
    private GameObject uplvInfo;
    private UI_BuildUpLv BuildUpLv;
    private UI_BattalionMain BattalionMain;
    private Build build;
    private BRIRINIA.DataBuildbasic buildbasic;
    private BRIRINIA.DataBuildlevel buildlevel;

    private TextMeshProUGUI titleTxt;
    private TextMeshProUGUI tab1Text;
    private TextMeshProUGUI tab2Text;

    private Text uplvRes1;
    private Text uplvRes2;

    private TextMeshProUGUI uplvRes1Cure;
    private TextMeshProUGUI uplvRes1Up;
    private TextMeshProUGUI uplvRes2Cure;
    private TextMeshProUGUI uplvRes2Up;

    /// <summary>
    /// 0 is the upgrade tab, 1 the main tab, and -1 means no tab or closing.
    /// </summary>
    private int tabId = -1;

    public UI_Battalion()
    {
    }

    public static UI_Battalion Instance()
    {
        return _instance;
    }

    /// <summary>
    /// Both data lookups depend on build.mid and build.level, so they must be repeated when the
    /// level changes; SetTab(1) relies on Init having already found the nodes.
    /// </summary>
    public void InitBuild(Build b)
    {
        build = b;
        buildbasic = BRIRINIA.DataBuildbasic.getData(build.mid);
        buildlevel = BRIRINIA.DataBuildlevel.getData(build.mid, build.level);
        SetTab(1);
    }

    public override void Init()
    {
        base.Init();
        _instance = this;

        backBtn = root.Find("info/backbtn").gameObject;
        titleTxt = root.FindComponent<TextMeshProUGUI>("info/titleTxt");

        tab1 = root.Find("info/tabList/tab1").gameObject;
        tab2 = root.Find("info/tabList/tab2").gameObject;
        tab1Text = tab1.transform.FindComponent<TextMeshProUGUI>("Text");
        tab2Text = tab2.transform.FindComponent<TextMeshProUGUI>("Text");
        tabImg1 = tab1.transform.Find("Image").gameObject;
        tabImg2 = tab2.transform.Find("Image").gameObject;

        main = root.Find("info/panel_cure").gameObject;
        uplv = root.Find("info/panel_update").gameObject;
        uplvPanel = uplv.transform.Find("uplvpanel").gameObject;
        uplvInfo = uplv.transform.Find("info").gameObject;
        uplvRes1 = uplvInfo.transform.FindComponent<Text>("res1/Text");
        uplvRes2 = uplvInfo.transform.FindComponent<Text>("res2/Text");

        uplvRes1Cure = uplvInfo.transform.FindComponent<TextMeshProUGUI>("res1/Image/num1");
        uplvRes1Up = uplvInfo.transform.FindComponent<TextMeshProUGUI>("res1/Image/num2");
        uplvRes2Cure = uplvInfo.transform.FindComponent<TextMeshProUGUI>("res2/Image/num1");
        uplvRes2Up = uplvInfo.transform.FindComponent<TextMeshProUGUI>("res2/Image/num2");

        titleTxt.text = CodeHelper.GetWord(101402);
        tab1Text.text = CodeHelper.GetWord(95019);
        tab2Text.text = CodeHelper.GetWord(101401);
        uplvRes1.text = CodeHelper.GetWord(101414);
        uplvRes2.text = CodeHelper.GetWord(101415);

        // Both tabs share one handler, which tells them apart by the pressed object's name.
        backBtn.AddClickEvent(CloseWindow);
        tab1.AddClickEvent(tabHandler);
        tab2.AddClickEvent(tabHandler);
    }

    /// <summary>
    /// The component is fetched lazily because this can be called before tab 1 was ever shown; it
    /// only refreshes the count text and does not rebuild cards.
    /// </summary>
    public void numHandler()
    {
        if(BattalionMain == null)
        {
            BattalionMain = main.transform.GetComponent<UI_BattalionMain>();
        }
        BattalionMain.updataNum();
    }

    /// <summary>
    /// Re-selecting tab 1 makes BattalionMain.Init rebuild the whole card list from the model.
    /// </summary>
    public void dataHandler()
    {
        SetTab(1);
    }

    private void tabHandler(BaseEventData evt)
    {
        PointerEventData pe = (PointerEventData)evt;
        // Relies on the hierarchy names "tab1" and "tab2"; "tab1" maps to id 0 and "tab2" to id 1,
        // and clicking the tab already shown does nothing.
        if (pe.pointerPress.name == "tab1")
        {
            if (tabId != 0)
            {
                SetTab(0);
            }
        }
        else if (pe.pointerPress.name == "tab2")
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
        if (id==0)
        {
            // Paired with BackTempDayState in Hiding.
            DayNightEffect.SetTempDayState();
            tabImg1.SetActive(true);
            tabImg2.SetActive(false);
            main.SetActive(false);
            uplv.SetActive(true);

            CodeHelper.SetTextColor(tab1Text, Enum_LabelType.tableLabel);
            CodeHelper.SetTextColor(tab2Text, Enum_LabelType.tableLabel1);

            // The prefab is loaded and instantiated only once, and later visits re-Init the
            // existing instance.
            if (BuildUpLv == null)
            {
                Util.LoadOneResource(CodeHelper.pUIWindowPath + "common/UI_BuildUpLv.prefab", (file) => {
                    // The load finishes later, so the result is dropped if the window was closed
                    // (tabId -1) or destroyed (_instance null).
                    if (tabId == -1 || _instance == null)
                    {
                        return;
                    }
                    GameObject go = UnityEngine.Object.Instantiate((GameObject)file._Data);
                    Util.AddParent(uplvPanel.transform, go.transform);
                    RectTransform rt = go.GetComponent<RectTransform>();
                    rt.localPosition = Vector3.zero;
                    rt.localScale = Vector3.one;
                    // Zero position and size delta with unit scale make the instance sit at its
                    // anchors inside uplvPanel.
                    rt.sizeDelta = Vector2.zero;

                    BuildUpLv = go.transform.GetComponent<UI_BuildUpLv>();
                    BuildUpLv.Init(build, buildbasic, buildlevel, this, 500f);
                },null);
            }
            else
            {
                BuildUpLv.Init(build, buildbasic, buildlevel, this, 500f);
            }

            // Runs immediately and does not wait for the prefab to load.
            SetInfoValue();
        }
        else if (id ==1)
        {
            tabImg1.SetActive(false);
            tabImg2.SetActive(true);
            main.SetActive(true);
            uplv.SetActive(false);

            CodeHelper.SetTextColor(tab1Text, Enum_LabelType.tableLabel1);
            CodeHelper.SetTextColor(tab2Text, Enum_LabelType.tableLabel);

            if (BattalionMain == null)
            {
                BattalionMain = main.transform.GetComponent<UI_BattalionMain>();
            }
            BattalionMain.Init(build, buildbasic, buildlevel);
        }
    }

    /// <summary>
    /// Rebuilds the main panel from the cached build data, whichever tab is showing.
    /// </summary>
    private void SetMedicalIconState(EventData ev)
    {
        BattalionMain.Init(build, buildbasic, buildlevel);
    }

    public override void Enter()
    {
        base.Enter();
        // Map and city stay hidden while the window is open; CloseWindow turns them back on.
        CodeHelper.OpenOrCloseMap(false);
        CodeHelper.OpenOrCloseCity(false);

        // Each subscription must be removed in OnDestroy with the same delegate.
        XSingleton<EventManager>.Singleton.Subscrib("ReceiveBuildUpLv", ReceiveBuildUpLv);
        XSingleton<EventManager>.Singleton.Subscrib("OpenWindowGotoTab", OpenWindowGoToTab);
        XSingleton<EventManager>.Singleton.Subscrib("SetMedicalIconState", SetMedicalIconState);
        XSingleton<EventManager>.Singleton.Subscrib("CloseWindow", close);
    }

    public override void Hiding()
    {
        DayNightEffect.BackTempDayState();
    }

    public override void Disable()
    {
        base.Disable();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        // Stops a pending prefab-load callback from building into a destroyed window.
        tabId = -1;
        XSingleton<EventManager>.Singleton.unSubscrib("ReceiveBuildUpLv", ReceiveBuildUpLv);
        XSingleton<EventManager>.Singleton.unSubscrib("OpenWindowGotoTab", OpenWindowGoToTab);
        XSingleton<EventManager>.Singleton.unSubscrib("SetMedicalIconState", SetMedicalIconState);
        XSingleton<EventManager>.Singleton.unSubscrib("CloseWindow", close);
        _instance = null;
    }

    private void close(EventData ev)
    {
        CloseWindow();
    }

    public void CloseWindow()
    {
        // Cleared before the destroy request so any late load callback returns early.
        tabId = -1;
        CodeHelper.OpenOrCloseMap(true);
        CodeHelper.OpenOrCloseCity(true);
        XSingleton<WindowManager>.Singleton.DestroyWindowByName(this.name);
    }

    private void ReceiveBuildUpLv(EventData ev)
    {
        SetInfoValue();
    }

    /// <summary>
    /// The "Up" labels show the current level's limit and change rate, and the "Cure" labels show
    /// the next level's. For example, a change of 0.05 displays "5%". When there is no entry for
    /// level+1, the whole info block is hidden.
    /// </summary>
    private void SetInfoValue()
    {
        uplvRes1Up.text = (BRIRINIA.DataHurt.getData(build.level).getLimit()).ToString();
        uplvRes2Up.text = (BRIRINIA.DataHurt.getData(build.level).getChange()*100) + "%";

        BRIRINIA.DataHurt h = BRIRINIA.DataHurt.getData(build.level+1);
        if (h != null)
        {
            uplvInfo.SetActive(true);
            uplvRes1Cure.text = (string.Empty) + h.getLimit();
            // Unlike the current-level value, the next-level change goes through a decimal parse
            // of its string form before it is multiplied by 100.
            uplvRes2Cure.text = (string.Empty) + Decimal.Parse(h.getChange().ToString())*100 + "%";
        }
        else
        {
            uplvInfo.SetActive(false);
        }
    }

    /// <summary>
    /// 打开窗口跳转到指定TAB
    /// </summary>
    /// <param name="ev"></param>
    private void OpenWindowGoToTab(EventData ev)
    {
        // Only acts while the window is active. ev.data must be an int; any value other than 0 or
        // 1 sets tabId but switches no panels.
        if (this.Active)
        {
            int id = (int)ev.data;
            this.SetTab(id);
        }
    }
}
