/*
 * Runs a window for one building with two tabs: tab 0 shows the upgrade view and tab 1 shows the
 * production view. Init caches child objects by path and wires up the back and tab clicks, so it
 * must run before InitBuild, which reads the building's static data, sets the title and opens tab
 * 0. Enter hides the map and city, subscribes to the "CloseWindow" and "OpenWindowGotoTab" events
 * and registers the model's network handler. OnDestroy removes these again and clears the static
 * instance. The model's network handler calls ReceiveFarm through Instance so the upgrade info
 * stays current.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using TMPro;
using BRIRINIA;
using SyvaTro;
using Gameplay;
using PrineLia.Effect;

public class UI_Farmland : BaseActivity
{
    /// <summary>
    /// Returns the live window, or null once OnDestroy has run; callers test this before pushing
    /// updates.
    /// </summary>
    public static UI_Farmland Instance()
    {
        return _instance;
    }

    public void InitBuild(Build b)
    {
        build = b;
        buildbasic = BRIRINIA.DataBuildbasic.getData(build.mid);
        buildlevel = BRIRINIA.DataBuildlevel.getData(build.mid, build.level);

        InitShowData();
        UpdateShowData();
        // tabId is -1 after creation, close or destroy, so this call always builds tab 0; if tab 0
        // is already showing, SetTab returns early and nothing is re-initialised.
        SetTab(0);

    }
    /// <summary>
    /// 加载时
    /// </summary>
    public override void Init()
	{
        base.Init();
        // Set here so that Instance() and the asynchronous prefab callback in SetTab can find this
        // window.
        _instance = this;
        backBtn = InterfaceHelper.FindChid(root, "content/back");
        title = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "content/title");
        titlelv = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "content/main/bg/titlebg/Text");
        tab1 = InterfaceHelper.FindChid(root, "content/tabList/tab1");
        tab2 = InterfaceHelper.FindChid(root, "content/tabList/tab2");
        tabImg1 = InterfaceHelper.FindChid(tab1.transform, "Image");
        tabImg2 = InterfaceHelper.FindChid(tab2.transform, "Image");
        tabTxt1 = InterfaceHelper.GetComponent<TextMeshProUGUI>(tab1.transform, "Text");
        tabTxt2 = InterfaceHelper.GetComponent<TextMeshProUGUI>(tab2.transform, "Text");

        main = InterfaceHelper.FindChid(root, "content/main");
        uplv = InterfaceHelper.FindChid(root, "content/uplv");
        uplvPanel = InterfaceHelper.FindChid(uplv.transform, "uplvpanel");
        upLvInfo = InterfaceHelper.FindChid(uplv.transform, "UpLvInfo");
        tabTxt1.text = CodeHelper.GetWord(96005);
        tabTxt2.text = CodeHelper.GetWord(96006);

        backBtn.AddClickEvent(CloseWindow);
        tab1.AddClickEvent(tabHandler);
        tab2.AddClickEvent(tabHandler);
    }
    /// <summary>
    /// 打开窗口
    /// </summary>
    public override void Enter()
    {
        base.Enter();       
        DayNightEffect.SetTempDayState();
        // Map and city stay hidden while the window is open; CloseWindow turns them back on.
        CodeHelper.OpenOrCloseMap(false);
        CodeHelper.OpenOrCloseCity(false);
        // These subscriptions are paired with the unSubscrib calls in OnDestroy.
        XSingleton<EventManager>.Singleton.Subscrib("CloseWindow", close);
        XSingleton<EventManager>.Singleton.Subscrib("OpenWindowGotoTab", OpenWindowGoToTab);
        XSingleton<UI_FarmlandModel>.Singleton.NetWorkEventInit();
    }
    /// <summary>
    /// 要关闭
    /// </summary>
    public override void Hiding()
    {
        // Restores the day state that Enter replaced with a temporary one.
        DayNightEffect.BackTempDayState();
    }
    /// <summary>
    /// 关闭时
    /// </summary>
    public override void Disable()
    {
        base.Disable();
    }
    /// <summary>
    /// 销毁
    /// </summary>
    public override void OnDestroy()
    {
        base.OnDestroy();
        // Cleared so the next SetTab call is not skipped as a repeat of the old tab.
        tabId = -1;
        XSingleton<UI_FarmlandModel>.Singleton.NetWorkEventDestroy();
        XSingleton<EventManager>.Singleton.unSubscrib("CloseWindow", close);
        XSingleton<EventManager>.Singleton.unSubscrib("OpenWindowGotoTab", OpenWindowGoToTab);
        _instance = null;
    }

    /// <summary>
    /// Chooses the tab by the name of the pressed object; any name other than "tab1" or "tab2" does
    /// nothing.
    /// </summary>
    private void tabHandler(BaseEventData evt)
    {
        PointerEventData pointerEvent = (PointerEventData)evt;
        if (pointerEvent.pointerPress.name == "tab1")
        {
            SetTab(0);
        }
        else if (pointerEvent.pointerPress.name == "tab2")
        {
            SetTab(1);
        }
    }

    /// <summary>
    /// 设置tab
    /// </summary>
    /// <param name="id"></param>
    private void SetTab(int id)
    {
        // Re-selecting the current tab is ignored, so its panels are not re-initialised.
        if (tabId == id)
        {
            return;
        }
        tabId = id;

        if (id == 0)
        {
            tabImg1.SetActive(true);
            tabImg2.SetActive(false);
            main.SetActive(false);
            uplv.SetActive(true);
            CodeHelper.SetTextColor(tabTxt1, Enum_LabelType.tableLabel);
            CodeHelper.SetTextColor(tabTxt2, Enum_LabelType.tableLabel1);

            if (FarmlandUpLv == null)
            {
                // The prefab loads asynchronously. FarmlandUpLv stays null until the callback
                // runs, and the callback does nothing if the window was destroyed in the meantime.
                Util.LoadOneResource(CodeHelper.pUIWindowPath + "common/UI_BuildUpLv.prefab", (file) =>
                {
                    if (_instance)
                    {
                        GameObject item = GameObject.Instantiate((GameObject)file._Data) as GameObject;
                        Util.AddParent(uplvPanel.transform, item.transform);
                        RectTransform rtrans = InterfaceHelper.GetComponent<RectTransform>(item);
                        rtrans.localPosition = Vector3.zero;
                        rtrans.localScale = Vector3.one;
                        rtrans.sizeDelta = Vector2.zero;
                        FarmlandUpLv = InterfaceHelper.GetComponent<UI_BuildUpLv>(item.transform);
                        FarmlandUpLv.Init(build, buildbasic, buildlevel, this, 500);
                    }
                }, null);

                // UpLvInfo sits on an existing child rather than a loaded prefab, so it can be
                // initialised straight away without waiting for the callback.
                UpLvInfo = InterfaceHelper.GetComponent<UI_UpLvInfo>(upLvInfo.transform);
                UpLvInfo.Init(build, buildbasic, buildlevel);
            }
            else
            {
                // Both panels already exist, so they only get the current build data.
                UpLvInfo.Init(build, buildbasic, buildlevel);
                FarmlandUpLv.Init(build, buildbasic, buildlevel, this, 500);
            }
        }
        else if (id == 1)
        {
            CodeHelper.SetTextColor(tabTxt1, Enum_LabelType.tableLabel1);
            CodeHelper.SetTextColor(tabTxt2, Enum_LabelType.tableLabel);

            tabImg1.SetActive(false);
            tabImg2.SetActive(true);
            main.SetActive(true);
            uplv.SetActive(false);
            // The component is fetched again on every switch; its Init clears the buff cards from
            // the last call, so switching back does not stack them.
            UI_FarmlandMain t = InterfaceHelper.GetComponent<UI_FarmlandMain>(main.transform);
            t.Init(build,buildbasic, buildlevel);

        }
    }

    private void close(EventData ev)
    {
        CloseWindow();
    }

    /// <summary>
    /// 关闭窗口
    /// </summary>
    public void CloseWindow()
    {
        tabId = -1;
        CodeHelper.OpenOrCloseMap(true);
        CodeHelper.OpenOrCloseCity(true);
        XSingleton<WindowManager>.Singleton.DestroyWindowByName(this.name);
    }

    /// <summary>
    /// 初始化数据
    /// </summary>
    private void InitShowData()
    {
        title.text = CodeHelper.GetWord(buildbasic.getName());

    }

    /// <summary>
    /// 更新展示数据
    /// </summary>
    private void UpdateShowData()
    {
        // Depends on InitShowData having set title first; for example a title "Farm" at level 3
        // gives "Farm Lv.3".
        titlelv.text = title.text + " Lv." + build.level;
    }

    /// <summary>
    /// 收获农资点
    /// </summary>
    public void ReceiveFarm()
    {
        // Refreshes only while the window is active; UpLvInfo is looked up here if tab 0 has not
        // yet been opened.
        if (Active)
        {
            if (UpLvInfo == null)
            {
                UpLvInfo = InterfaceHelper.GetComponent<UI_UpLvInfo>(upLvInfo.transform);
            }
            UpLvInfo.Init(build, buildbasic, buildlevel);
        }
    }

    /// <summary>
    /// 直接打开窗口就跳转到某个tab
    /// </summary>
    private void OpenWindowGoToTab(EventData ev)
    {
        if (Active)
        {
            // ev.data must be a boxed int. Only 0 and 1 change panels; any other value is still
            // stored in tabId without showing anything.
            int tabid = (int)ev.data;
            SetTab(tabid);
        }
    }

    private static UI_Farmland _instance = null;

    /// <summary>
    /// -1 means no tab is showing, so the next SetTab call always runs.
    /// </summary>
    private int tabId = -1;

    private GameObject backBtn;

    private GameObject tab1;
    private GameObject tab2;
    private GameObject tabImg1;
    private GameObject tabImg2;

    private GameObject main;
    private GameObject uplv;
    private GameObject uplvPanel;
    private GameObject upLvInfo;

    private TextMeshProUGUI title;
    private TextMeshProUGUI titlelv;
    private TextMeshProUGUI tabTxt1;
    private TextMeshProUGUI tabTxt2;

    private UI_BuildUpLv FarmlandUpLv;
    private UI_UpLvInfo UpLvInfo;


    private DataBuildbasic buildbasic;
    private DataBuildlevel buildlevel;
    private Build build;
}
