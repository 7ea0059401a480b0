/*
 * Drives the world-map window, which builds its widgets in Init, refreshes them every frame in
 * Update, and detaches everything in OnDestroy. It wires buttons, event-bus topics and a network
 * reply to handlers that read and write shared map, team, task and chat singletons. A search panel
 * keeps a lazily built card per DataSearch entry, and the selected index and level are kept in
 * step across the cards, the slider and its buttons. Other parts show a day/night clock, an arrow
 * pointing back to the city, a camera that follows a team, tip panels for clicked tiles, and up to
 * four team status bars with countdowns.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.U2D;
using System.Collections.Generic;
using System;
using System.Linq;
using PrineLia.Effect;
using Gameplay;
using TMPro;
using Org.Star.Io.Protobuf;
using network.socket;
using WorldMap;
using SyvaTro;
using BRIRINIA;
using SuperScrollView;

public class UI_Map : BaseWindow
{
    /// <summary>
    /// Set by Init and cleared by OnDestroy, so Instance() returns null before the window
    /// initialises and after it is destroyed.
    /// </summary>
    private static UI_Map _instance = null;

    private GameObject m_find;
    private GameObject m_findbg;
    private GameObject m_findbtn;
    private GameObject m_leftbtn;
    private GameObject m_rightbtn;
    private GameObject m_reducebtn;
    private GameObject m_addbtn;
    private Slider m_slider;
    private TextMeshProUGUI m_dec;
    private TextMeshProUGUI m_lev;

	[SerializeField]
	private Button item;//拷貝一個按鈕

	/// <summary>
	/// Search cards keyed by their index in m_ds. FindHandler creates each card on first use and
	/// reuses it later, and each card's GameObject name is that same index as text, which _EvtClick
	/// parses back.
	/// </summary>
	private Dictionary<int, Button> m_Card = new Dictionary<int, Button>();

    /// <summary>
    /// Every DataSearch entry, loaded once in Init. The card index, m_oldSel, curIndex and gotoTab
    /// all index into this list.
    /// </summary>
    private List<DataSearch> m_ds;
    /// <summary>
    /// Index of the card currently marked "sel". FindHandler and ClearFindHandler reset it to 0,
    /// and _SetUseNumBySlider reads it to find the type and max level.
    /// </summary>
    private int m_oldSel;
    /// <summary>
    /// Level chosen in the search panel. It is kept between 1 and the selected entry's max level,
    /// and FindBtnHandler copies it into MapManager.
    /// </summary>
    private int m_curLev = 1;
    private int curIndex;
    private GameObject m_directionAll;
    private GameObject m_direction;
    private GameObject m_watchtower;
    private TextMeshProUGUI m_watchtowerTxt;
    private GameObject m_time;
    /// <summary>
    /// Last clock segment count drawn by TimesHandler. The children are only toggled when the new
    /// count differs from this one.
    /// </summary>
    private int m_oldminute;
    private int m_newminute = 1;
    public GameObject m_quan;
    public List<GameObject> m_mapIcon = new List<GameObject>();
    /// <summary>
    /// Id of the team the camera follows, or null when nothing is followed. While it is set, Update
    /// moves the camera every frame and refreshes the map every two seconds.
    /// </summary>
    public string m_teamgo = null;
    public bool m_isShowTip = false;

    private ListItem5 chatText0;
    private ListItem5 chatText1;

    /// <summary>
    /// Seconds gathered since the last two-second tick in Update.
    /// </summary>
    private float m_cd;
    public List<GameObject> m_teamState = new List<GameObject>();
    /// <summary>
    /// Maps a team id to its total march time, but only for shown teams whose countdown is still
    /// running. UpdateTeamTime reads it every frame, and SetTeamStateHandler rebuilds it.
    /// </summary>
    private Dictionary<int, int> m_teamTime = new Dictionary<int, int>();
    private TextMeshProUGUI m_teamStateNum;
    private Image m_teamStateBg;
    public SpriteAtlas mapAtlas = null;
    public SpriteAtlas SearchAtlas = null;
    UI_MapBtn[] mapbtns;
    RectTransform scrollContent;
    GameObject chatPrivateRed;
    TextMeshProUGUI storyContent;
    /// <summary>
    /// Card index that was highlighted through FindHandlerGotoTab, or -1 when none is highlighted.
    /// forwardanim holds the animation object shown on that card.
    /// </summary>
    int gotoTab = -1;
    GameObject forwardanim;
    private RedWarnAni warn;

    public  static UI_Map Instance()
    {
        return _instance;
    }

    public override void Init()
    {
        // Assigned first so that handlers fired during the rest of Init can already reach the
        // window through Instance().
        _instance = this;
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SGetMassInfo, ReceiveSGetMassInfo);

        // m_find must be resolved before the lookups below, because they search under its
        // transform.
        m_find = InterfaceHelper.FindChid(transform, "find");
        m_findbg = InterfaceHelper.FindChid(transform, "bg");
        m_leftbtn = InterfaceHelper.FindChid(m_find.transform, "leftbtn");
        m_rightbtn = InterfaceHelper.FindChid(m_find.transform, "rightbtn");
        m_findbtn = InterfaceHelper.FindChid(m_find.transform, "findbtn");
        m_reducebtn = InterfaceHelper.FindChid(m_find.transform, "UI_SellNumDelBtn");
        m_addbtn = InterfaceHelper.FindChid(m_find.transform, "UI_SellNumAddBtn");
        m_slider = InterfaceHelper.FindChid(m_find.transform, "UI_SellNumSlider").GetComponent<Slider>();
        m_dec = InterfaceHelper.GetComponent<TextMeshProUGUI>(m_find.transform, "dec");
        m_lev = InterfaceHelper.GetComponent<TextMeshProUGUI>(m_find.transform, "levbg/lev");
        storyContent = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "task/task/name");

        var team = transform.Find("teams");
        m_teamStateBg = InterfaceHelper.GetComponent<Image>(team, "bg");
        scrollContent = InterfaceHelper.GetComponent<RectTransform>(m_find.transform, "infoBg/Scroll View/Viewport/Content");

        mapbtns = transform.GetComponentsInChildren<UI_MapBtn>();
        for (int i = 0; i < mapbtns.Length; i++)
        {
            mapbtns[i].RegisterRedPointTip(true);
        }

        InterfaceHelper.GetComponent<TextMeshProUGUI>(m_findbtn.transform, "Text").text = CodeHelper.GetWord(50709);
        m_ds = DataSearch.getAllData();
        // The slider's callback is the single place that turns a slider value into m_curLev and
        // the level label. Code elsewhere that sets m_slider.value takes this path too, but only
        // when the value actually changes.
        m_slider.onValueChanged.AddListener(delegate { _SetUseNumBySlider(m_slider.value); });
        m_findbtn.AddClickEvent(FindBtnHandler);
        m_findbg.AddClickEvent(FindBgHandler);
        m_addbtn.AddClickEvent(AddBtnHandler);
        m_reducebtn.AddClickEvent(ReduceBtnHandler);
        m_leftbtn.AddClickEvent(LeftBtnHandler);
        m_rightbtn.AddClickEvent(RightBtnHandler);



        m_watchtower = InterfaceHelper.FindChid(transform, "rightup/watchtower");
        m_watchtowerTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(m_watchtower.transform, "num");            
        // PAlter needs m_watchtower and m_watchtowerTxt, so it has to run after the two lookups
        // above.
        PAlter();

        m_directionAll = InterfaceHelper.FindChid(transform, "direction");
        m_direction = InterfaceHelper.FindChid(m_directionAll.transform, "directionbg");
        m_directionAll.AddClickEvent(DirectionHandler1);

        InitDayAndNight();
        m_time = InterfaceHelper.FindChid(transform, "title/right/time_bg");
        m_time.AddClickEvent(TimeHandler);

        var chat = transform.Find("chat/chat");
        var chatContent = chat.Find("Viewport/Content");
        chatText0 = InterfaceHelper.GetComponent<ListItem5>(chatContent, "row1Char");
        chatText1 = InterfaceHelper.GetComponent<ListItem5>(chatContent, "row2Char");
        chatPrivateRed = InterfaceHelper.FindChid(chat, "private/red");

        // Refreshes the two chat preview rows right away, then again every queueTime seconds, for
        // the whole life of this component.
        InvokeRepeating("UpdateCityChatShow", 0, XSingleton<ChatManager>.Singleton.queueTime);

        m_teamStateNum = InterfaceHelper.GetComponent<TextMeshProUGUI>(team, "teamnum");
        // Called with null to draw the team bars once. It needs m_teamStateNum and m_teamStateBg,
        // so it must come after they are assigned.
        SetTeamStateHandler(null);
        foreach (var item in m_teamState)
        {
            item.AddClickEvent(TeamStateHandler);
        }

        // MapManager is initialised before the camera is moved to the stored start position. When
        // a city move is in progress, the map model first flags the move and plays the city
        // animation.
        XSingleton<MapManager>.Singleton.Init();
        if (XSingleton<MapManager>.Singleton.m_isMigratedCity)
        {
            if (MapModelManager.Instance())
            {
                MapModelManager.Instance().m_moveCitying = true;
            }
            if (MapModelManager.Instance())
            {
                MapModelManager.Instance().InitMyBuildAni();
            }
        }
        XSingleton<MapManager>.Singleton.MoveTarHandler((int)XSingleton<MapManager>.Singleton.m_mapDataStructure.m_initPos.x, (int)XSingleton<MapManager>.Singleton.m_mapDataStructure.m_initPos.y, null, XSingleton<MapManager>.Singleton.isShowQuan);
        // Each topic subscribed here is unsubscribed in OnDestroy with the same handler. A topic
        // added here needs a matching removal there.
        XSingleton<EventManager>.Singleton.Subscrib("FindHandler", FindHandler);
        XSingleton<EventManager>.Singleton.Subscrib("MapDOMoveComplete", MapDOMoveComplete);
        XSingleton<EventManager>.Singleton.Subscrib("ClearClickTip", ClearClickTip);
        XSingleton<EventManager>.Singleton.Subscrib("CameraFollow", CameraFollow);
        XSingleton<EventManager>.Singleton.Subscrib("ClearCameraFollow", ClearCameraFollow);
        XSingleton<EventManager>.Singleton.Subscrib("MapTeamStateHandler", MapTeamStateHandler);//地图队伍状态回调
        XSingleton<EventManager>.Singleton.Subscrib("UIMapTeamState", SetTeamStateHandler);//界面队伍状态回调
        XSingleton<EventManager>.Singleton.Subscrib("FindHandlerGotoTab", FindHandlerGotoTab);
        XSingleton<EventManager>.Singleton.Subscrib("ChatPrivateRed", UpdateChatPrivateRed);
        XSingleton<EventManager>.Singleton.Subscrib("UpdateStoryShow", UpdateStoryShow);

        UpdateChatPrivateRed();
        UpdateStoryShow();
    }

    void UpdateStoryShow(EventData ev)
    {
        UpdateStoryShow();
    }

    /// <summary>
    /// Writes the current story quest's target text, with progress appended. If there is no quest
    /// (id 0 or less) or the quest has no target text (-1), nothing is written and the previous
    /// text stays. A non-negative progress term adds "(term/value2)", for example term 3 and value2
    /// 10 give "text  (3/10)". Event type 42 always shows "(0/1)". A negative term adds the word
    /// 107007 in parentheses instead.
    /// </summary>
    void UpdateStoryShow()
    {
        if (XSingleton<TaskManager>.Singleton.storyQuest <= 0)
        {
            return;
        }
        DataStoryquest dStoryquest = DataStoryquest.getData(XSingleton<TaskManager>.Singleton.storyQuest);
        if (dStoryquest.getTargettext() != -1 && XSingleton<TaskManager>.Singleton.storyTerm.ContainsKey(XSingleton<TaskManager>.Singleton.storyQuest))
        {
            var txt = string.Format(DataQuestword.getData(dStoryquest.getTargettext()).getWord(), dStoryquest.getValue1(), dStoryquest.getValue2());
            storyContent.text = txt;
            if (XSingleton<TaskManager>.Singleton.storyTerm[XSingleton<TaskManager>.Singleton.storyQuest] >= 0)
            {
                //某些部分不显示数量
                if (dStoryquest.getEventtype() == 42)
                {
                    storyContent.text = string.Format("{0}  ({1}/{2})", storyContent.text, 0, 1);
                }
                else
                {
                    storyContent.text = string.Format("{0}  ({1}/{2})", storyContent.text, XSingleton<TaskManager>.Singleton.storyTerm[XSingleton<TaskManager>.Singleton.storyQuest], dStoryquest.getValue2());
                }
            }
            else
            {
                storyContent.text = string.Format("{0}  ({1})", storyContent.text, CodeHelper.GetWord(107007));
            }
        }
    }

    /// <summary>
    /// Runs each time the window is shown again. It recounts callable heroes before the map buttons
    /// refresh their red dots, closes any open tile tip, and redraws the team bars.
    /// </summary>
    public override void Enter()
    {
        base.Enter();
        XSingleton<HeroManager>.Singleton.CaculateHaveCancall();
        for (int i = 0; i < mapbtns.Length; i++)
        {
            mapbtns[i].SetRedPointTip();
        }
        m_quan.SetActive(false);
        m_isShowTip = false;
        SetTeamStateHandler(null);
    }

    public override void Disable()
    {
        base.Disable();
        if (mapbtns != null)
        {
            for (int i = 0; i < mapbtns.Length; i++)
            {
                if (mapbtns[i])
                {
                    mapbtns[i].SetRedPointTip(false);
                }
            }
        }
        //假設是在遷城狀態，則在退出UI的時候還原城池，在進入UI的時候生成
        XSingleton<MapManager>.Singleton.MigratedCityRecovery();
    }

    /// <summary>
    /// All per-frame work runs only while the map scene is current. Day/night, the direction arrow
    /// and the team countdowns update every frame. The clock segments and the followed-team map
    /// refresh run about every two seconds.
    /// </summary>
    void Update()
    {
        if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map)
        {
            DayAndNight();
            DirectionHandler();
            UpdateTeamTime();

            m_cd += Time.deltaTime;
            if (m_cd > 2)
            {
                m_cd = 0;
                // The exact compare against 0.6f works because DayAndNight is only ever assigned
                // the table value dm.getNight(), so the clock path matches the half that
                // DayAndNightHandler made visible.
                if (XSingleton<MapManager>.Singleton.DayAndNight == 0.6f)
                {
                    TimesHandler("title/right/time_bg/day/time");
                }
                else
                {
                    TimesHandler("title/right/time_bg/night/time");
                }

                if (m_teamgo != null)
                {
                    XSingleton<MapManager>.Singleton.UpdataMap();
                }
            }
            CameraTeamHandler();
        }
    }

    /// <summary>
    /// Undoes Init: red-dot registration, the network handler, the warning dialog, click handlers,
    /// map-model state and every event-bus subscription. The component checks guard against
    /// children that were already destroyed.
    /// </summary>
    public override void OnDestroy()
    {
        base.OnDestroy();
        if (mapbtns != null)
        {
            for (int i = 0; i < mapbtns.Length; i++)
            {
                if (mapbtns[i])
                {
                    mapbtns[i].RegisterRedPointTip(false);
                }
            }
        }
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SGetMassInfo, ReceiveSGetMassInfo);

        if (warn != null)
        {
            XSingleton<WindowManager>.Singleton.DestroyTopDialog(warn);
        }

        if (m_findbtn)
        {
            m_findbtn.removeClickEvent(FindBtnHandler);
        }
        if (m_addbtn)
        {
            m_addbtn.removeClickEvent(AddBtnHandler);
        }
        if (m_reducebtn)
        {
            m_reducebtn.removeClickEvent(ReduceBtnHandler);
        }
        if (m_direction)
        {
            m_direction.removeClickEvent(DirectionHandler1);
        }
        if (m_findbg)
        {
            m_findbg.removeClickEvent(FindBgHandler);
        }
        if (m_leftbtn)
        {
            m_leftbtn.removeClickEvent(LeftBtnHandler);
        }
        if (m_rightbtn)
        {
            m_rightbtn.removeClickEvent(RightBtnHandler);
        }
        if (m_time)
        {
            m_time.removeClickEvent(TimeHandler);
        }
        foreach (var item in m_teamState)
        {
            if (item)
            {
                item.removeClickEvent(TeamStateHandler);
            }
        }
        XSingleton<UI_MapModel>.Singleton.ToDestroy();
        XSingleton<EventManager>.Singleton.unSubscrib("FindHandler", FindHandler);
        XSingleton<EventManager>.Singleton.unSubscrib("MapDOMoveComplete", MapDOMoveComplete);
        XSingleton<EventManager>.Singleton.unSubscrib("ClearClickTip", ClearClickTip);
        XSingleton<EventManager>.Singleton.unSubscrib("CameraFollow", CameraFollow);
        XSingleton<EventManager>.Singleton.unSubscrib("ClearCameraFollow", ClearCameraFollow);
        XSingleton<EventManager>.Singleton.unSubscrib("MapTeamStateHandler", MapTeamStateHandler);//地图队伍状态回调
        XSingleton<EventManager>.Singleton.unSubscrib("UIMapTeamState", SetTeamStateHandler);//界面队伍状态回调
        XSingleton<EventManager>.Singleton.unSubscrib("FindHandlerGotoTab", FindHandlerGotoTab);
        XSingleton<EventManager>.Singleton.unSubscrib("ChatPrivateRed", UpdateChatPrivateRed);
        XSingleton<EventManager>.Singleton.unSubscrib("UpdateStoryShow", UpdateStoryShow);
        _instance = null;
    }

    /// <summary>
    /// Clicking the backdrop closes the search panel without searching and drops the goto
    /// highlight. m_oldSel is left as it is, because FindHandler sets it again on the next open.
    /// </summary>
    void FindBgHandler(BaseEventData evt)
    {
        m_find.SetActive(false);
        m_findbg.SetActive(false);
        gotoTab = -1;
        if (forwardanim)
        {
            forwardanim.SetActive(false);
        }
        forwardanim = null;
    }

    /// <summary>
    /// Passes the selected entry's type and the chosen level to MapManager, runs the nearby search,
    /// and opens the results dialog. It then closes the panel and resets the selection to the first
    /// entry at level 1. The "sel" markers are put right by FindHandler the next time the panel
    /// opens.
    /// </summary>
    private void FindBtnHandler(BaseEventData evt)
    {
        XSingleton<MapManager>.Singleton.m_findType = m_ds[m_oldSel].getType();
        XSingleton<MapManager>.Singleton.m_findLev = m_curLev;
        XSingleton<MapManager>.Singleton.FindMyCtiyAroundRes();
        XSingleton<WindowManager>.Singleton.OpenDialog("map/UI_MapFindTar", null, false);
        m_find.SetActive(false);
        m_findbg.SetActive(false);
        ClearFindHandler();
        gotoTab = -1;
        if (forwardanim)
        {
            forwardanim.SetActive(false);
        }
        forwardanim = null;
    }

    /// <summary>
    /// Called from the slider callback and from the +/- buttons. The float is truncated to an int.
    /// For entries of type 201 the level is also saved in MapManager.m_playerMonsterLv, so it comes
    /// back the next time that entry is picked.
    /// </summary>
    void _SetUseNumBySlider(float f)
    {
        m_curLev = (int)f;
        if (m_ds[m_oldSel].getType() == 201)
        {
            XSingleton<MapManager>.Singleton.m_playerMonsterLv = m_curLev;
        }
        int cur = (int)f;
        m_lev.text = cur.ToString() + "/" + m_ds[m_oldSel].getMaxlevel();
    }

    void ClearFindHandler()
    {
        m_oldSel = 0;
        m_curLev = 1;
    }

    /// <summary>
    /// Steps to the previous card and stops at index 0. The card container is snapped back to x 0,
    /// while RightBtnHandler shifts it by -365.
    /// </summary>
    void LeftBtnHandler(BaseEventData evt)
    {
        if (curIndex <= 0)
        {
            return;
        }
        curIndex--;
        RectTransform rt = item.transform.parent.GetComponent<RectTransform>();
        rt.localPosition = Vector3.zero;
        _EvtClick(curIndex.ToString());
    }

    void RightBtnHandler(BaseEventData evt)
    {
        // Stops at the last entry. The bound comes from a fresh DataSearch.getAllData() call, not
        // from m_ds.
        if (curIndex >= DataSearch.getAllData().Count - 1)
        {
            return;
        }
        curIndex++;
        RectTransform rt = item.transform.parent.GetComponent<RectTransform>();
        rt.localPosition = Vector3.zero - new Vector3(365, 0, 0);
        _EvtClick(curIndex.ToString());
    }

    /// <summary>
    /// Opens the search panel with the first card selected. ev.data must be a boxed int. A positive
    /// value is used as the level. Zero uses the saved player monster level, or the model's monster
    /// level when the saved one is -1. A negative value keeps the current m_curLev.
    /// </summary>
    private void FindHandler(EventData ev)
    {
        int lv = (int)ev.data;
        gotoTab = -1;
        if (forwardanim)
        {
            forwardanim.SetActive(false);
        }
        forwardanim = null;
        m_find.SetActive(true);
        m_findbg.SetActive(true);
        for (int i = 0; i < m_ds.Count; i++)
        {
            Button tempclone = null;
            // A card that already exists only has its selection and animation markers cleared.
            // Otherwise a copy of the template button is made, named by its index, filled with the
            // entry's word and icon, and set to report its name to _EvtClick.
            if (m_Card.TryGetValue(i, out tempclone))
            {
                tempclone.transform.Find("sel").gameObject.SetActive(false);
				tempclone.transform.Find("forwardanim").gameObject.SetActive(false);
            }
			else
			{
				tempclone = Instantiate(item);
				tempclone.transform.parent = item.transform.parent;
				tempclone.transform.localPosition = Vector3.zero;
				tempclone.transform.localScale = Vector3.one;
				tempclone.name = i.ToString();

				//賦值
				InterfaceHelper.GetComponent<TextMeshProUGUI>(tempclone.transform, "name").text = CodeHelper.GetWord(m_ds[i].getName());

                InterfaceHelper.FindChid(tempclone.transform, "icon").GetComponent<Image>().sprite = SearchAtlas.GetSprite(m_ds[i].getIcon());
				m_Card.Add(i, tempclone);

				tempclone.gameObject.SetActive(true);
				tempclone.onClick.AddListener(() =>
				{
                    _EvtClick(tempclone.name);
				});
			}
            if (i == 0)
            {
                curIndex = 0;
                m_dec.text = CodeHelper.GetWord(m_ds[i].getDes());
                tempclone.transform.Find("sel").gameObject.SetActive(true);
				tempclone.transform.Find("forwardanim").gameObject.SetActive(false);
				// m_oldSel has to be set before m_slider.value, because the slider callback reads
				// m_ds[m_oldSel]. The range is also set before the value so that the level is not
				// clamped to the old range.
				m_oldSel = i;
                if (lv > 0)
                {
                    m_curLev = lv;
                }
                else if (lv == 0)
                {
                    if(XSingleton<MapManager>.Singleton.m_playerMonsterLv != -1)
                    {
                        m_curLev = XSingleton<MapManager>.Singleton.m_playerMonsterLv;
                    }
                    else
                    {
                        m_curLev = XSingleton<UI_MapModel>.Singleton.monsterLv;
                    }                    
                }
                m_lev.text = m_curLev + "/" + m_ds[m_oldSel].getMaxlevel();
                m_slider.minValue = 1;
                m_slider.maxValue = m_ds[m_oldSel].getMaxlevel();
                m_slider.value = m_curLev;
            }
        }

		RectTransform rt = item.transform.parent.GetComponent<RectTransform>();
		rt.localPosition = Vector3.zero;
    }

    /// <summary>
    /// Raises the level by one, capped at the selected entry's max level. For example, with a max
    /// of 30 and a level of 30 it stays at 30. _SetUseNumBySlider is called directly because
    /// setting the slider to an unchanged value does not fire its callback.
    /// </summary>
    void AddBtnHandler(BaseEventData evt)
    {
        m_curLev = m_curLev + 1;
        if (m_curLev > m_ds[m_oldSel].getMaxlevel())
        {
            m_curLev = m_ds[m_oldSel].getMaxlevel();
        }
        _SetUseNumBySlider(m_curLev);
        m_slider.value = m_curLev;
    }

    /// <summary>
    /// Lowers the level by one, with 1 as the floor, and syncs the label and slider the same way
    /// AddBtnHandler does.
    /// </summary>
    void ReduceBtnHandler(BaseEventData evt)
    {
        m_curLev = m_curLev - 1;
        if (m_curLev < 1)
        {
            m_curLev = 1;
        }
        _SetUseNumBySlider(m_curLev);
        m_slider.value = m_curLev;
    }

    /// <summary>
    /// Selects the card whose index is given as text. m_Card must already hold both the old and the
    /// new index, so FindHandler has to have run first. Picking a card other than the goto tab
    /// turns its animation off. When the index equals m_oldSel, nothing else changes.
    /// </summary>
    void _EvtClick(string index)
    {
        curIndex = int.Parse(index);
        if (gotoTab != -1 && curIndex != gotoTab)
        {
            if (forwardanim)
            {
                forwardanim.SetActive(false);
                forwardanim = null;
            }
        }
        if (m_oldSel != curIndex)
        {
            m_Card[m_oldSel].transform.Find("sel").gameObject.SetActive(false);
            m_oldSel = curIndex;
            m_Card[curIndex].transform.Find("sel").gameObject.SetActive(true);
            m_slider.minValue = 1;
            m_slider.maxValue = m_ds[curIndex].getMaxlevel();
            // Entries of type 201 start from the saved player monster level, or from the model's
            // level when the saved one is -1. All other entries start at level 1. Setting
            // m_slider.value below sends that level through _SetUseNumBySlider.
            if (m_ds[m_oldSel].getType() == 201)
            {
                if (XSingleton<MapManager>.Singleton.m_playerMonsterLv != -1)
                {
                    m_curLev = XSingleton<MapManager>.Singleton.m_playerMonsterLv;
                }
                else
                {
                    m_curLev = XSingleton<UI_MapModel>.Singleton.monsterLv;
                }
                m_lev.text = m_curLev + "/" + m_ds[curIndex].getMaxlevel();
            }
            else
            {
                m_curLev = 1;
                m_lev.text = 1 + "/" + m_ds[curIndex].getMaxlevel();
            }
            m_slider.value = m_curLev;
            m_dec.text = CodeHelper.GetWord(m_ds[curIndex].getDes());
        }
    }

    /// <summary>
    /// Selects the card given as an int in ev.data and starts its forward animation. For indexes
    /// above 4 the content is scrolled left. For example, with gotoTab 6 and a content width S, x
    /// becomes -(S + 6*325 + 325) = -(S + 2275).
    /// </summary>
    void FindHandlerGotoTab(EventData ev)
    {
        gotoTab = (int)ev.data;
        _EvtClick(gotoTab.ToString());
        forwardanim = m_Card[gotoTab].transform.Find("forwardanim").gameObject;
        forwardanim.SetActive(true);
        if (gotoTab > 4)
        {
            scrollContent.anchoredPosition = new Vector2(-(scrollContent.sizeDelta.x + gotoTab * 325 + 325), scrollContent.anchoredPosition.y);
        }
    }


    void TimeHandler(BaseEventData evt)
    {
        if (XSingleton<MapManager>.Singleton.DayAndNight == 0.6f)
        {
            CodeHelper.SimpleTips(50729);
        }
        else
        {
            CodeHelper.SimpleTips(50730);
        }
    }

    /// <summary>
    /// Toggles the eight clock segments named path+"1" to path+"8". The minute value is divided by
    /// 7.5 and truncated, and each segment up to that count is hidden. For example, 30 minutes
    /// gives 4, so segments 1 to 4 are hidden and 5 to 8 are shown. Because m_oldminute starts at
    /// 0, a first count of 0 changes nothing.
    /// </summary>
    void TimesHandler(string path)
    {
        m_newminute = (int)(CodeHelper.ConvertToMinute(XSingleton<LoginManager>.Singleton.serverTime) / 7.5);
        if (m_oldminute != m_newminute)
        {
            m_oldminute = m_newminute;
            for (int i = 1; i <= 8; i++)
            {
                if (i <= m_newminute)
                {
                    InterfaceHelper.FindChid(transform, path + i).SetActive(false);
                }
                else
                {
                    InterfaceHelper.FindChid(transform, path + i).SetActive(true);
                }
            }
        }
    }

    void InitDayAndNight()
    {
        DataMapnight dm = DataMapnight.getData(CodeHelper.ConvertToHours(XSingleton<LoginManager>.Singleton.serverTime));
        DayAndNightHandler(dm);
    }

    /// <summary>
    /// Looks up the night table row for the current server hour. The visuals are switched only when
    /// its night value differs from the one stored in MapManager, which keeps this per-frame call
    /// cheap.
    /// </summary>
    void DayAndNight()
    {
        DataMapnight dm = DataMapnight.getData(CodeHelper.ConvertToHours(XSingleton<LoginManager>.Singleton.serverTime));
        if (XSingleton<MapManager>.Singleton.DayAndNight != dm.getNight())
        {
            DayAndNightHandler(dm);
        }

    }

    //是白天（使用白天材质）：night==0.6f 
    public void DayAndNightHandler(DataMapnight dm)
    {
        // Only runs when the map camera exists. If it does not, DayAndNight is not stored, so the
        // next frame tries again.
        if (XSingleton<MapManager>.Singleton.m_mapDataStructure != null && XSingleton<MapManager>.Singleton.m_mapDataStructure.m_camera != null)
        {
            DayNightEffect myDayNightEffect = XSingleton<MapManager>.Singleton.m_mapDataStructure.m_camera.GetComponent<DayNightEffect>();
            if (dm.getNight() == 0.6f)//白天
            {
                InterfaceHelper.FindChid(transform, "title/right/time_bg/image").GetComponent<Image>().sprite = mapAtlas.GetSprite("city_time_09");
                InterfaceHelper.FindChid(transform, "title/right/time_bg/day").SetActive(true);
                InterfaceHelper.FindChid(transform, "title/right/time_bg/night").SetActive(false);
                // A stored value of -1 means no state has been applied yet, so the first switch
                // uses the variant without a transition. Later switches go through SetDayState.
                if (XSingleton<MapManager>.Singleton.DayAndNight == -1)
                {
                    myDayNightEffect.SetDayStateNoTranslation(true, XSingleton<MapManager>.Singleton.m_mapDataStructure.m_camera);
                }
                else
                {
                    myDayNightEffect.SetDayState(true, XSingleton<MapManager>.Singleton.m_mapDataStructure.m_camera);
                }
            }
            else//夜晚
            {
                InterfaceHelper.FindChid(transform, "title/right/time_bg/image").GetComponent<Image>().sprite = mapAtlas.GetSprite("city_time_10");
                InterfaceHelper.FindChid(transform, "title/right/time_bg/day").SetActive(false);
                InterfaceHelper.FindChid(transform, "title/right/time_bg/night").SetActive(true);
                if (XSingleton<MapManager>.Singleton.DayAndNight == -1)
                {
                    myDayNightEffect.SetDayStateNoTranslation(false, XSingleton<MapManager>.Singleton.m_mapDataStructure.m_camera);
                }
                else
                {
                    myDayNightEffect.SetDayState(false, XSingleton<MapManager>.Singleton.m_mapDataStructure.m_camera);
                }
            }
            XSingleton<MapManager>.Singleton.DayAndNight = dm.getNight();
        }
    }

    /// <summary>
    /// Clicking the direction widget moves the map back to the city's tile at mapPosX and mapPosY.
    /// </summary>
    void DirectionHandler1(BaseEventData evt)
    {
        XSingleton<MapManager>.Singleton.MoveTarHandler(XSingleton<UI_MapModel>.Singleton.mapPosX, XSingleton<UI_MapModel>.Singleton.mapPosY, null, true);
    }

    /// <summary>
    /// Projects the screen centre onto the map and rounds x and z to whole numbers. Math.Round
    /// rounds halves to even, so 2.5 becomes 2. It then measures the distance to the city tile,
    /// which is offset by +1 on each axis. The arrow and the "KM" label only show for distances
    /// above 4, and they stay hidden while a tile tip is open.
    /// </summary>
    void DirectionHandler()
    {
        Vector3 endPoint = new Vector3(XSingleton<UI_MapModel>.Singleton.mapPosX + 1, 0, XSingleton<UI_MapModel>.Singleton.mapPosY + 1);
        Vector3 staPosition = XSingleton<MapManager>.Singleton.ComputeDragPositionWorld(new Vector3(Screen.width / 2, Screen.height / 2, 0));
        double xx = (System.Math.Round(System.Convert.ToDouble(staPosition.x.ToString()), 0));
        int __posX = int.Parse(xx.ToString());
        double zz = (System.Math.Round(System.Convert.ToDouble(staPosition.z.ToString()), 0));
        int __posY = int.Parse(zz.ToString());
        staPosition.x = __posX;
        staPosition.z = __posY;
        int distance = (int)XSingleton<MapManager>.Singleton.GetDistance(endPoint, staPosition);

        if (distance > 4)
        {
            if (!m_isShowTip)
            {
                m_direction.SetActive(true);
                InterfaceHelper.FindChid(m_direction.transform.parent.transform, "num").SetActive(true);
            }
            else
            {
                m_direction.SetActive(false);
                InterfaceHelper.FindChid(m_direction.transform.parent.transform, "num").SetActive(false);
            }
            InterfaceHelper.GetComponent<Text>(m_direction.transform.parent.transform, "num").text = distance + "KM";
            // getAngle receives the city first, so it gives the heading from the city to the view
            // centre. For example, the city at (10,10) and the centre at (10,20) give 90 degrees,
            // and the arrow is rotated to 135.
            m_direction.transform.eulerAngles = new Vector3(0, 0, (float)getAngle(endPoint, staPosition) + 45);
        }
        else
        {
            m_direction.SetActive(false);
            InterfaceHelper.FindChid(m_direction.transform.parent.transform, "num").SetActive(false);
        }
    }

    /// <summary>
    /// Returns the angle in degrees, between -180 and 180, of the vector from startPoint to
    /// endPoint on the x-z plane.
    /// </summary>
    double getAngle(Vector3 startPoint, Vector3 endPoint)
    {
        double x = System.Math.Atan2(endPoint.z - startPoint.z, endPoint.x - startPoint.x) * 180 / System.Math.PI;
        return x;
    }

    void UpdateCityChatShow()
    {
        chatText0.SetItemData(XSingleton<ChatManager>.Singleton.newestChat0);
        chatText1.SetItemData(XSingleton<ChatManager>.Singleton.newestChat1);
    }

    void UpdateChatPrivateRed(EventData evt)
    {
        UpdateChatPrivateRed();
    }

    void UpdateChatPrivateRed()
    {
        chatPrivateRed.SetActive(XSingleton<ChatManager>.Singleton.isChatPrivateTab);
    }

    /// <summary>
    /// Matches the watchtower widget to the number of vigilance entries. With none, the top warning
    /// dialog is destroyed and the widget is hidden. Otherwise the warning dialog is opened, its
    /// instance is saved in warn through the callback, and the count is shown.
    /// </summary>
    public void PAlter()
    {
        if (XSingleton<UI_MapModel>.Singleton.m_vigilanceInfo.Count <= 0)
        {
            if (warn != null)
            {
                XSingleton<WindowManager>.Singleton.DestroyTopDialog(warn);
            }
            m_watchtower.SetActive(false);
        }
        else
        {
            XSingleton<WindowManager>.Singleton.OpenTopDialog<RedWarnAni>("watchtower/UI_WatchtowerRed", TopDialogLayer.WatchrowerRed, delegate (RedWarnAni win) { warn = win; }, true);
            m_watchtower.SetActive(true);
            m_watchtowerTxt.text = XSingleton<UI_MapModel>.Singleton.m_vigilanceInfo.Count.ToString();
        }
    }
    /// <summary>
    /// 取消队伍追踪镜头
    /// </summary>
    /// <param name="ev"></param>
    void ClearCameraFollow(EventData ev)
    {
        m_teamgo = null;
    }
    /// <summary>
    /// 队伍追踪镜头
    /// </summary>
    /// <param name="ev"></param>
    void CameraFollow(EventData ev)
    {
        // Only sets a target when nothing is followed yet. A non-empty union team id wins over the
        // player's own team id. TeamStateHandler relies on this by clearing m_unionTeamid and
        // m_teamid before it publishes "CameraFollow".
        if (m_teamgo == null)
        {
            if (XSingleton<MapManager>.Singleton.m_unionTeamid != string.Empty)
            {
                m_teamgo = XSingleton<MapManager>.Singleton.m_unionTeamid;
            }
            else
            {
                m_teamgo = XSingleton<MapManager>.Singleton.m_teamid.ToString();
            }
        }
    }
    /// <summary>
    /// 关闭地图提示框监听
    /// </summary>
    /// <param name="ev"></param>
    void ClearClickTip(EventData ev)
    {
        // Closes the tile tip. When ev.data is the boxed int 0, tip icon 0 is hidden as well, and
        // any other value leaves the icons alone. A non-null payload that is not an int throws at
        // the cast.
        m_quan.SetActive(false);
        m_isShowTip = false;
        if (ev.data != null)
        {
            if ((int)ev.data == 0)
            {
                m_mapIcon[(int)ev.data].SetActive(false);
            }
        }
    }
    /// <summary>
    /// 点击某块土地后显示的提示框
    /// </summary>
    /// <param name="ev"></param>
    void MapDOMoveComplete(EventData ev)
    {
        // Shows exactly one tip icon, chosen by the boxed int in ev.data, and hides the rest.
        // Indexes 0 to 8 also initialise their handler, mostly from m_curMapData or m_teamid, so
        // callers must set those before publishing. An index past m_mapIcon's count throws.
        m_quan.SetActive(true);
        m_isShowTip = true;
        foreach (var item in m_mapIcon)
        {
            item.SetActive(false);
        }
        m_mapIcon[(int)ev.data].SetActive(true);
        if ((int)ev.data == 0)
        {
            m_mapIcon[(int)ev.data].GetComponent<ResLoadHandler>().InitData(XSingleton<MapManager>.Singleton.m_curMapData);
        }
        else if ((int)ev.data == 1)
        {
            m_mapIcon[(int)ev.data].GetComponent<VacantLandHandler>().InitData();
        }
        else if ((int)ev.data == 2)
        {
            m_mapIcon[(int)ev.data].GetComponent<CityBrandHandler>().InitData(XSingleton<MapManager>.Singleton.m_curMapData);
        }
        else if ((int)ev.data == 3)
        {
            m_mapIcon[(int)ev.data].GetComponent<MonsterLoadHandler>().InitData(XSingleton<MapManager>.Singleton.m_curMapData);
        }
        else if ((int)ev.data == 4)
        {
            m_mapIcon[(int)ev.data].GetComponent<TeamLoadHandler>().InitData(XSingleton<MapManager>.Singleton.m_teamid);
        }
        else if ((int)ev.data == 5)
        {
            m_mapIcon[(int)ev.data].GetComponent<UnionLoadHandler>().InitData(XSingleton<MapManager>.Singleton.m_curMapData);
        }
        else if ((int)ev.data == 6)
        {
            m_mapIcon[(int)ev.data].GetComponent<MainCityLoadHandler>().InitData();
        }
        else if ((int)ev.data == 7)
        {
            m_mapIcon[(int)ev.data].GetComponent<InterceptLoadHandler>().InitData();
        }
        else if ((int)ev.data == 8)
        {
            m_mapIcon[(int)ev.data].GetComponent<CityStateLoadHandler>().InitData();
        }
    }

    /// <summary>
    /// Called every frame. It puts the camera at the followed team's position, offset by +3.787 on
    /// x and -3.835 on z at height 5. If MapLineManager has no team with that id, the intercept
    /// team's transform is used. If neither exists, the camera stays where it is.
    /// </summary>
    void CameraTeamHandler() {
        if (m_teamgo != null)
        {
            //队伍
            if (MapLineManager.Instance())
            {
                if (MapLineManager.Instance().FindTeam(m_teamgo) != null)
                {
                    Vector3 mapPos = new Vector3(MapLineManager.Instance().FindTeam(m_teamgo).curPos.x + 3.787f, 5, MapLineManager.Instance().FindTeam(m_teamgo).curPos.z - 3.835f);
                    XSingleton<MapManager>.Singleton.GetMapCamera().transform.position = mapPos;
                }
                else if (XSingleton<MapManager>.Singleton.m_mapTeamStructure.GetInterceptTeam(m_teamgo) != null)
                {
                    Vector3 mapPos = new Vector3(XSingleton<MapManager>.Singleton.m_mapTeamStructure.GetInterceptTeam(m_teamgo).transform.position.x + 3.787f, 5, XSingleton<MapManager>.Singleton.m_mapTeamStructure.GetInterceptTeam(m_teamgo).transform.position.z - 3.835f);
                    XSingleton<MapManager>.Singleton.GetMapCamera().transform.position = mapPos;
                }
            }
        }
    }

    /// <summary>
    /// Redraws the four team bars for team ids 1 to 4. teamNum counts teams with a state above 0,
    /// and num counts those above 1, which are the only ones shown. The background height follows
    /// num: 0→32, 1→153, 2→272, 3→392, 4→512.
    /// </summary>
    public void SetTeamStateHandler(EventData ev)
    {
        int num = 0;
        int teamNum = 0;
        m_teamTime.Clear();
        for (int i = 0; i < 4; i++)
        {
            var teamId = i + 1;
            int state = XSingleton<TeamManager>.Singleton.GetTeamState(teamId);
            //队友队伍数量
            if (state > 0)
            {
                teamNum++;
                if (state > 1)
                {
                    num++;
                }
            }
            //没有出征状态的队伍不显示
            switch (state)
            {
                case 0:
                case 1:
                    m_teamState[i].SetActive(false);
                    break;
                default:
                    {
                        TeamManager.Team t = XSingleton<TeamManager>.Singleton.GetWorldArmyData(teamId);
                        // The head icon comes from the hero with the smallest key. First() throws
                        // if the team has no heroes.
                        var sorted = from entry in t.heros orderby entry.Key ascending select entry;
                        var dictionaryOrderByKey = sorted.ToDictionary(o => o.Key, p => p.Value);
                        var value = dictionaryOrderByKey.Values.First();
                        //头像
                        if (value.type == HeroManager.HeroType.Monster)
                        {
                            AtlasHelper.SetTexture(InterfaceHelper.GetComponent<Image>(m_teamState[i].transform, "head"), value.icon);
                        }
                        else
                        {
                            AtlasHelper.SetTexture(InterfaceHelper.GetComponent<Image>(m_teamState[i].transform, "head"), value.icon);
                        }
                        //状态图标
                        var armytype = DataArmytype.getData(t.state, t.armyState, t.mass);
                        AtlasHelper.SetTextureByPath(InterfaceHelper.GetComponent<Image>(m_teamState[i].transform, "state"), "CityAtlas", armytype.getIcon());
                        //出征状态时，是否显示时间
                        bool showTime = true;
                        //驻扎时，和被攻击时，也不显示时间
                        if (t.state == TeamManager.TeamState.BackCity || t.state == TeamManager.TeamState.Camp || t.mass == 1)
                        {
                            if (t.armyState == TeamManager.TeamArmyState.Gather || t.armyState == TeamManager.TeamArmyState.ResReturn || t.armyState == TeamManager.TeamArmyState.Attacked)
                            {
                                showTime = false;
                            }
                        }
                        if (showTime)
                        {
                            //倒计时不为0时
                            if (t.finishtime - XSingleton<LoginManager>.Singleton.serverTime > 0)
                            {
                                InterfaceHelper.GetComponent<Slider>(m_teamState[i].transform, "timeber").maxValue = t.needtime;
                                InterfaceHelper.GetComponent<Slider>(m_teamState[i].transform, "timeber").minValue = 0;
                                // Only running countdowns are added, keyed by t.id. UpdateTeamTime
                                // uses Key-1 as the bar index, so it relies on t.id matching the
                                // team id 1 to 4. Two teams with the same id would make Add throw.
                                m_teamTime.Add(t.id, t.needtime);
                            }
                            else
                            {
                                InterfaceHelper.GetComponent<Slider>(m_teamState[i].transform, "timeber").maxValue = 1;
                                InterfaceHelper.GetComponent<Slider>(m_teamState[i].transform, "timeber").minValue = 0;
                                InterfaceHelper.GetComponent<Slider>(m_teamState[i].transform, "timeber").value = 0;
                                InterfaceHelper.GetComponent<TextMeshProUGUI>(m_teamState[i].transform, "timeber/exp").text = CodeHelper.ConvertTimeToHours(0);
                            }
                        }
                        else
                        {
                            InterfaceHelper.GetComponent<Slider>(m_teamState[i].transform, "timeber").maxValue = 1;
                            InterfaceHelper.GetComponent<Slider>(m_teamState[i].transform, "timeber").minValue = 0;
                            InterfaceHelper.GetComponent<Slider>(m_teamState[i].transform, "timeber").value = 1;
                            InterfaceHelper.GetComponent<TextMeshProUGUI>(m_teamState[i].transform, "timeber/exp").text = "∞";
                        }
                        m_teamState[i].SetActive(true);
                        break;
                    }
            }
        }
        m_teamStateNum.text = num + "/" + teamNum;
        //显示情况  
        if (num == 0)
        {
            m_teamStateBg.GetComponent<RectTransform>().sizeDelta = new Vector2(m_teamStateBg.GetComponent<RectTransform>().sizeDelta.x, 32);
        }
        else if (num == 1)
        {
            m_teamStateBg.GetComponent<RectTransform>().sizeDelta = new Vector2(m_teamStateBg.GetComponent<RectTransform>().sizeDelta.x, 153);
        }
        else if (num == 2)
        {
            m_teamStateBg.GetComponent<RectTransform>().sizeDelta = new Vector2(m_teamStateBg.GetComponent<RectTransform>().sizeDelta.x, 272);
        }
        else if (num == 3)
        {
            m_teamStateBg.GetComponent<RectTransform>().sizeDelta = new Vector2(m_teamStateBg.GetComponent<RectTransform>().sizeDelta.x, 392);
        }
        else if (num == 4)
        {
            m_teamStateBg.GetComponent<RectTransform>().sizeDelta = new Vector2(m_teamStateBg.GetComponent<RectTransform>().sizeDelta.x, 512);
        }
    }

    /// <summary>
    /// Every frame, sets each running bar to the time left (finishtime minus serverTime), so it
    /// drains from needtime to 0. The label shows that remaining time, or 0 once it runs out.
    /// </summary>
    void UpdateTeamTime()
    {
        if (m_teamTime.Count <= 0)
        {
            return;
        }
        foreach (var item in m_teamTime)
        {
            InterfaceHelper.GetComponent<Slider>(m_teamState[(item.Key - 1)].transform, "timeber").value = XSingleton<TeamManager>.Singleton.GetWorldArmyData(item.Key).finishtime - XSingleton<LoginManager>.Singleton.serverTime;
            if (XSingleton<TeamManager>.Singleton.GetWorldArmyData(item.Key).finishtime - XSingleton<LoginManager>.Singleton.serverTime > 0)
            {
                InterfaceHelper.GetComponent<TextMeshProUGUI>(m_teamState[(item.Key - 1)].transform, "timeber/exp").text = CodeHelper.ConvertTimeToHours(XSingleton<TeamManager>.Singleton.GetWorldArmyData(item.Key).finishtime - XSingleton<LoginManager>.Singleton.serverTime);
            }
            else
            {
                InterfaceHelper.GetComponent<TextMeshProUGUI>(m_teamState[(item.Key - 1)].transform, "timeber/exp").text = CodeHelper.ConvertTimeToHours(0);
            }
        }
    }

    //队伍界面队伍信息栏点击回调
    void TeamStateHandler(UnityEngine.EventSystems.BaseEventData evt)
    {
        // The clicked bar's object name is taken as the team id. Following stops first, so a later
        // "CameraFollow" publish can pick the new team.
        int teamid = int.Parse(evt.selectedObject.name);
        ClearCameraFollow(null);
        var team = XSingleton<TeamManager>.Singleton.GetWorldArmyData(teamid);
        if (team == null)
        {
            return;
        }
        if (team.armyState == TeamManager.TeamArmyState.Gather)
        {
            if (team.state == TeamManager.TeamState.BackCity)
            {
                // The Vector3 passed to CilckTeamState is the camera offset from the target tile,
                // and the int is the tip index that gets published.
                CilckTeamState(team, 5, new Vector3(4.86f, 0, -2.86f));
            }
            else if (XSingleton<TeamManager>.Singleton.GetWorldArmyData(teamid).state == TeamManager.TeamState.Attack ||
                XSingleton<TeamManager>.Singleton.GetWorldArmyData(teamid).state == TeamManager.TeamState.Monster)
            {
                CilckTeamState(team, 0, new Vector3(4.42f, 0, -3.44f));
            }
        }
        else if (team.armyState == TeamManager.TeamArmyState.ResReturn)
        {
            CilckTeamState(team, 3, new Vector3(4.3f, 0, -3.38f));
        }
        else if (team.armyState == TeamManager.TeamArmyState.Attacked)
        {
            // Attacked teams request the gathering data from the server. ReceiveSGetMassInfo then
            // handles the reply.
            XSingleton<UI_MarchModel>.Singleton.SendCGetMassInfo(team.captionId, team.captionTeamId, 1);
        }
        else if (team.state == TeamManager.TeamState.Encamped)
        {
            if (team.armyState == TeamManager.TeamArmyState.None)
            {
                if (XSingleton<MapManager>.Singleton.m_mapTeamStructure.GetInterceptTeam(teamid.ToString()) != null)
                {
                    // The order matters: m_unionTeamid is cleared and m_teamid set before
                    // "CameraFollow", so the handler follows this team. "MapDOMoveComplete" with 4
                    // then opens the team tip, which reads m_teamid.
                    XSingleton<MapManager>.Singleton.m_unionTeamid = string.Empty;
                    XSingleton<MapManager>.Singleton.m_teamid = teamid;
                    XSingleton<EventManager>.Singleton.Publish(new EventData("CameraFollow"));//追踪视角
                    XSingleton<EventManager>.Singleton.Publish(new EventData("MapDOMoveComplete", 4));
                }
            }
            else if (team.armyState == TeamManager.TeamArmyState.Attack || team.armyState == TeamManager.TeamArmyState.Monster)
            {
                if (XSingleton<MapManager>.Singleton.m_mapTeamStructure.GetTeam(teamid.ToString()) != null)
                {
                    XSingleton<MapManager>.Singleton.m_unionTeamid = string.Empty;
                    XSingleton<MapManager>.Singleton.m_teamid = teamid;
                    XSingleton<EventManager>.Singleton.Publish(new EventData("CameraFollow"));//追踪视角
                    XSingleton<EventManager>.Singleton.Publish(new EventData("MapDOMoveComplete", 4));
                }
            }
        }
        else
        {
            //驻扎返回和出征返回
            if (XSingleton<MapManager>.Singleton.m_mapTeamStructure.GetTeam(teamid.ToString()) != null)
            {
                XSingleton<MapManager>.Singleton.m_unionTeamid = string.Empty;
                XSingleton<MapManager>.Singleton.m_teamid = teamid;
                XSingleton<EventManager>.Singleton.Publish(new EventData("CameraFollow"));//追踪视角
                XSingleton<EventManager>.Singleton.Publish(new EventData("MapDOMoveComplete", 4));
            }
        }
    }

    //集合请求数据回调
    public void ReceiveSGetMassInfo(ProtoBean data)
    {
        // The payload is parsed on every reply. The gathering dialog only opens when the march
        // model's m_massInfoType is 1, and its data is assigned before InitData inside the open
        // callback.
        SGetMassInfo ss = SGetMassInfo.Parser.ParseFrom(data.getProto());
        if (XSingleton<UI_MarchModel>.Singleton.m_massInfoType == 1)
        {
            XSingleton<WindowManager>.Singleton.OpenDialog("union/UI_UnionGather", delegate (BaseWindow varObj)
            {
                ((UI_UnionGather)varObj).m_massArmy = ss.Info;
                ((UI_UnionGather)varObj).InitData();
            }, false);
        }
    }

    //队伍信息栏点击后范围检测后的处理
    void CilckTeamState(TeamManager.Team t, int type, Vector3 pos)
    {
        // Moves the map to the team's final tile and, once the move finishes, works in the
        // callback. Tiles whose m_leftPos is -1 are skipped. Otherwise m_leftPos is turned into
        // coordinates and that tile becomes m_curMapData. The camera is placed at the tile plus
        // pos, the team id is recorded, and then the tip of the given type is published. It comes
        // last so the tip handlers see the new m_curMapData.
        XSingleton<MapManager>.Singleton.MoveTarHandler((int)t.finalX, (int)t.finalY, delegate ()
        {
            MapData m = XSingleton<MapManager>.Singleton.GetMapData((int)t.finalX, (int)t.finalY);
            if (m.m_leftPos != -1)
            {
                Vector3 vec = XSingleton<MapManager>.Singleton.PosIDTurnVec3(m.m_leftPos);
                XSingleton<MapManager>.Singleton.m_curMapData = XSingleton<MapManager>.Singleton.GetMapData((int)vec.x, (int)vec.z);
                XSingleton<MapManager>.Singleton.GetMapCamera().transform.position = new Vector3(XSingleton<MapManager>.Singleton.m_curMapData.m_ax, 5, XSingleton<MapManager>.Singleton.m_curMapData.m_ay) + pos;
                XSingleton<MapManager>.Singleton.m_teamhelpid = t.id;
                XSingleton<EventManager>.Singleton.Publish(new EventData("MapDOMoveComplete", type));
            }
        }, false);
    }

    void MapTeamStateHandler(EventData ev)
    {
        // The payload is passed on through an "as" cast, so anything that is not a
        // TeamManager.Team arrives as null.
        XSingleton<TeamManager>.Singleton.AttAndResTeamHandler(ev.data as TeamManager.Team);
    }
}
