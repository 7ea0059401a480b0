/*
 * A Unity window with two tabs, both driven by one build record. The first tab hosts an upgrade
 * sub-panel loaded from a prefab and previews the machine that the next build level unlocks. The
 * second tab shows a scrolling strip of machine entries sorted by table order. Picking an entry
 * runs SetShowItemInfo, which resets every button and label and then re-enables them by unlock
 * level, ownership, durability and any running queue timer, and it loads a 3D model into a camera
 * rig created in Init. Update polls a cached queue each frame for the countdown, and event-manager
 * subscriptions refresh the panels when server events arrive.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Linq;
using System.Net.Sockets;
using Google.Protobuf;
using Org.Star.Io.Protobuf;
using network.socket;
using network;
using UnityEngine.EventSystems;
using System;
using SyvaTro;
using TMPro;
using DG.Tweening;
using DG.Tweening.Plugins.Options;
using XLua;
using PrineLia.Effect;
using BRIRINIA;
using Gameplay;

/// <summary>
/// The XLua Hotfix attribute marks this class for hotfix injection, so its methods can be replaced
/// from Lua at runtime.
/// </summary>
[Hotfix]
public class UI_Machine : BaseActivity, IBeginDragHandler, IDragHandler, IEndDragHandler
{
    /// <summary>
    /// Set in Init and cleared in OnDestroy. The asynchronous resource-load callbacks check it, so
    /// they do nothing once the window has been destroyed.
    /// </summary>
    private static UI_Machine _instance = null;
    /// <summary>
    /// Degrees of Y rotation applied per unit of horizontal pointer delta. For example, a drag
    /// delta.x of 100 subtracts 21 degrees from every shown model's Y angle.
    /// </summary>
    public  float   RotationNum = 0.21f;
    /// <summary>
    /// Id of the machine whose details are on screen. Zero means nothing has been shown yet, and
    /// the event handlers return early in that case. Update compares it with the queue id to decide
    /// whether to drive the countdown.
    /// </summary>
    private int     ShowMachineID;
    /// <summary>
    /// One-shot request for which machine to focus. InitMachineItemList gives it priority over the
    /// default choice and then resets it to zero, so the next rebuild falls back to the default.
    /// </summary>
    private int     OpenMachineID;
    /// <summary>
    /// Rect transforms of the instantiated entries in sorted order. An entry's position here is the
    /// same index that zoomControl and CenterOnItem use.
    /// </summary>
    private List<RectTransform> MachineItemList = new List<RectTransform>();
    /// <summary>
    /// Stays null until the upgrade prefab finishes loading. InitBuild sets it back to null, so the
    /// next MachineLevelUp loads and initialises a fresh instance.
    /// </summary>
    private UI_BuildUpLv FarmlandUpLv;
    /// <summary>
    /// Starts as an empty Build so the field is never null before InitBuild runs.
    /// </summary>
    private Build build = new Build();
    private DataBuildbasic buildbasic;
    private DataBuildlevel buildlevel;
    /// <summary>
    /// nil is the default value and shows no panel. type1 selects the level-up panel and type2 the
    /// machine list with its operation panel.
    /// </summary>
    private enum Enum_ShowTabPanelType
    {
        nil  = 0,
        type1  = 1,
        type2  = 2,
    }
    private Enum_ShowTabPanelType NowShowPanelEnum;
    /// <summary>
    /// Set when the shown machine's remaining time is no longer positive. Update then refreshes the
    /// details once and clears the flag in the same frame.
    /// </summary>
    private bool isTimeOver;
    public GameObject UnLuckTextParent;
    public Text UnLuckTextStr;
    /// <summary>
    /// Remaining time, computed as the queue's finish time minus the server time. Update rewrites
    /// this field every frame, and the CompletionBtn handler reads it at click time, so the cost
    /// uses the latest value rather than the value from when the handler was bound.
    /// </summary>
    private int disTime;
    /// <summary>
    /// Last computed speed-up cost, floor(max(1, disTime * factor / 1000)), where the factor comes
    /// from the value table. For example, with disTime 3600 and a factor of 2 the cost is 7. A tiny
    /// remaining time still costs at least 1.
    /// </summary>
    private int diamond;

    //车辆的右侧icon弹窗
    public GameObject ChildObj;
    /// <summary>
    /// Models instantiated under MachineModelPatent. They are cleared before each newly loaded
    /// model is added, and drag input rotates every model in the list.
    /// </summary>
    private List<GameObject> machineModelArray = new List<GameObject>();
    /// <summary>
    /// One shared material. ShowTargetModel copies the loaded model's shader properties into it and
    /// assigns it to that model's renderer, so every loaded model ends up using this single
    /// material.
    /// </summary>
    public Material heroShowMat;
    /// <summary>
    /// Instantiated once in Init as a standalone rig. It must contain a child named
    /// MachineModelPatent, which becomes the parent for the shown models.
    /// </summary>
    public GameObject heroShowPrefab;
    private Transform MachineModelPatent;
    /// <summary>
    /// Owned by this window. It is destroyed in OnDestroy, because it is not parented under the
    /// window's root.
    /// </summary>
    private GameObject heroCamera;

    private Button UI_CloseBtn;
    public GameObject ListShowTargetBG;

    private GameObject TabBtn1;
    private GameObject TabBtn2;
    /// <summary>
    /// Index 0 belongs to TabBtn1 and the type1 panel, index 1 to TabBtn2 and the type2 panel.
    /// _ShowTabType relies on this order when it highlights the active tab.
    /// </summary>
    private List<TextMeshProUGUI> UI_LeftBtnLabelList = new List<TextMeshProUGUI>();
    private List<Image> UI_LeftBtnImgList = new List<Image>();
    private TextMeshProUGUI UI_LeftBtnLabel1;
    private TextMeshProUGUI UI_LeftBtnLabel2;
    private Image UI_LeftBtnImg1;
    private Image UI_LeftBtnImg2;

    private Transform ParentUI_Operation;
    private GameObject ParentUI_LevelUp;
    private GameObject ParentUI_LvUpParent;
    private GameObject Right_LevelUpInfo;
    private GameObject UnLuckIconParent;
    private Image UnLuckInfoImg;
    
    //ParentUI_Operation
    private Image OnDragModel;//可拖拽的背景
    /// <summary>
    /// Its sprite is swapped between atlas entries to reflect locked, building, damaged or ready
    /// states.
    /// </summary>
    private Image ShowMachineState;
    private TextMeshProUGUI ShowMachineNameStr;
    private Image ShowMachineTeamNum;

    private GameObject ParentUI_PeijianList;
    /// <summary>
    /// Each element i is given part slot i + 1 when parts are shown.
    /// </summary>
    public LeftPartItemCtrl[] LeftPartItemCtrlArray;
    
    private GameObject MachineItemParent;
    private GameObject lastbtn;
    private GameObject nextbtn;
    private TextMeshProUGUI DistanceTime;
    private TextMeshProUGUI DiaNum;
    private TextMeshProUGUI Free;

    private GameObject MachineTeamParent;

    private GameObject DurabilityParent;
    private Image DurabilityBar;
    private TextMeshProUGUI DurabilityNumStr;

    private Button PartsBtn;
    private Button BuildBtn;
    private Button ReformBtn;
    private GameObject BuildBtnParent;
    private Button CompletionBtn;
    private Button FastBtn;
    public GameObject LeftInfoPanel;
    public TextMeshProUGUI MachineDes;
    public TextMeshProUGUI AtkTypeStr;
    public TextMeshProUGUI DefTypeStr;
    public TextMeshProUGUI DistanceTypeStr;
    public TextMeshProUGUI SpeedTypeStr;
    public Image AtkTypeIcon;
    public Image DefTypeIcon;
    public Image DistanceIcon;
    public Image SpeedTypeIcon;
    private Button CareBtn;
    private UIScrollZoomControl zoomControl;
    /// <summary>
    /// Index of the centred entry. It is updated by the CenterOnItem callback and re-read from
    /// zoomControl after each rebuild. The previous and next buttons step from it.
    /// </summary>
    private int curSelIndex;
    private bool isDrag = false;
    /// <summary>
    /// AddListener assigns its dragAction, so drags on this area rotate the shown models.
    /// </summary>
    public OnDragEvt OnDragEvt;
    /// <summary>
    /// Must run before the level-up tab is shown, because MachineLevelUp passes build, buildbasic
    /// and buildlevel to the sub-panel. Both table rows are looked up by the build's mid, and the
    /// level row also by the build's level.
    /// </summary>
    public void InitBuild(Build b)
    {
        FarmlandUpLv = null;
        build = b;
        buildbasic = DataBuildbasic.getData(build.mid);
        buildlevel = DataBuildlevel.getData(build.mid, build.level);
    }
	/// <summary>
	/// Returns null before Init and again after OnDestroy.
	/// </summary>
	public static UI_Machine Instance()
    {
        return _instance;
    }
    /// <summary>
    /// Subscriptions are made first, then every child is resolved by hierarchy path, and these
    /// paths must exist in the window prefab. The camera rig is created before the initial tab is
    /// shown, because showing type2 builds the list and may load a model under MachineModelPatent.
    /// </summary>
    public override void Init()
    {
        base.Init();
        // Assigned before any asynchronous load starts, so those callbacks see a live window.
        _instance = this;
        InitEvt();
        Transform LeftBtnListTran = root.Find("bg/Common/Left_TabBtnList");
        TabBtn1 = InterfaceHelper.FindChid(LeftBtnListTran, "TabBtn1");
        TabBtn2 = InterfaceHelper.FindChid(LeftBtnListTran, "TabBtn2");

        UI_LeftBtnLabelList.Clear();
        UI_LeftBtnLabel1 = InterfaceHelper.GetComponent<TextMeshProUGUI>(LeftBtnListTran, "TabBtn1/UI_LeftBtnLabel1").GetComponent<TextMeshProUGUI>();
        UI_LeftBtnLabel2 = InterfaceHelper.GetComponent<TextMeshProUGUI>(LeftBtnListTran, "TabBtn2/UI_LeftBtnLabel2").GetComponent<TextMeshProUGUI>();

        UI_LeftBtnLabel1.text = DataWord.getData(101201).getWord();
        UI_LeftBtnLabel2.text = DataWord.getData(100202).getWord();
        
        UI_LeftBtnLabelList.Add(UI_LeftBtnLabel1);
        UI_LeftBtnLabelList.Add(UI_LeftBtnLabel2);
        UI_LeftBtnImgList.Clear();
        UI_LeftBtnImg1 = InterfaceHelper.GetComponent<Image>(LeftBtnListTran, "TabBtn1/UI_LeftBtnImg1").GetComponent<Image>();
        UI_LeftBtnImg2 = InterfaceHelper.GetComponent<Image>(LeftBtnListTran, "TabBtn2/UI_LeftBtnImg2").GetComponent<Image>();
        UI_LeftBtnImgList.Add(UI_LeftBtnImg1);
        UI_LeftBtnImgList.Add(UI_LeftBtnImg2);

        UI_CloseBtn = root.Find("bg/Common/UI_CloseBtn").GetComponent<Button>();
        ParentUI_Operation = root.Find("bg/ParentUI_Operation");

        ParentUI_LevelUp = root.Find("bg/ParentUI_LevelUp").gameObject;
        Right_LevelUpInfo = root.Find("bg/ParentUI_LevelUp/Right_LevelUpInfo").gameObject;
        ParentUI_LvUpParent = root.Find("bg/ParentUI_LevelUp/ParentUI_LvUpParent").gameObject;
        UnLuckIconParent = root.Find("bg/ParentUI_LevelUp/Right_LevelUpInfo/ParentUI_LevelUpInfo/UnLuckIconParent").gameObject;
        UnLuckInfoImg = root.Find("bg/ParentUI_LevelUp/Right_LevelUpInfo/ParentUI_LevelUpInfo/UnLuckIconParent/UnLuckInfoImg").GetComponent<Image>();

        //ParentUI_Operation
        ShowMachineState = InterfaceHelper.GetComponent<Image>(ParentUI_Operation, "ShowMachineState").GetComponent<Image>();
        ShowMachineNameStr = InterfaceHelper.GetComponent<TextMeshProUGUI>(ParentUI_Operation, "NameTitle/titlebg/ShowMachineNameStr").GetComponent<TextMeshProUGUI>();
        
        MachineItemParent = InterfaceHelper.FindChid(ParentUI_Operation, "ParentUI_MachineList/Scroll/Viewport/MachineItemParent");
        // zoomControl scrolls and centres the entries, and it calls CenterOnItem whenever the
        // centred index changes.
        zoomControl = MachineItemParent.GetComponent<UIScrollZoomControl>();
        lastbtn = InterfaceHelper.FindChid(ParentUI_Operation, "ParentUI_MachineList/lastbtn").gameObject;
        nextbtn = InterfaceHelper.FindChid(ParentUI_Operation, "ParentUI_MachineList/nextbtn").gameObject;
        ShowMachineTeamNum = InterfaceHelper.GetComponent<Image>(ParentUI_Operation, "MachineTeamParent/ShowMachineTeamNum").GetComponent<Image>();
        ParentUI_PeijianList = InterfaceHelper.FindChid(ParentUI_Operation, "ParentUI_PeijianList").gameObject;
        DurabilityParent = InterfaceHelper.FindChid(ParentUI_Operation, "DurabilityParent");
        DurabilityBar = InterfaceHelper.GetComponent<Image>(ParentUI_Operation, "DurabilityParent/DurabilityBar").GetComponent<Image>();
        DurabilityNumStr = InterfaceHelper.GetComponent<TextMeshProUGUI>(ParentUI_Operation, "DurabilityParent/DurabilityNumStr").GetComponent<TextMeshProUGUI>();
        MachineTeamParent = InterfaceHelper.FindChid(ParentUI_Operation, "MachineTeamParent");
        DistanceTime = InterfaceHelper.GetComponent<TextMeshProUGUI>(ParentUI_Operation, "DistanceTime").GetComponent<TextMeshProUGUI>();
        DiaNum = InterfaceHelper.GetComponent<TextMeshProUGUI>(ParentUI_Operation, "DiaNum").GetComponent<TextMeshProUGUI>();
        Free = InterfaceHelper.GetComponent<TextMeshProUGUI>(ParentUI_Operation, "Free").GetComponent<TextMeshProUGUI>();
        CareBtn = InterfaceHelper.GetComponent<Button>(ParentUI_Operation, "CareBtn").GetComponent<Button>();
        PartsBtn = InterfaceHelper.GetComponent<Button>(ParentUI_Operation, "PartsBtn").GetComponent<Button>();
        BuildBtn = InterfaceHelper.GetComponent<Button>(ParentUI_Operation, "BuildBtn").GetComponent<Button>();
        ReformBtn = InterfaceHelper.GetComponent<Button>(ParentUI_Operation, "ReformBtn").GetComponent<Button>();
        BuildBtnParent = InterfaceHelper.FindChid(ParentUI_Operation, "BuildBtnParent");
        CompletionBtn = InterfaceHelper.GetComponent<Button>(ParentUI_Operation, "BuildBtnParent/CompletionBtn").GetComponent<Button>();
        FastBtn = InterfaceHelper.GetComponent<Button>(ParentUI_Operation, "BuildBtnParent/FastBtn").GetComponent<Button>();
       
        OnDragModel = InterfaceHelper.GetComponent<Image>(ParentUI_Operation, "OnDragModel").GetComponent<Image>();

        // With no parent, the zero local position places the rig at the world origin.
        heroCamera = GameObject.Instantiate(heroShowPrefab);
        heroCamera.transform.localPosition = Vector3.zero;
        MachineModelPatent = heroCamera.transform.Find("MachineModelPatent");

        // The window opens on the machine list tab, which builds the entries and shows a default
        // machine.
        _ShowTabType(Enum_ShowTabPanelType.type2);
        // Subscribed here rather than in InitEvt, so RemoveEvt leaves it in place. Only OnDestroy
        // removes it.
        XSingleton<EventManager>.Singleton.Subscrib("OpenWindowGotoTab", OpenWindowGoToTab);
    }
    /// <summary>
    /// Each subscription here has a matching removal in RemoveEvt. CloseUI and OnDestroy both call
    /// RemoveEvt.
    /// </summary>
    private void InitEvt()
    {
        XSingleton<EventManager>.Singleton.Subscrib("MachineCreateOver", MachineCreateOver);
        XSingleton<EventManager>.Singleton.Subscrib("BuildMachine", BuildMachine);
        XSingleton<EventManager>.Singleton.Subscrib("ResetPart", ResetPart);
        XSingleton<EventManager>.Singleton.Subscrib("SpeedUpMachine", SpeedUpMachine);
        XSingleton<EventManager>.Singleton.Subscrib("ReceiveBuildUpLv", ReceiveBuildUpLv);
        XSingleton<EventManager>.Singleton.Subscrib("CloseWindow", CloseUI);
    }
    private void RemoveEvt()
    {
        XSingleton<EventManager>.Singleton.unSubscrib("MachineCreateOver", MachineCreateOver);
        XSingleton<EventManager>.Singleton.unSubscrib("BuildMachine", BuildMachine);
        XSingleton<EventManager>.Singleton.unSubscrib("ResetPart", ResetPart);
        XSingleton<EventManager>.Singleton.unSubscrib("SpeedUpMachine", SpeedUpMachine);
        XSingleton<EventManager>.Singleton.unSubscrib("ReceiveBuildUpLv", ReceiveBuildUpLv);
        XSingleton<EventManager>.Singleton.unSubscrib("CloseWindow", CloseUI);
    }
    /// <summary>
    /// Each time the window is entered it switches to a temporary day state, hides the city and
    /// binds the button listeners. Hiding restores the day state.
    /// </summary>
    public override void Enter()
    {
        base.Enter();
        DayNightEffect.SetTempDayState();
        CodeHelper.OpenOrCloseCity(false);
        AddListener();
    }
    public override void Hiding()
    {
        base.Hiding();
        DayNightEffect.BackTempDayState();
    }
    /// <summary>
    /// Clearing _instance makes any pending model or prefab load return without instantiating. The
    /// rig is then destroyed and the city is shown again.
    /// </summary>
    public override void OnDestroy()
    {
        RemoveEvt();
        base.OnDestroy();
        _instance = null;
        if (heroCamera != null)
        {
            GameObject.DestroyImmediate(heroCamera);
        }
        heroCamera = null;
        CodeHelper.OpenOrCloseCity(true);
        XSingleton<EventManager>.Singleton.unSubscrib("OpenWindowGotoTab", OpenWindowGoToTab);
    }
    /// <summary>
    /// Polls the cached queue every frame. Nothing happens while the queue id is zero or belongs to
    /// a machine other than the one shown.
    /// </summary>
    void Update()
    {
        // 车辆升级倒计时
        BuildQueue tempqueue = XSingleton<BuildManager>.Singleton.GetCityQueueToCacheByKey(5);
        if (tempqueue.id == 0)
            return;
        if (tempqueue.id == ShowMachineID)
        {
            disTime = tempqueue.finishtime - XSingleton<LoginManager>.Singleton.serverTime;
            if (disTime > 0)
            {
                DistanceTime.gameObject.SetActive(true);
                DistanceTime.text = CodeHelper.ConvertTimeToHours(disTime).ToString();
                DiaNum.gameObject.SetActive(true);
                Free.gameObject.SetActive(false);
                var temporder = XSingleton<BuildManager>.Singleton.GetCityQueueToCacheByKey(5);
                disTime = temporder.finishtime - XSingleton<LoginManager>.Singleton.serverTime;
                DataValue SpedPrice = DataValue.getData(9);
                // Cost example: if 90 units remain and the table factor is 10, then 90 * 10 / 1000
                // = 0.9, which is raised to 1.
                diamond = (int)Math.Max(1, disTime * DataValue.getData(89).getNum() * 1f / 1000);
                DiaNum.text = diamond.ToString();
                isTimeOver = false;
            }
            else
            {
                isTimeOver = true;
            }

            //刷新界面
            if (isTimeOver)
            {
                SetShowItemInfo(ShowMachineID);
                isTimeOver = false;
            }
        }
    }
    //UI跳转用的方法
    private void OpenWindowGoToTab(EventData ev)
    {
        if (Active)
        {
            if (ev.data != null)
            {
                int i = (int)ev.data;
                if(i == 0)
                    _ShowTabType(Enum_ShowTabPanelType.type1);
                else if(i == 1)
                {
                    _ShowTabType(Enum_ShowTabPanelType.type2);
                }
                    
            }
            else
            {
                int machineID = (int) ev.datas[1];
                OpenMachineByID(machineID);
            }
            
            
        }
    }
    //点击事件
    private void AddListener()
    {
        UI_CloseBtn.onClick.AddListener(CloseUI);

        //tab页
        TabBtn1.AddClickEvent(_EvtClickTab1);
        TabBtn2.AddClickEvent(_EvtClickTab2);

        //车辆列表控制
        this.OnDragEvt.dragAction = _EvtItemOnDown;
        lastbtn.AddClickEvent(ClickLaskBtn);
        nextbtn.AddClickEvent(ClickNextBtn);
    }
    /// <summary>
    /// The Unity bool checks skip buttons that have already been destroyed before their handlers
    /// are removed.
    /// </summary>
    private void RemoveEvent()
    {
        if (TabBtn1)
        {
            TabBtn1.removeClickEvent(_EvtClickTab1);
        }
        if (TabBtn2)
        {
            TabBtn2.removeClickEvent(_EvtClickTab2);
        }
        if (lastbtn)
        {
            lastbtn.RemoveClickEvent(ClickLaskBtn);
        }
        if (nextbtn)
        {
            nextbtn.RemoveClickEvent(ClickNextBtn);
        }
    }

    private void CloseUI(EventData ev)
    {
        CloseUI();
    }
    /// <summary>
    /// Removes the event subscriptions, then destroys this window by name and shows the city again.
    /// OnDestroy repeats the cleanup as the window is destroyed.
    /// </summary>
    private void CloseUI()
    {
        RemoveEvt();
        XSingleton<WindowManager>.Singleton.DestroyWindowByName("machine/UI_Machine");
        CodeHelper.OpenOrCloseCity(true);
    }
    //TapBtn1点击事件
    private void _EvtClickTab1(BaseEventData evt)
    {
        if (NowShowPanelEnum == Enum_ShowTabPanelType.type1)
        {
            return;
        }
        _ShowTabType(Enum_ShowTabPanelType.type1);
    }

    //TapBtn2点击事件
    private void _EvtClickTab2(BaseEventData evt)
    {
        if (NowShowPanelEnum == Enum_ShowTabPanelType.type2)
        {
            return;
        }
        _ShowTabType(Enum_ShowTabPanelType.type2);
    }
    //根据不同的Type显示不同的面板
    private void _ShowTabType(Enum_ShowTabPanelType _enum)
    {
        NowShowPanelEnum = _enum;

        for (int i = 0; i < UI_LeftBtnLabelList.Count; i++)
        {
            CodeHelper.SetTextColor(UI_LeftBtnLabelList[i], Enum_LabelType.tableLabel1);
        }
        for (int i = 0; i < UI_LeftBtnImgList.Count; i++)
        {
            UI_LeftBtnImgList[i].gameObject.SetActive(false);
        }

        ParentUI_Operation.gameObject.SetActive(false);
        ParentUI_LevelUp.gameObject.SetActive(false);

        if (_enum == Enum_ShowTabPanelType.type1)
        {
            CodeHelper.SetTextColor(UI_LeftBtnLabelList[0], Enum_LabelType.tableLabel);
            UI_LeftBtnImgList[0].gameObject.SetActive(true);
            ParentUI_LevelUp.gameObject.SetActive(true);
            MachineLevelUp();
        }
        else if (_enum == Enum_ShowTabPanelType.type2)
        {
            CodeHelper.SetTextColor(UI_LeftBtnLabelList[1], Enum_LabelType.tableLabel);
            UI_LeftBtnImgList[1].gameObject.SetActive(true);
            ParentUI_Operation.gameObject.SetActive(true);
            InitMachineItemList();
        }
    }
    //立即快速执行
    private void SpeedUpMachine(EventData ev)
    {
        if (ShowMachineID == 0)
            return;
        SetShowItemInfo(ShowMachineID);         // 刷新显示面板

        XSingleton<ArtsEffectManager>.Singleton.PlayUI(CodeHelper.pUIEffectPath + "ui_inte38",
                 MachineModelPatent, Vector3.zero, Vector3.zero, true, this, 1, 0, "HeroShow");
    }

    //从服务器接受请求升级的协议
    private void ReceiveBuildUpLv(EventData ev)
    {
        BuildQueue tstqueue = XSingleton<BuildManager>.Singleton.GetCityQueueToCacheByID(build.id);
        Build tstbuild = XSingleton<BuildManager>.Singleton.GetOneBuild(build.id);
        // When no queue remains for this build, the build's scene instance is told to update its
        // shown time with the new level, zero, and the null queue.
        if (tstqueue == null)
            tstbuild.instance.UpdateShowTime(tstbuild.level, 0, tstqueue);
        build = tstbuild;
        buildbasic = DataBuildbasic.getData(build.mid);
        buildlevel = DataBuildlevel.getData(build.mid, build.level);
        _ShowTabType(NowShowPanelEnum);
    }
    //------------首页内容------------
    //车辆升级  
    private void MachineLevelUp()
    {
        
        if (FarmlandUpLv == null)
        {   
            string path = CodeHelper.pUIWindowPath;
            Util.LoadOneResource(path + "common/UI_BuildUpLv.prefab", (LoadFile file) =>
            {
                // Skips instantiation if the window was destroyed while the prefab was loading.
                if(_instance != null)
                {
                    GameObject respa;
                    respa = (GameObject)GameObject.Instantiate((GameObject)file._Data);
                    Util.AddParent(ParentUI_LvUpParent.transform, respa.transform);
                    RectTransform sr = InterfaceHelper.GetComponent<RectTransform>(respa);
                    sr.localPosition = Vector3.zero;
                    sr.localScale = Vector3.one;
                    // Parenting, a zero local position, unit scale and zero size delta fit the
                    // sub-panel to its parent slot.
                    sr.sizeDelta = Vector2.zero;
                    FarmlandUpLv = InterfaceHelper.GetComponent<UI_BuildUpLv>(respa.transform);
                    FarmlandUpLv.Init(build, buildbasic, buildlevel, this, 500f);
                }
            });
        }
        else
        {
            FarmlandUpLv.Init(build, buildbasic, buildlevel, this, 500f);
        }

        var data = DataMachine.getAllData();
        DataMachine nextData = null;
        for (int i = 0; i < data.Count; i++)
        {
            if (build.level + 1 == data[i].getOpenlevel())
            {
                nextData = data[i];
            }
        }
        if (nextData != null)
        {
            UnLuckIconParent.gameObject.SetActive(true);
            AtlasHelper.SetTexture(UnLuckInfoImg, nextData.getIcon());
        }
        else
        {
            UnLuckIconParent.gameObject.SetActive(false);
        }
        
        DataMachinfact datamacfac = DataMachinfact.getData(build.level + 1);
        if (datamacfac == null)
        {
            Right_LevelUpInfo.gameObject.SetActive(false);
        }
        else
        {
            Right_LevelUpInfo.gameObject.SetActive(true);
        }
    }
    //----------------------------
    //清空车辆选择条目
    private void ClearMachineItem()
    {
        for (int i = 0; i < MachineItemList.Count; ++i)
        {
            if (MachineItemList[i].gameObject != null)
            {
                GameObject.DestroyImmediate(MachineItemList[i].gameObject);
            }
        }
        MachineItemList.Clear();
    }
    /// <summary>
    /// Callback from zoomControl. It ignores a repeat of the current index and entries whose
    /// MachineID is zero. Otherwise it records the index and hands selection to the entry's
    /// ShowThis.
    /// </summary>
    private void CenterOnItem(int _index)
    {
        if (MachineItemList.Count == 0)
        {
            return;
        }
        if (curSelIndex != _index)
        {
         
            MachineItem item = MachineItemList[_index].GetComponent<MachineItem>();
            if(item != null && item.MachineID != 0)
            {
                curSelIndex = _index;
                item.ShowThis();
            }
        }
    }
    /// <summary>
    /// Ascending by the table sort value. List.Sort is not stable, so records with equal sort
    /// values may come out in any order.
    /// </summary>
    private int SortList(DataMachine a, DataMachine b)
    {
        if (a.getSort() > b.getSort())
            return 1;
        else if (a.getSort() < b.getSort())
            return -1;
        return 0;
    }
    //创建车辆选择条目
    private void InitMachineItemList()
    {
        ClearMachineItem();
        
        List<DataMachine> records = DataMachine.getAllData();
        records.Sort(SortList);
        int showBaseInfoMachineID = 0;

        #region ScroView控制
        //展示一个正在制造中的车辆
        BuildQueue tempqueue = XSingleton<BuildManager>.Singleton.GetCityQueueToCacheByKey(5);
        int maxlevel = XSingleton<BuildManager>.Singleton.GetBuildMaxLevel(1036);
        if (tempqueue != null && tempqueue.id != 0)
        {
            showBaseInfoMachineID = tempqueue.id;
        }
        else
        {
            for (int i = 0; i < records.Count; i++)
            {
                if (maxlevel >= records[i].getOpenlevel())
                {
                    showBaseInfoMachineID = records[i].getId();
                }
            }
        }
        int baseItemIndex = 0;
        for (int i = 0; i < records.Count; i++)
        {
            DataMachine data = records[i];
            GameObject childNode = GameObject.Instantiate(ChildObj);
            childNode.gameObject.SetActive(true);
            // Setting the parent keeps the world transform, so local position and scale are reset
            // afterwards.
            childNode.transform.parent = MachineItemParent.transform;
            childNode.transform.localPosition = Vector3.zero;
            childNode.transform.localScale = Vector3.one;
            MachineItem child = childNode.GetComponent<MachineItem>();
            child.InitInfo(data.getId());
            // A per-iteration copy, because a lambda capturing i directly would see the loop's
            // final value.
            var index = i;
            child.OnChoiceClick = (sss) =>
            {
                zoomControl.MoveToIndex(index);
                SetShowItemInfo(sss);                  // 刷新显示面板
            };
            childNode.name = data.getId().ToString();
            MachineItemList.Add(childNode.GetComponent<RectTransform>());

            // A requested id wins over the default. If it matches no record, baseItemIndex stays 0
            // and no details are shown during this build.
            if (OpenMachineID > 0)
            {
                //通过出征回来打开的参数车辆是哪个，给哪个基础数据
                if (data.getId() == OpenMachineID)
                {
                    baseItemIndex = index;
                    SetShowItemInfo(OpenMachineID);
                }
            }
            else
            {
                //如果没有参数进来则根据是否升级的车辆给车辆的基础数据
                if (data.getId() == showBaseInfoMachineID)
                {
                    baseItemIndex = index;
                    SetShowItemInfo(showBaseInfoMachineID);                  // 刷新显示面板
                }
            }
        }

        // zoomControl receives the entries, the centring callback and the starting index.
        // curSelIndex is then synced to whatever index the control actually selected.
        zoomControl.Init(MachineItemList, CenterOnItem, baseItemIndex);
        curSelIndex = zoomControl.GetDefaultSelectIndex();
      
        if (OpenMachineID > 0)
        {
            OpenMachineID = 0;
        }
        #endregion
    }
    public void OpenMachineByID(int machineID)
    {
        OpenMachineID = machineID;
        InitMachineItemList();
    }
    /// <summary>
    /// Asks zoomControl to centre the previous index. Selection then follows through CenterOnItem.
    /// </summary>
    private void ClickLaskBtn()
    {
        if (curSelIndex > -1)
        {
           zoomControl.MoveToIndex(curSelIndex - 1);
        }
    }
    /// <summary>
    /// Uses the count of all machine records, which equals the number of entries built.
    /// </summary>
    private void ClickNextBtn()
    {
        var records = DataMachine.getAllData();
        if (curSelIndex < records.Count)
        {
            zoomControl.MoveToIndex(curSelIndex + 1);
        }
    }
    private void OnButtonDrag(GameObject go, Vector2 vector2)
    {
        MachineItemParent.transform.localPosition += new Vector3(vector2.x,0,0);
    }

    /// <summary>
    /// Rotates every shown model about Y, opposite to the horizontal pointer delta, scaled by
    /// RotationNum.
    /// </summary>
    private void _EvtItemOnDown(PointerEventData vector2)
    {
        isDrag = true;
        for (int i = 0; i < machineModelArray.Count; i++)
        {
            Transform thisT = machineModelArray[i].transform;
            thisT.localEulerAngles -= new Vector3(0, vector2.delta.x * RotationNum,0);
        }
    }
    //设置点击左侧列表展示的信息
    private void SetShowItemInfo(int id)
    {
        //清空
        if (PartsBtn == null)
        {
            return;
        }
        PartsBtn.gameObject.SetActive(false);
        BuildBtn.gameObject.SetActive(false);
        ReformBtn.gameObject.SetActive(false);
        BuildBtnParent.gameObject.SetActive(false);
        // Clearing these handlers stops closures bound for the previously shown id from firing on
        // the new one.
        EventTriggerListener.Get(PartsBtn.gameObject).onClick = null;
        EventTriggerListener.Get(BuildBtn.gameObject).onClick = null;
        EventTriggerListener.Get(ReformBtn.gameObject).onClick = null;
        EventTriggerListener.Get(CompletionBtn.gameObject).onClick = null;
        EventTriggerListener.Get(FastBtn.gameObject).onClick = null;
        DistanceTime.gameObject.SetActive(false);
        DiaNum.gameObject.SetActive(false);
        Free.gameObject.SetActive(false);
        DurabilityParent.gameObject.SetActive(false);
        MachineTeamParent.gameObject.SetActive(false);
        ParentUI_PeijianList.SetActive(false);
        // Set before the lookups below, so Update, the event handlers and the CareBtn closure all
        // see the new id.
        ShowMachineID = id;

        DataMachine dataMachine = DataMachine.getData(id);
        Dictionary<int, MachineData> allMachineTypeMap = XSingleton<HeroManager>.Singleton.m_allMachineTypeList;
        if (allMachineTypeMap.ContainsKey(id))
        {
            int maxlevel = XSingleton<BuildManager>.Singleton.GetBuildMaxLevel(1036);
            if (maxlevel >= dataMachine.getOpenlevel())
            {
                UnLuckTextParent.SetActive(false);
                // The level in the title is the build's max level, not a per-machine level.
                ShowMachineNameStr.text = CodeHelper.GetWord(dataMachine.getName()) + " Lv." + XSingleton<BuildManager>.Singleton.GetBuildMaxLevel(1036);
                LeftInfoPanel.SetActive(true);
                BuildQueue tempqueue = XSingleton<BuildManager>.Singleton.GetCityQueueToCacheByKey(5);

                bool isShowType1 = false;
                if (tempqueue.id == ShowMachineID)
                {
                    disTime = tempqueue.finishtime - XSingleton<LoginManager>.Singleton.serverTime;
                    if (disTime > 0)
                    {
                        // Marks that this machine is under construction, so the later branches
                        // keep their build buttons hidden.
                        isShowType1 = true;
                        DistanceTime.gameObject.SetActive(true);
                        DistanceTime.text = CodeHelper.ConvertTimeToHours(disTime);
                        DiaNum.gameObject.SetActive(true);
                        Free.gameObject.SetActive(false);
                        BuildBtnParent.gameObject.SetActive(true);
                        BuildBtn.transform.Find("Text").GetComponent<TextMeshProUGUI>().text = CodeHelper.GetWord(100220);
                        // These use Button.onClick, so old listeners are removed before the new
                        // one is added, to prevent stacking.
                        CompletionBtn.onClick.RemoveAllListeners();
                        CompletionBtn.onClick.AddListener(() =>
                        {
                            DataValue SpedPrice = DataValue.getData(9);
                            // Recomputed at click time from the disTime field that Update keeps
                            // current. If the player has fewer diamonds than the cost, a tip is
                            // shown and no request is sent.
                            diamond = (int)Math.Max(1, disTime * DataValue.getData(89).getNum() * 1f / 1000);
                            if (CodeHelper.GetDiamond() < diamond)
                            {
                                CodeHelper.SimpleTips(18);
                            }
                            else
                            {
                                CSpeedUpMachine req = new CSpeedUpMachine();
                                req.Machineid = id;
                                req.Diamond = diamond;
                                NetWorkEventMgr.GetInstance().SendMessage(req, true, true, CType.CSpeedUpMachine);
                            }
                            
                        });
                        FastBtn.onClick.RemoveAllListeners();
                        FastBtn.onClick.AddListener(() =>
                        {
                            // The dialog receives the queue captured during this refresh and the
                            // current build level.
                            XSingleton<WindowManager>.Singleton.OpenDialog("city/UI_SpeedUpBuild", (BaseWindow varObj) =>
                            {
                                UI_SpeedUpBuild UI_SpeedUpBuild = (UI_SpeedUpBuild)varObj;
                                UI_SpeedUpBuild.SetData(tempqueue,build.level);
                            });
                        });
                    }
                }
                if (allMachineTypeMap[id].haveHero == 1)
                {
                    DurabilityParent.gameObject.SetActive(true);
                    int tstl = allMachineTypeMap[id].Durability;
                    int totl = allMachineTypeMap[id].AllDurability;
                    DurabilityNumStr.text = tstl.ToString();
                    // The bar is 444 wide at full durability, and its width is capped when current
                    // durability exceeds the total. For example, 150 of 200 gives 333.
                    if ((float)tstl / (float)totl > 1)
                    {
                        DurabilityBar.rectTransform.sizeDelta = new Vector2(444, 34);
                    }
                    else
                    {
                        DurabilityBar.rectTransform.sizeDelta = new Vector2(444 * ((float)tstl / (float)totl), 34);
                    }
                    //车队在1-8以内才是有车队
                    if (allMachineTypeMap[id].inTeam != 0 && allMachineTypeMap[id].inTeam != 10)
                    {
                        MachineTeamParent.gameObject.SetActive(true);
                        AtlasHelper.SetTextureByTeam(ShowMachineTeamNum, allMachineTypeMap[id].inTeam);
                    }

                    // Zero or negative endurance shows the damaged sprite. The rebuild button is
                    // offered only when no construction timer is running.
                    if (allMachineTypeMap[id].endurance <= 0)
                    {
                        if (isShowType1)
                        {
                            AtlasHelper.SetTextureByPath(ShowMachineState, "UIMachineAtlas", "item_img_58");
                        }
                        else
                        {
                            AtlasHelper.SetTextureByPath(ShowMachineState, "UIMachineAtlas", "item_img_58");
                            BuildBtn.gameObject.SetActive(true);
                            BuildBtn.transform.Find("Text").GetComponent<TextMeshProUGUI>().text = CodeHelper.GetWord(107705);
                            EventTriggerListener.Get(BuildBtn.gameObject).onClick = (GameObject a) => 
                            {
                                if (allMachineTypeMap[id].inTeam != 10)
                                {
                                    int state = XSingleton<TeamManager>.Singleton.GetTeamState(allMachineTypeMap[id].inTeam);
                                    // A machine whose team state is 2 or higher cannot be rebuilt
                                    // now, so a tip is shown instead of the dialog.
                                    if (state >= 2)
                                    {
                                        CodeHelper.SimpleTips(100252);
                                        return;

                                    }
                                }
                                XSingleton<WindowManager>.Singleton.OpenDialog("machine/UI_CreateMachinePanel", (BaseWindow varObj) =>
                                {
                                    UI_CreateMachinePanel UI_CreateMachinePanel = varObj as UI_CreateMachinePanel;
                                    UI_CreateMachinePanel.InitMachineID(id);
                                });
                            };
                        }
                    }
                    else
                    {

                        AtlasHelper.SetTextureByPath(ShowMachineState, "UIMachineAtlas", "item_img_61");
                        PartsBtn.gameObject.SetActive(true);
                         EventTriggerListener.Get(PartsBtn.gameObject).onClick = (GameObject a) =>
                         {
                             XSingleton<WindowManager>.Singleton.OpenDialog("machine/UI_PartMachinePanel", (BaseWindow varObj) =>
                             {
                                 UI_PartMachinePanel UI_PartMachinePanel = (UI_PartMachinePanel)varObj;
                                 UI_PartMachinePanel.InitPanelInfo(id);
                             });
                         };
                        ReformBtn.gameObject.SetActive(true);
                        EventTriggerListener.Get(ReformBtn.gameObject).onClick = (GameObject a) =>
                        {
                            XSingleton<WindowManager>.Singleton.OpenDialog("machine/UI_ReformMachinePanel", (BaseWindow varObj) =>
                            {
                                UI_ReformMachinePanel UI_ReformMachinePanel = (UI_ReformMachinePanel)varObj;
                                UI_ReformMachinePanel.InitPanelInfo(id);
                            });
                        };
                    }
                }
                else
                {
                    //当Type等于1时，车辆正在制造中，不会出现状态控制符号
                    if (isShowType1)
                    {
                        AtlasHelper.SetTextureByPath(ShowMachineState, "UIMachineAtlas", "item_img_67");
                    }
                    else
                    {
                        AtlasHelper.SetTextureByPath(ShowMachineState, "UIMachineAtlas", "item_img_60");
                        BuildBtn.gameObject.SetActive(true);
                        EventTriggerListener.Get(BuildBtn.gameObject).onClick = (GameObject a) =>
                        {
                            XSingleton<WindowManager>.Singleton.OpenDialog("machine/UI_CreateMachinePanel", (BaseWindow varObj) =>
                            {
                                UI_CreateMachinePanel UI_CreateMachinePanel = varObj as UI_CreateMachinePanel;
                                UI_CreateMachinePanel.InitMachineID(id);
                            });


                        };
                    }
                }
                // Reads ShowMachineID when clicked, so the info dialog opens for whichever machine
                // is shown at that moment.
                EventTriggerListener.Get(CareBtn.gameObject).onClick = (GameObject a) =>
                {
                    XSingleton<WindowManager>.Singleton.OpenDialog("machine/UI_MachineInfoPanel", (BaseWindow varObj) =>
                    {
                        UI_MachineInfoPanel UI_MachineInfoPanel = (UI_MachineInfoPanel)varObj;
                        UI_MachineInfoPanel.InitPanelInfo(ShowMachineID);
                    });
                };
            }
            else
            {
                AtlasHelper.SetTextureByPath(ShowMachineState, "UIMachineAtlas", "item_img_59");
                UnLuckTextParent.SetActive(true);
                LeftInfoPanel.SetActive(false);
                ShowMachineNameStr.text = CodeHelper.GetWord(dataMachine.getName());
                // The unlock hint is formatted from the word table with the required open level.
                UnLuckTextStr.text = string.Format(CodeHelper.GetWord(100239), dataMachine.getOpenlevel());
            }
        }
        // These two calls run for every id, including ones not in the owned-machine map.
        ShowTargetModel(id);
        ShowTargetInfo(id);
    }
    //设置车辆制作完毕
    private void MachineCreateOver(EventData ev)
    {
        if (ShowMachineID == 0)
            return;
        if (NowShowPanelEnum == Enum_ShowTabPanelType.type2)
        {
            SetShowItemInfo(ShowMachineID);                 // 刷新显示面板
        }
        
        XSingleton<ArtsEffectManager>.Singleton.PlayUI(CodeHelper.pUIEffectPath + "ui_inte38", MachineModelPatent, Vector3.zero, Vector3.zero, true, this, 1, 0, "UI");

    }
    //建造车辆
    private void BuildMachine(EventData ev)
    {
        if (ShowMachineID == 0)
            return;
        if (NowShowPanelEnum == Enum_ShowTabPanelType.type2)
        {
            SetShowItemInfo(ShowMachineID);                 // 刷新显示面板
        }
    }
    //重置车辆
    private void ResetPart(EventData ev)
    {
        // Returns early when nothing is shown; otherwise no action is taken.
        if (ShowMachineID == 0)
            return;       
    }
    /// <summary>
    /// The avatar type picks the folder: 1 for heroes, 2 for machines, 3 for soldiers, and any
    /// other value an empty prefix. The prefab loads asynchronously, and each completion clears the
    /// previous models first, so only the most recently finished load stays shown.
    /// </summary>
    private void ShowTargetModel(int _machineID)
    {
        DataMachine dataMachine = DataMachine.getData(_machineID);
        string path = string.Empty;
        if (dataMachine.getAvatype() == 1)
        {
            path = CodeHelper.pHeroPath;
        }
        else if (dataMachine.getAvatype() == 2)
        {
            path = CodeHelper.pMachinePath;
        }
        else if (dataMachine.getAvatype() == 3)
        {
            path = CodeHelper.pSoldierPath;
        }
        
        Util.LoadOneResource(path + dataMachine.getAvatar() + ".prefab", (LoadFile file) =>
        {
            if (_instance == null)
            {
                return;
            }
            ClearMachineModel();
            GameObject respa;
            respa = (GameObject)GameObject.Instantiate((GameObject)file._Data);
            respa.transform.parent = MachineModelPatent.gameObject.transform;
            // Scale and the two view angles come from the machine's table row.
            respa.transform.localScale = new Vector3(dataMachine.getScale(), dataMachine.getScale(), dataMachine.getScale());
            respa.transform.localPosition = Vector3.zero;
            respa.transform.localEulerAngles = new Vector3(dataMachine.getView1(), dataMachine.getView2(), 0);

            string tstname = dataMachine.getAvatar();
            // The renderer is looked up by the avatar name, so the prefab needs a child with that
            // exact name.
            Renderer obj = respa.transform.FindComponent<Renderer>(tstname);
            this.heroShowMat.mainTexture = obj.material.mainTexture;
            this.heroShowMat.SetFloat("_Opacity", obj.material.GetFloat("_Opacity"));
            Vector3 _LightDir = obj.material.GetVector("_LightDir");
            // The light direction keeps the model's x and y but has z forced to 90 before it is
            // copied to the shared material.
            _LightDir.z = 90f;
            this.heroShowMat.SetVector("_LightDir", _LightDir);
            this.heroShowMat.SetColor("_LightColor", obj.material.GetColor("_LightColor"));
            this.heroShowMat.SetColor("_Color", obj.material.GetColor("_Color"));
            this.heroShowMat.SetFloat("_Gloss", obj.material.GetFloat("_Gloss"));
            this.heroShowMat.SetFloat("_SpecularIntensity", obj.material.GetFloat("_SpecularIntensity"));
            this.heroShowMat.SetFloat("_Atten", obj.material.GetFloat("_Atten"));
            this.heroShowMat.SetColor("_EnvColor", obj.material.GetColor("_EnvColor"));
            this.heroShowMat.SetColor("_ShadowCol", new Color(0f, 0f, 0f, 0.78431374f));
            this.heroShowMat.SetFloat("_Saturation", 1f);
            obj.material = this.heroShowMat;
            // The model is moved to the HeroShow layer after its material is swapped.
            CodeHelper.ChangeLayer(respa.transform, "HeroShow");
            machineModelArray.Add(respa);
        });
    }
    private void ClearMachineModel()
    {
        for (int i = 0; i < machineModelArray.Count; i++)
        {
            GameObject.DestroyImmediate(machineModelArray[i]);
        }
        machineModelArray.Clear();
    }

    /// <summary>
    /// For each part slot it clears all colour highlights, then fills the slot with its one-based
    /// index and the machine id.
    /// </summary>
    private void ShowTargetMachinePart(int _machineID)
    {
        for (int i = 0; i < LeftPartItemCtrlArray.Length; i++)
        {
            ResetAllLeftPartColor();
            LeftPartItemCtrlArray[i].SetInfo(i + 1, _machineID, this);
        }
    }
    private void ResetAllLeftPartColor()
    {
        for (int i = 0; i < LeftPartItemCtrlArray.Length; i++)
        {
            LeftPartItemCtrlArray[i].ColorImg.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Fills the attack, defence, distance and speed texts and the description from the machine's
    /// table row. Each icon's handler is cleared and then bound to open an attribute bubble for
    /// that row's value. The speed text uses getSpeed, while the speed bubble uses getSpeedtype.
    /// </summary>
    private void ShowTargetInfo(int _machineID)
    {
        DataMachine dataMachine = DataMachine.getData(_machineID);
        AtkTypeStr.text = CodeHelper.GetAtkTypeStr(dataMachine.getAtktype());
        DefTypeStr.text = CodeHelper.GetDefTypeStr(dataMachine.getDeftype());
        DistanceTypeStr.text = CodeHelper.GetDistancekTypeStr(dataMachine.getDistance());
        SpeedTypeStr.text = dataMachine.getSpeed().ToString();
        MachineDes.text = CodeHelper.GetWord(dataMachine.getDes());

        EventTriggerListener.Get(AtkTypeIcon.gameObject).onClick = null;
        EventTriggerListener.Get(AtkTypeIcon.gameObject).onClick = (GameObject a) =>
        {
            XSingleton<UI_BubbleModel>.Singleton.CreateAttrBox(6, dataMachine.getAtktype(), AtkTypeIcon.transform);
        };
        EventTriggerListener.Get(DefTypeIcon.gameObject).onClick = null;
        EventTriggerListener.Get(DefTypeIcon.gameObject).onClick = (GameObject a) =>
        {
            XSingleton<UI_BubbleModel>.Singleton.CreateAttrBox(11, dataMachine.getDeftype(), DefTypeIcon.transform);
        };
        EventTriggerListener.Get(DistanceIcon.gameObject).onClick = null;
        EventTriggerListener.Get(DistanceIcon.gameObject).onClick = (GameObject a) =>
        {
            XSingleton<UI_BubbleModel>.Singleton.CreateAttrBox(21, dataMachine.getDistance(), DistanceIcon.transform);
        };
        EventTriggerListener.Get(SpeedTypeIcon.gameObject).onClick = null;
        EventTriggerListener.Get(SpeedTypeIcon.gameObject).onClick = (GameObject a) =>
        {
            XSingleton<UI_BubbleModel>.Singleton.CreateAttrBox(37, dataMachine.getSpeedtype(), SpeedTypeIcon.transform);
        };
    }
    //--拖拽
    public void OnBeginDrag(PointerEventData data)
    {
    }
   
    public void OnDrag(PointerEventData data)
    {
    }

    public void OnEndDrag(PointerEventData data)
    {
    }
}
