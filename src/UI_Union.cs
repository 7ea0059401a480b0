/*
 * Runs a union window with two tabs: one lists unions from the server page by page for joining,
 * and one is a form for creating a union with a flag, language, name, nickname and notice. Init
 * caches child widgets by fixed paths, and Enter wires buttons and event handlers, fills the
 * language list, paints the flag and opens the create tab. All tab switching goes through
 * _ShowTabType. The join list grows as "JoinUnionPanel" events deliver rows, and Update asks for
 * the next page when the list is scrolled near its end. The flag choice lives in four ids that
 * SetFlagOK overwrites.
 */
using SyvaTro;
using BRIRINIA;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using Org.Star.Io.Protobuf;
using EventSystems = UnityEngine.EventSystems;
using TMPro;
using Google.Protobuf;
using network.socket;

public class UI_Union : BaseActivity
{
    /// <summary>
    /// Set in Init and cleared in OnDestroy, so Instance() returns null before Init and after the
    /// window is destroyed.
    /// </summary>
    static UI_Union _instance = null;
    /// <summary>
    /// type1 is the join tab and type2 is the create tab; nil is only the starting value of
    /// NowShowPanelEnum.
    /// </summary>
    private enum Enum_ShowTabPanelType
    {
        nil = 0,
        type1 = 1,
        type2 = 2,
    }

    /// <summary>
    /// Stays nil until Enter calls _ShowTabType, and OnDragScroll does nothing unless this is
    /// type1.
    /// </summary>
    private Enum_ShowTabPanelType NowShowPanelEnum;

    public static new UI_Union Instance()
    {
        return _instance;
    }
    /// <summary>
    /// Template only: Init gives the flag image its own copy, so SetColor tints that copy and not
    /// this shared asset.
    /// </summary>
    public Material flagMat;


    public List<ApplyUnionInfo> mUnionBeanList = new List<ApplyUnionInfo>();
    /// <summary>
    /// Row controllers made by JoinUnionPanel, kept so that DestoryUnionItemList can remove every
    /// row when the join tab reopens.
    /// </summary>
    public List<UI_UnionListItemCtrl> itemCtrlList = new List<UI_UnionListItemCtrl>();

    /// <summary>
    /// Starting flag selection. The first three are DataUnioflag ids whose icons fill the left,
    /// middle and right images, and the fourth is a DataUnioflag id whose icon string is read as a
    /// hex colour; CreateUnion sends all four as they are.
    /// </summary>
    private int flagID1 = 2;
    private int flagID2 = 9;
    private int flagID3 = 16;
    private int flagID4 = 39;

    private Button backBtn;

    public GameObject FlagEffectParent;
    private List<TextMeshProUGUI> UI_LeftBtnLabelList = new List<TextMeshProUGUI>();
    private List<Image> UI_LeftBtnImgList = new List<Image>();
    private GameObject TabBtn1;
    private GameObject TabBtn2;
    private GameObject TabBtn3;   //未开启
    private GameObject TabBtn4;   //未开启
    private TextMeshProUGUI UI_LeftBtnLabel1;
    private TextMeshProUGUI UI_LeftBtnLabel2;
    private TextMeshProUGUI UI_LeftBtnLabel3;
    private TextMeshProUGUI UI_LeftBtnLabel4;
    private Image UI_LeftBtnImg1;
    private Image UI_LeftBtnImg2;
    private Image UI_LeftBtnImg3;
    private Image UI_LeftBtnImg4;

    private GameObject ParentUI_JoinPanel;  //加入公会面板

    private GameObject ParentUI_CreatePanel;//创建公会面板
    private InputField UnionCreateNameInput;
    private InputField UnionNickNameInput;
    private InputField UnionNoticeInput;
    private Button CreateBtn;
    private TextMeshProUGUI diomandCounts;//钻石
    private Dropdown SelectLanguage;
    private Button SetFlagBtn;
    private Image IconLeft;
    private Image IconMiddle;
    private Image IconRight;
    private Image flag;

    private GameObject ParentUI_UnionListItem;
    private GameObject UI_UnionListItem;
    private ScrollRect JionItemScroll;
    /// <summary>
    /// Page number of the union list request, reset to 1 when the join tab opens and raised by
    /// OnDragScroll.
    /// </summary>
    private int Path = 1;
    /// <summary>
    /// Last seen local y of the list content, used to ignore frames where the list has not moved.
    /// </summary>
    private float lastY;
    /// <summary>
    /// Throttle for the page check, set when a scroll is seen and cleared by ResetCD one second
    /// later.
    /// </summary>
    private bool isClickCD = false;

    /// <summary>
    /// The label and image lists are cleared and refilled so that index 0 is tab1 and index 1 is
    /// tab2, which _ShowTabType relies on.
    /// </summary>
    public override void Init()
    {
        base.Init();
        _instance = this;
        backBtn = InterfaceHelper.GetComponent<Button>(root, "content/back");
        Transform t = root.Find("content/tabList");
        TabBtn1 = InterfaceHelper.FindChid(t, "tab1");
        TabBtn2 = InterfaceHelper.FindChid(t, "tab2");
        UI_LeftBtnLabelList.Clear();
        UI_LeftBtnLabel1 = InterfaceHelper.GetComponent<TextMeshProUGUI>(t, "tab1/Text");
        UI_LeftBtnLabel2 = InterfaceHelper.GetComponent<TextMeshProUGUI>(t, "tab2/Text");
        UI_LeftBtnLabelList.Add(UI_LeftBtnLabel1);
        UI_LeftBtnLabelList.Add(UI_LeftBtnLabel2);
        UI_LeftBtnImgList.Clear();
        UI_LeftBtnImg1 = InterfaceHelper.GetComponent<Image>(t, "tab1/Image");
        UI_LeftBtnImg2 = InterfaceHelper.GetComponent<Image>(t, "tab2/Image");
        UI_LeftBtnImgList.Add(UI_LeftBtnImg1);
        UI_LeftBtnImgList.Add(UI_LeftBtnImg2);
        //加入公会面板
        ParentUI_JoinPanel = InterfaceHelper.FindChid(root, "ParentUI_JionPanel");

        ParentUI_CreatePanel = InterfaceHelper.FindChid(root, "ParentUI_CreatePanel");
        Transform tCreatePanel = root.Find("ParentUI_CreatePanel/Right");
        UnionCreateNameInput = InterfaceHelper.GetComponent<InputField>(tCreatePanel, "UnionCreateNameInput");
        UnionNickNameInput = InterfaceHelper.GetComponent<InputField>(tCreatePanel, "UnionNickNameInput");
        UnionNoticeInput = InterfaceHelper.GetComponent<InputField>(tCreatePanel, "UnionNoticeInput");
        CreateBtn = InterfaceHelper.GetComponent<Button>(tCreatePanel, "CreateBtn");
        diomandCounts = InterfaceHelper.GetComponent<TextMeshProUGUI>(tCreatePanel, "diomandCounts");

        Transform tCreatePanel1 = root.Find("ParentUI_CreatePanel/Left");
        SelectLanguage = InterfaceHelper.GetComponent<Dropdown>(tCreatePanel1, "down/SeleceLanguage");
        SetFlagBtn = InterfaceHelper.GetComponent<Button>(tCreatePanel1, "down/SetFlagBtn");
        IconLeft = InterfaceHelper.GetComponent<Image>(tCreatePanel1, "up/flag/IconLeft");
        IconMiddle = InterfaceHelper.GetComponent<Image>(tCreatePanel1, "up/flag/IconMiddle");
        IconRight = InterfaceHelper.GetComponent<Image>(tCreatePanel1, "up/flag/IconRight");
        flag = InterfaceHelper.GetComponent<Image>(tCreatePanel1, "up/flag");
        // A new Material built from flagMat is a copy, so later colour changes stay on this
        // window's flag.
        flag.material = new Material(flagMat);

        JionItemScroll = InterfaceHelper.GetComponent<ScrollRect>(root, "ParentUI_JionPanel/JionItemScroll");
        ParentUI_UnionListItem = InterfaceHelper.FindChid(JionItemScroll.transform, "Viewport/ParentUI_UnionListItem");
        UI_UnionListItem = InterfaceHelper.FindChid(JionItemScroll.transform, "Viewport/ParentUI_UnionListItem/UI_UnionListItem");

        // FlagEffectParent is assigned in the inspector, not found by path like the other widgets.
        XSingleton<ArtsEffectManager>.Singleton.PlayUI(CodeHelper.pUIEffectPath + "ui_inte44", FlagEffectParent.transform, Vector3.zero, Vector3.zero, false, this);
        // Sends an empty CUnionQuest request once per Init, but only when the current story quest
        // has event type 38 and its storyTerm entry is zero or more.
        DataStoryquest quest = DataStoryquest.getData(XSingleton<TaskManager>.Singleton.storyQuest);
        if (quest != null)
        {
            if (quest.getEventtype() == 38 && XSingleton<TaskManager>.Singleton.storyTerm[XSingleton<TaskManager>.Singleton.storyQuest] >= 0)
            {
                CUnionQuest pCUnionQuestReq = new CUnionQuest();
                NetWorkEventMgr.GetInstance().SendMessage(pCUnionQuestReq);
            }
        }
    }

    void Start()
    {
    }


    /// <summary>
    /// Runs on every entry. It opens the UI_UnionFirst dialog on top when the player's union id is
    /// 0, skips that check when addunionInfo is null, hides the city, and always starts on the
    /// create tab.
    /// </summary>
    public override void Enter()
    {
        base.Enter();
        if (XSingleton<UnionManager>.Singleton.addunionInfo != null)
        {
            if (XSingleton<UnionManager>.Singleton.addunionInfo.Unionid == 0)
            {
                XSingleton<WindowManager>.Singleton.OpenDialog("union/UI_UnionFirst", null, false);
            }
        }
        AddListener();
        InitDataLanguage();
        SetFlag();
        SetColor();
        XSingleton<EventManager>.Singleton.Subscrib("CloseWindow", close);
        XSingleton<EventManager>.Singleton.Subscrib("CreateUnionOK", CreateUnionOK);
        XSingleton<EventManager>.Singleton.Subscrib("JoinUnionPanel", JoinUnionPanel);
        XSingleton<EventManager>.Singleton.Subscrib("OpenWindowGotoTab", OpenWindowGoToTab);
        _ShowTabType(Enum_ShowTabPanelType.type2);
        CodeHelper.OpenOrCloseCity(false);
    }

    public override void Disable()
    {
        base.Disable();
    }

    /// <summary>
    /// Removes the same four handler delegates that Enter subscribed, so events no longer reach a
    /// destroyed window.
    /// </summary>
    public override void OnDestroy()
    {
        base.OnDestroy();
        XSingleton<EventManager>.Singleton.unSubscrib("CloseWindow", close);
        XSingleton<EventManager>.Singleton.unSubscrib("CreateUnionOK", CreateUnionOK);
        XSingleton<EventManager>.Singleton.unSubscrib("JoinUnionPanel", JoinUnionPanel);
        XSingleton<EventManager>.Singleton.unSubscrib("OpenWindowGotoTab", OpenWindowGoToTab);
        _instance = null;
    }

    /// <summary>
    /// Removing handlers before adding them keeps repeated Enter calls from stacking duplicate
    /// click handlers.
    /// </summary>
    private void AddListener()
    {
        backBtn.onClick.RemoveAllListeners();
        SetFlagBtn.onClick.RemoveAllListeners();
        CreateBtn.onClick.RemoveAllListeners();
        TabBtn1.removeClickEvent(_EvtClickTab1);
        TabBtn2.removeClickEvent(_EvtClickTab2);
        TabBtn1.AddClickEvent(_EvtClickTab1);
        TabBtn2.AddClickEvent(_EvtClickTab2);
        SetFlagBtn.onClick.AddListener(OpenSetFlag);
        CreateBtn.onClick.AddListener(CreateUnion);
        backBtn.onClick.AddListener(CloseWindow);
    }

    private void close(EventData ev)
    {
        CloseWindow();
    }

    /// <summary>
    /// Closes this window first, then opens the main union window in its place.
    /// </summary>
    private void CreateUnionOK(EventData ev)
    {
        CloseWindow();
        XSingleton<WindowManager>.Singleton.OpenWindow("union/UI_UnionMain", null, false);
    }


    /// <summary>
    /// Destroys the window by its GameObject name and shows the city again, reversing the hide done
    /// in Enter.
    /// </summary>
    public void CloseWindow()
    {
        XSingleton<WindowManager>.Singleton.DestroyWindowByName(this.name);
        CodeHelper.OpenOrCloseCity(true);
    }

    /// <summary>
    /// Clicking the tab that is already open is ignored, so the list is not reloaded and the form
    /// is not wiped.
    /// </summary>
    private void _EvtClickTab1(EventSystems.BaseEventData evt)
    {
        if (NowShowPanelEnum != Enum_ShowTabPanelType.type1)
        {
            _ShowTabType(Enum_ShowTabPanelType.type1);
        }
    }

    private void _EvtClickTab2(EventSystems.BaseEventData evt)
    {
        if (NowShowPanelEnum != Enum_ShowTabPanelType.type2)
        {
            _ShowTabType(Enum_ShowTabPanelType.type2);
        }
    }

    /// <summary>
    /// Resets every tab label to the idle colour and hides every highlight image and both panels,
    /// then highlights only the chosen tab. The join tab destroys the old rows, resets Path to 1
    /// and lastY to 0, and requests page 1. The create tab resets the form.
    /// </summary>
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
        ParentUI_JoinPanel.gameObject.SetActive(false);
        ParentUI_CreatePanel.gameObject.SetActive(false);
        
        if (_enum == Enum_ShowTabPanelType.type1)
        {
            CodeHelper.SetTextColor(UI_LeftBtnLabelList[0], Enum_LabelType.tableLabel);
            UI_LeftBtnImgList[0].gameObject.SetActive(true);
            ParentUI_JoinPanel.gameObject.SetActive(true);
            DestoryUnionItemList();
            Path = 1;
            lastY = 0;
            SendGetUnionList();
        }
        else if (_enum == Enum_ShowTabPanelType.type2)
        {
            CodeHelper.SetTextColor(UI_LeftBtnLabelList[1], Enum_LabelType.tableLabel);
            UI_LeftBtnImgList[1].gameObject.SetActive(true);
            ParentUI_CreatePanel.gameObject.SetActive(true);
            InitCtratePanel();
        }
    }



    /// <summary>
    /// Clears the name and nickname, puts the default notice text from word 104183, and shows the
    /// diamond cost stored in DataValue 47.
    /// </summary>
    private void InitCtratePanel()
    {
        UnionCreateNameInput.text = string.Empty;
        UnionNickNameInput.text = string.Empty;
        UnionNoticeInput.text = CodeHelper.GetWord(104183);
        UnionCreateNameInput.onValueChanged.AddListener(ValueChange);
        int value = DataValue.getData(47).getNum();
        diomandCounts.text = value.ToString();
    }

    private void ValueChange(string ss)
    {
        int count = System.Text.Encoding.Default.GetBytes(ss).Length;
    }

    /// <summary>
    /// Opens the flag dialog and, once it exists, starts it with mode 1 and the current four flag
    /// ids.
    /// </summary>
    private void OpenSetFlag()
    {
        XSingleton<WindowManager>.Singleton.OpenDialog("union/UI_UnionFlag", varObj =>
        {
            (varObj as UI_UnionFlag).InitPanel(1, flagID1, flagID2, flagID3, flagID4);
        }, false);
    }

    /// <summary>
    /// Public entry for a new flag choice. It stores all four ids, then repaints the icons and the
    /// colour.
    /// </summary>
    public void SetFlagOK(int FlagID1, int FlagID2, int FlagID3, int FlagID4)
    {
        flagID1 = FlagID1;
        flagID2 = FlagID2;
        flagID3 = FlagID3;
        flagID4 = FlagID4;
        SetFlag();
        SetColor();
    }

    /// <summary>
    /// Only the three icon ids are used here; flagID4 is handled by SetColor.
    /// </summary>
    private void SetFlag()
    {
        DataUnioflag flag1 = DataUnioflag.getData(flagID1);
        AtlasHelper.SetTexture(IconLeft, flag1.getIcon());
        DataUnioflag flag2 = DataUnioflag.getData(flagID2);
        AtlasHelper.SetTexture(IconMiddle, flag2.getIcon());
        DataUnioflag flag3 = DataUnioflag.getData(flagID3);
        AtlasHelper.SetTexture(IconRight, flag3.getIcon());
    }

    private void SetColor()
    {
        Color c;
        // The icon string of flagID4 gets a leading '#' and is parsed as an HTML colour, and the
        // result tints both the image and its material copy.
        ColorUtility.TryParseHtmlString("#" + DataUnioflag.getData(flagID4).getIcon(), out c);
        flag.color = c;
        flag.material.color = c;
    }



    /// <summary>
    /// Builds the request first, then checks each rule in order, and the first failure shows a tip
    /// and returns without sending. Rules: player level at least DataValue 77; name not empty, 3 to
    /// 14 long by Utf8Length, and not shielded; nickname exactly 3 long and not shielded; notice
    /// not empty, at most 50 bytes, and not shielded; no underscore in the name or nickname;
    /// diamonds at least DataValue 47.
    /// </summary>
    private void CreateUnion()
    {
        CCreateUnion pCCreateUnionReq = new CCreateUnion();
        DiffFlag flag = new DiffFlag();
        flag.Left = flagID1;
        flag.Middle = flagID2;
        flag.Right = flagID3;
        flag.Color = flagID4;
        pCCreateUnionReq.Flag = flag;
        pCCreateUnionReq.Name = UnionCreateNameInput.text;
        pCCreateUnionReq.Nick = UnionNickNameInput.text;
        pCCreateUnionReq.Notice = UnionNoticeInput.text;
        // The dropdown index starts at zero and the request value starts at one, so the default
        // index 3 is sent as 4.
        pCCreateUnionReq.Language = SelectLanguage.value + 1;
        if (XSingleton<LoginManager>.Singleton.level < DataValue.getData(77).getNum())
        {
            CodeHelper.SimpleTips(7057);
            return;
        }
        if (UnionCreateNameInput.text == string.Empty)
        {
            CodeHelper.SimpleTips(7066);
            return;
        }
        int count = CodeHelper.Utf8Length(UnionCreateNameInput.text);
        // Example: a name that Utf8Length measures as 15 fails with tip 104135, and so does one
        // measured as 2; lengths 3 through 14 pass.
        if (count > 14 || count < 3)
        {
            CodeHelper.SimpleTips(104135);
            return;  
        }
        if (CodeHelper.IsShieldError(UnionCreateNameInput.text))
        {
            CodeHelper.SimpleTips(7110);
            return;
        }
        if (UnionNickNameInput.text == string.Empty)
        {
            CodeHelper.SimpleTips(7067);
            return;
        }
        else
        {
            int count2 = CodeHelper.Utf8Length(UnionNickNameInput.text);
            if (count2 != 3)
            {
                CodeHelper.SimpleTips(7067);
                return;
            }
            else if (CodeHelper.IsShieldError(UnionNickNameInput.text))
            {
                CodeHelper.SimpleTips(7111);
                return;
            }
        }
        if (UnionNoticeInput.text == string.Empty)
        {
            CodeHelper.SimpleTips(7068);
            return;
        }
        else
        {
            // The notice is measured in Encoding.Default bytes, not with Utf8Length as the name
            // is, so a multi-byte character counts more than once toward the 50.
            int count3 = System.Text.Encoding.Default.GetBytes(UnionNoticeInput.text).Length;
            if (count3 > 50)
            {
                CodeHelper.SimpleTips(7068);
                return;
            }
            else if (CodeHelper.IsShieldError(UnionNoticeInput.text))
            {
                CodeHelper.SimpleTips(7068);
                return;
            }
        }
        // Runs after the length and shield checks, so an underscore is reported only once the
        // other name and nickname rules pass.
        if (UnionNickNameInput.text.Contains("_") || UnionCreateNameInput.text.Contains("_"))
        {
            CodeHelper.SimpleTips(7068);
            return;
        }
        int value = DataValue.getData(47).getNum();
        if (CodeHelper.GetDiamond() < value)
        {
            CodeHelper.SimpleTips(1107);
            return;
        }
        NetWorkEventMgr.GetInstance().SendMessage(pCCreateUnionReq, true, true, CType.CCreateUnion);
    }



    /// <summary>
    /// Options follow the order of DataLanguage.getAllData, so dropdown index i is dataList[i], and
    /// index 3 is chosen by default.
    /// </summary>
    private void InitDataLanguage()
    {
        SelectLanguage.options.Clear();
        List<DataLanguage> dataList = DataLanguage.getAllData();
        for (int i = 0; i < dataList.Count; i++)
        {
            Dropdown.OptionData item = new Dropdown.OptionData();
            item.text = dataList[i].getLanguage();
            SelectLanguage.options.Add(item);
        }
        SelectLanguage.value = 3;
    }

    /// <summary>
    /// Asks for page Path, and the reply is expected as SUnionList.
    /// </summary>
    private void SendGetUnionList()
    {
        CUnionList pCUnionListReq = new CUnionList();
        pCUnionListReq.Page = Path;
        NetWorkEventMgr.GetInstance().SendMessage(pCUnionListReq, true, false, CType.SUnionList);
    }

    /// <summary>
    /// Appends rows without clearing, so each page that arrives adds to the rows already shown.
    /// Each row is a clone of the hidden template row, made active, put under the list parent and
    /// given its ApplyUnionInfo.
    /// </summary>
    private void JoinUnionPanel(EventData ev)
    {
        List<ApplyUnionInfo> dataList = (List<ApplyUnionInfo>)ev.data;
        for (int i = 0; i < dataList.Count; i++)
        {
            GameObject t = Object.Instantiate(UI_UnionListItem);
            t.SetActive(true);
            // Setting transform.parent keeps the world position, so the local position and scale
            // are reset right after.
            t.transform.parent = ParentUI_UnionListItem.transform;
            t.transform.localPosition = Vector3.zero;
            t.transform.localScale = Vector3.one;
            UI_UnionListItemCtrl itemCtrl = t.GetComponent<UI_UnionListItemCtrl>();
            itemCtrl.InitInfo(dataList[i]);
            itemCtrlList.Add(itemCtrl);
        }
    }

    /// <summary>
    /// Polls the list position every frame, because no scroll event handler is used.
    /// </summary>
    private void Update()
    {
        OnDragScroll();
    }
    /// <summary>
    /// Also cancels any other pending ResetCD call, so at most one cooldown is waiting.
    /// </summary>
    private void ResetCD()
    {
        isClickCD = false;
        CancelInvoke("ResetCD");
    }

    /// <summary>
    /// Acts only on the join tab. Movement under 1 unit is ignored, any larger move starts a
    /// one-second cooldown, and the next page is requested when the content y is past its height
    /// minus 746. Example: height 2000 and y 1300 gives 1300 &gt; 1254, so Path goes up by one and
    /// a request is sent.
    /// </summary>
    private void OnDragScroll()
    {
        if (NowShowPanelEnum != Enum_ShowTabPanelType.type1) return;
        if (Mathf.Abs(lastY - ParentUI_UnionListItem.transform.localPosition.y) < 1)
        {
            return;
        }
        else
        {
            lastY = ParentUI_UnionListItem.transform.localPosition.y;
        }
        if (isClickCD) return;
        isClickCD = true;
        Invoke("ResetCD", 1);
        if (ParentUI_UnionListItem.transform.localPosition.y > (ParentUI_UnionListItem.GetComponent<RectTransform>().sizeDelta.y - 746))
        {
            Path++;
            SendGetUnionList();
        }
    }


    /// <summary>
    /// The null checks skip rows that are already destroyed, and the list is cleared so that no
    /// stale controllers remain.
    /// </summary>
    private void DestoryUnionItemList()
    {
        for (int i = 0; i < itemCtrlList.Count; i++)
        {
            if(itemCtrlList[i]!=null && itemCtrlList[i].gameObject!=null)
            {
                GameObject.Destroy(itemCtrlList[i].gameObject);
            }
        }
        itemCtrlList.Clear();
    }

    /// <summary>
    /// Works only while the window is active. Data 0 opens the join tab, 1 opens the create tab,
    /// and other values do nothing. Unlike a tab click, it reloads the tab even if that tab is
    /// already showing.
    /// </summary>
    private void OpenWindowGoToTab(EventData ev)
    {
        if (Active)
        {
            int _enum = (int)ev.data;
            if (_enum == 0)
            {
                _ShowTabType(Enum_ShowTabPanelType.type1);
            }
            else if (_enum == 1)
            {
                _ShowTabType(Enum_ShowTabPanelType.type2);
            }
        }
    }
}
