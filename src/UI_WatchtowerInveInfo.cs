/*
 * Shows a stored scouting report on a world-map target: owner name and alliance, coordinates,
 * report age, resources, army units, defensive buildings and defending teams. A report comes in by
 * one of two routes. The "WatchtowerInveInfoHandler" event passes a SpyOnData directly. The
 * "SSpyOn" event passes a report time, which is looked up in a per-role SQLite table whose rows
 * hold the report as JSON. Both routes end in FillUpBaseData, which keeps the report in m_ai for
 * the delete and position buttons and uses its spylv to pick the level of detail: above 6 shows
 * actual values, 1 to 6 shows range text and "??" placeholders. Init wires events and buttons, and
 * OnDestroy undoes each of them.
 */
using SyvaTro;
using Gameplay;
using Org.Star.Io.Protobuf;
using Mono.Data.Sqlite;
using network.socket;
using BRIRINIA;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using WorldMap;

/// <summary>
/// Dialog whose single live instance is reachable through Instance() between Init and OnDestroy.
/// </summary>
public class UI_WatchtowerInveInfo : BaseDialog
{
    /// <summary>
    /// Set in Init and cleared at the end of OnDestroy, so Instance() returns null when no dialog
    /// is open.
    /// </summary>
    private static UI_WatchtowerInveInfo _instance = null;
    /// <summary>
    /// Clicking it runs closeHandler, wired in Init.
    /// </summary>
    public GameObject blackBtn;

    public Text m_name;
    public TextMeshProUGUI m_typeLv;
    public TextMeshProUGUI m_pos;
    public TextMeshProUGUI m_time;

    public GameObject m_delBtn;
    /// <summary>
    /// Six resource rows; each text's parent object is the row that is shown or hidden, and that
    /// parent's "name" child receives the resource label.
    /// </summary>
    public TextMeshProUGUI[] m_res = new TextMeshProUGUI[6];
    public Image[] m_resIcon = new Image[6];
    public TextMeshProUGUI m_fightMy;
    /// <summary>
    /// Six unit cards, each carrying a TeamCard component that OneTeamGreate fills or hides.
    /// </summary>
    public GameObject[] m_teamObj = new GameObject[6];
    /// <summary>
    /// Four defensive-building slots, each carrying a BuildCard component.
    /// </summary>
    public GameObject[] m_defBuild = new GameObject[4];
    /// <summary>
    /// Four defending-team panels; each one shown adds 280 to the scroll content height.
    /// </summary>
    public GameObject[] m_defTeam = new GameObject[4];

    public GameObject m_posBtn;
    /// <summary>
    /// Its RectTransform height is recalculated at the end of FillUpBaseData from the number of
    /// defending teams.
    /// </summary>
    public GameObject m_content;

    /// <summary>
    /// Shown only when a high-level report lists no units at all.
    /// </summary>
    public Text m_tip;
    /// <summary>
    /// Report currently on screen; DelHandler and PosHandler read it, and closeHandler clears it.
    /// </summary>
    private SpyOnData m_ai;
    public TextMeshProUGUI m_title;

    public GameObject m_teamBtn;
    public TextMeshProUGUI m_teamBtnTxt;
    public static UI_WatchtowerInveInfo Instance()
    {
        return _instance;
    }

    /// <summary>
    /// Subscribes one network handler and two event-bus handlers, which OnDestroy removes again. It
    /// also sets the fixed localized labels, looking up the title and header texts by child path
    /// under this transform.
    /// </summary>
    public override void Init()
    {
        base.Init();
        _instance = this;
        // Army-seat replies from the server open the other-team dialog for as long as this dialog
        // exists.
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SGetArmySeat, ReceiveGetArmySeat);
        XSingleton<EventManager>.Singleton.Subscrib("SSpyOn", SSpyOnHandler);
        XSingleton<EventManager>.Singleton.Subscrib("WatchtowerInveInfoHandler", WatchtowerInveInfoHandler);
        m_title = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "root/bg/title");

        m_title.text = CodeHelper.GetWord(107343);
        InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "root/bg/up/degreeText").text = CodeHelper.GetWord(107311) + ":";
        InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "root/bg/up/posText").text = CodeHelper.GetWord(50752) + ":";
        InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "root/bg/up/timeText").text = CodeHelper.GetWord(107313) + ":";
        m_tip.text = CodeHelper.GetWord(101551);


        // Each click registration here has a matching removal in OnDestroy.
        blackBtn.AddClickEvent(closeHandler);
        InterfaceHelper.GetComponent<TextMeshProUGUI>(m_delBtn.transform, "TextMeshPro Text").text = CodeHelper.GetWord(50705);
        m_delBtn.AddClickEvent(DelHandler);

        // The coordinates text doubles as a button that moves the view to the target.
        m_pos.gameObject.AddClickEvent(PosHandler);
    }

    public override void Enter()
    {
        base.Enter();
    }

    /// <summary>
    /// Clears m_ai before destroying the dialog, so DelHandler does nothing if it runs after the
    /// report is gone. Also called at the end of the delete and position handlers.
    /// </summary>
    private void closeHandler(BaseEventData evt)
    {
        m_ai = null;
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
    }

    /// <summary>
    /// Removes the shown report from the role's SQLite table, closes the dialog, then publishes
    /// "ReceiveInvest" with no data.
    /// </summary>
    private void DelHandler(BaseEventData evt)
    {
        if (m_ai != null)
        {
            // Uses the same table name and columns (ID INTEGER, spy TEXT) as SSpyOnHandler, before
            // a connection is opened.
            SQLiteHelper.CreateTableA("SpyOn" + XSingleton<LoginManager>.Singleton.roleId, new[]
            {
                "ID",
                "spy",
            }, new[]
            {
                "INTEGER",
                "TEXT"
            });
            var m_sql = new SQLiteHelper(SQLiteHelper.GetSQLdb());
            // The report's time value is the row ID, so only the row with this report's time is
            // deleted.
            m_sql.DeleteValuesAND("SpyOn" + XSingleton<LoginManager>.Singleton.roleId, new[]
            {
                "ID",
            }, new[]
            {
                "=",
            }, new[]
            {
                m_ai.spy.time.ToString(),
            });
            // The connection is closed before the dialog is closed and the event is published.
            m_sql.CloseConnection();
            closeHandler(null);
            XSingleton<EventManager>.Singleton.Publish(new EventData("ReceiveInvest", null));
        }
    }

    /// <summary>
    /// From the city view, stores the target as the map's initial jump position and switches the
    /// scene to the map. From the map view, moves the map camera to the target. Either way the
    /// dialog then closes.
    /// </summary>
    private void PosHandler(BaseEventData evt)
    {
        if (XSingleton<BuildManager>.Singleton.cityCamera)
        {
            // Stored before the scene switch so the position is already in place when the map
            // scene is set.
            XSingleton<MapManager>.Singleton.m_InitJumpPos = new Vector2(m_ai.spy.x, m_ai.spy.y);

            XSingleton<SceneManager>.Singleton.SetCurrentScene(global::SceneType.Map, SceneType.City, new LoadingAppearTransition(), new LoadingDisAppearTransition());
        }
        if (XSingleton<MapManager>.Singleton.GetMapCamera())
        {
            XSingleton<MapManager>.Singleton.MoveTarHandler(m_ai.spy.x, m_ai.spy.y, null, true);
        }
        closeHandler(null);
    }

    public override void Disable()
    {
        base.Disable();
    }

    /// <summary>
    /// Mirrors Init. The Unity null checks skip buttons whose objects are already destroyed.
    /// </summary>
    public override void OnDestroy()
    {
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SGetArmySeat, ReceiveGetArmySeat);
        if (blackBtn)
        {
            blackBtn.removeClickEvent(closeHandler);
        }
        if (m_delBtn)
        {
            m_delBtn.removeClickEvent(DelHandler);
        }
        if (m_pos)
        {
            m_pos.gameObject.removeClickEvent(PosHandler);
        }
        XSingleton<EventManager>.Singleton.unSubscrib("SSpyOn", SSpyOnHandler);
        XSingleton<EventManager>.Singleton.unSubscrib("WatchtowerInveInfoHandler", WatchtowerInveInfoHandler);
        base.OnDestroy();
        // Cleared last, after the base teardown.
        _instance = null;
    }

    public override void Tick(float deltaTime)
    {
    }

    /// <summary>
    /// Parses the SGetArmySeat reply and returns early when it lists no seats. Otherwise it opens
    /// UI_OtherTeam and passes it the seat list.
    /// </summary>
    private void ReceiveGetArmySeat(ProtoBean data)
    {
        SGetArmySeat sgetuid = SGetArmySeat.Parser.ParseFrom(data.getProto());
        if (sgetuid.ArmySeat.Count <= 0)
        {
            return;
        }
        XSingleton<WindowManager>.Singleton.OpenDialog("otherteam/UI_OtherTeam", varObj =>
        {
            UI_OtherTeam ui = (UI_OtherTeam)varObj;
            ui.SetPlayerTeam(sgetuid.ArmySeat);
        }, false);
    }
    /// <summary>
    /// Event data is a report time as int. The handler reads every row of the role's table, parses
    /// each "spy" column from JSON, and keys the reports by their time as a string. Only a report
    /// whose key equals that time is displayed; if none matches, the dialog is left unchanged.
    /// </summary>
    public void SSpyOnHandler(EventData ev)
    {
        int ai = (int)ev.data;
        SQLiteHelper.CreateTableA("SpyOn" + XSingleton<LoginManager>.Singleton.roleId, new[]
        {
            "ID",
            "spy",
        }, new[]
        {
            "INTEGER",
            "TEXT"
        });
        var m_sql = new SQLiteHelper(SQLiteHelper.GetSQLdb());
        SqliteDataReader reader = m_sql.ReadFullTable("SpyOn" + XSingleton<LoginManager>.Singleton.roleId);
        var dic = new System.Collections.Generic.Dictionary<string, SpyOnData>();
        while (reader.Read())
        {
            var dataString = reader.GetString(reader.GetOrdinal("spy"));
            var sp = JsonUtility.FromJson<SpyOnData>(dataString);
            // Rows with the same report time collapse into one entry, and the row read later
            // replaces the earlier one.
            if (dic.ContainsKey(sp.spy.time.ToString()))
            {
                dic[sp.spy.time.ToString()] = sp;
            }
            else
            {
                dic.Add(sp.spy.time.ToString(), sp);
            }
        }
        m_sql.CloseConnection();
        // Compared as strings because the dictionary keys are time.ToString().
        foreach (var key in dic.Keys)
        {
            if (key == ai.ToString())
            {
                FillUpBaseData(dic[key]);
            }
        }
    }
    /// <summary>
    /// Direct route: the event carries the whole SpyOnData, so no database read is needed.
    /// </summary>
    public void WatchtowerInveInfoHandler(EventData ev)
    {
        FillUpBaseData((SpyOnData)ev.data);
    }
    /// <summary>
    /// 资源粗略验算
    /// </summary>
    public string ResRoughCalculation(int start, int end, int num)
    {
        // Start and end are 1-based and inclusive over the DataSpyrange rows. The method returns
        // the localized text of the first row whose min..max range contains num, or an empty
        // string if no row matches. For example, start 1 and end 7 check indexes 0 to 6; resources
        // use 8 to 14, which checks indexes 7 to 13.
        var data = DataSpyrange.getAllData();
        for (int i = start - 1; i < end; i++)
        {
            if (num >= data[i].getMin() && num <= data[i].getMax())
            {
                return CodeHelper.GetWord(data[i].getText());
            }
        }
        return string.Empty;
    }
    /// <summary>
    /// 填充基本数据
    /// </summary>
    private void FillUpBaseData(SpyOnData ai)
    {
        // Stored first because the delete and position buttons act on m_ai, and later code here
        // reads m_ai.build from this same report.
        m_ai = ai;
        // A null or empty alliance shows just the name; otherwise the name reads "Name[Alliance]".
        if (ai.spy.union == null || ai.spy.union == string.Empty)
        {
            m_name.text = ai.spy.name;
        }
        else
        {
            m_name.text = ai.spy.name + "[" + ai.spy.union + "]";
        }


        // Default level label, kept when spylv is 0 or below; the two branches replace it.
        var typeLv = CodeHelper.GetWord(107307);
        // Cleared on every fill so that repeated fills do not stack click handlers on the team
        // button.
        m_teamBtn.GetComponent<Button>().onClick.RemoveAllListeners();
        // Detailed report: shows the actual fight value and lets the team button open
        // UI_OtherTeam, built from a seat-to-unitid dictionary of the report's team.
        if (ai.spy.spylv > 6)
        {
            typeLv = CodeHelper.GetWord(107305);
            CodeHelper.SetTextColor(m_typeLv, Enum_LabelType.green_navy);
            m_fightMy.text = ai.spy.fight.ToString();
            m_teamBtnTxt.text = CodeHelper.GetWord(107346);
            m_teamBtnTxt.color = new Vector4(0.44f, 0.96f, 0.36f, 1);
            m_teamBtn.GetComponent<Button>().onClick.AddListener(() =>
            {
                XSingleton<WindowManager>.Singleton.OpenDialog("otherteam/UI_OtherTeam", varObj =>
                {
                    UI_OtherTeam ui = (UI_OtherTeam)varObj;
                    System.Collections.Generic.Dictionary<int, int> dic = new System.Collections.Generic.Dictionary<int, int>();
                    foreach (TeamData data in ai.spy.team)
                    {
                        dic.Add(data.seat, data.unitid);
                    }
                    ui.SetPlayerTeam(dic);
                }, false);
            });
        }
        else if (ai.spy.spylv > 0 && ai.spy.spylv <= 6)
        {
            typeLv = CodeHelper.GetWord(107306);
            CodeHelper.SetTextColor(m_typeLv, Enum_LabelType.yellow_navy);
            m_fightMy.text = ResRoughCalculation(1, 7, ai.spy.fight);
            m_teamBtnTxt.text = CodeHelper.GetWord(107327);
            m_teamBtnTxt.color = new Vector4(1, 0.5f, 0.29f, 1);
        }
        m_typeLv.text = typeLv;
        // Rich-text underline marks the coordinates as clickable; x 120 and y 45 give
        // "<U>X120,Y45</U>".
        m_pos.text = "<U>X" + ai.spy.x + ",Y" + ai.spy.y + "</U>";
        // Age is server time minus report time. When the formatter returns empty or "----", a
        // fixed localized word is shown instead.
        int time = XSingleton<LoginManager>.Singleton.serverTime - ai.spy.time;
        var timeOff = CodeHelper.ConvertTimeToOffline(time);
        if (timeOff == string.Empty || timeOff == "----")
        {
            timeOff = CodeHelper.GetWord(107315);
        }

        m_time.text = timeOff;
        // All six rows are hidden and labeled first, with word IDs 30046 to 30051, so rows past
        // the report's resource count stay hidden.
        for (int i = 0; i < 6; i++)
        {
            m_res[i].transform.parent.gameObject.SetActive(false);
            InterfaceHelper.GetComponent<TextMeshProUGUI>(m_res[i].transform.parent.transform, "name").text = CodeHelper.GetWord(30046 + i);
        }

        // Only the first six resources are shown. Values are exact above level 6 and range text
        // from rows 8 to 14 for levels 1 to 6, and the icon comes from each resource id.
        for (int i = 0; i < ai.spy.resource.Length; i++)
        {
            if (i < 6)
            {
                m_res[i].transform.parent.gameObject.SetActive(true);
                if (ai.spy.spylv > 6)
                {
                    m_res[i].text = CodeHelper.SetTextNumberPub(ai.spy.resource[i].value);
                }
                else if (ai.spy.spylv > 0 && ai.spy.spylv <= 6)
                {
                    m_res[i].text = ResRoughCalculation(8, 14, ai.spy.resource[i].value);
                }

                AtlasHelper.SetTexture(m_resIcon[i], DropType.RESOURCE, ai.spy.resource[i].id);
            }
        }
        // Fills the six unit cards and the empty-army tip from the report's team.
        OneTeamGreate(ai.spy.team, ai.spy.spylv, m_teamObj);

        // A null building list counts as zero buildings.
        int num = 0;
        if (m_ai.build != null)
        {
            num = m_ai.build.Length;
        }
        // Filled slots show the wall-skill icon. Their level and endurance are exact above level
        // 6, while levels 1 to 6 show "??" with an empty slider. Empty slots are hidden at high
        // level and otherwise shown as question-mark placeholders.
        for (int i = 0; i < 4; i++)
        {
            BuildCard bc = m_defBuild[i].GetComponent<BuildCard>();
            m_defBuild[i].gameObject.SetActive(true);
            if (num > i)
            {

                bc.m_ques.gameObject.SetActive(false);
                bc.m_icon.gameObject.SetActive(true);
                bc.m_unknown.gameObject.SetActive(false);
                AtlasHelper.SetSkillTexture(bc.m_icon, DataWallskill.getData(m_ai.build[i].modelid).getIcon());
                if (ai.spy.spylv > 6)
                {
                    bc.m_lv.text = m_ai.build[i].lv.ToString();
                    bc.m_slider.minValue = 0;
                    bc.m_slider.maxValue = m_ai.build[i].maxendurance;
                    bc.m_slider.value = m_ai.build[i].endurance;
                    bc.m_soldierNum.text = m_ai.build[i].endurance.ToString() + "/" + m_ai.build[i].maxendurance.ToString();
                }
                else if (ai.spy.spylv > 0 && ai.spy.spylv <= 6)
                {
                    bc.m_lv.text = "??";
                    bc.m_soldierNum.text = "??" + "/" + "??";
                    bc.m_slider.minValue = 0;
                    bc.m_slider.maxValue = m_ai.build[i].maxendurance;
                    bc.m_slider.value = 0;
                }
            }
            else
            {
                if (ai.spy.spylv > 6)
                {
                    m_defBuild[i].gameObject.SetActive(false);
                }
                else
                {
                    bc.m_lv.text = "??";
                    bc.m_ques.gameObject.SetActive(true);
                    bc.m_icon.gameObject.SetActive(false);
                    bc.m_unknown.gameObject.SetActive(true);
                    bc.m_soldierNum.text = string.Empty;
                    AtlasHelper.SetColorTexture(bc.m_color, 1);
                    bc.m_slider.minValue = 0;
                    bc.m_slider.maxValue = 1;
                    bc.m_slider.value = 0;
                }
            }
        }

        // Base height is 775 plus 280 for each defending team shown, up to four; two teams give
        // 775 + 560 = 1335. Teams past the fourth are not shown.
        float h = 775;
        if (ai.spy.defteam != null)
        {
            for (int i = 0; i < 4; i++)
            {
                if (i < ai.spy.defteam.Length)
                {
                    h += 280;
                    m_defTeam[i].SetActive(true);
                    m_defTeam[i].GetComponent<InveInfoDefTeam>().Init(ai.spy.defteam[i], ai.spy, i);
                }
                else
                {
                    m_defTeam[i].SetActive(false);
                }
            }
        }
        else
        {
            for (int i = 0; i < 4; i++)
            {
                m_defTeam[i].SetActive(false);
            }
        }
        // Resizes the scroll content vertically to the computed height.
        m_content.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, h);
    }

    /// <summary>
    /// 通用队伍创建
    /// </summary>
    public void OneTeamGreate(TeamData[] team, int spylv, GameObject[] teamobj)
    {
        // A null team counts as zero units.
        int num = 0;
        if (team != null)
        {
            num = team.Length;
        }
        // The tip appears only when a detailed report (spylv above 6) has no units, not when
        // detail is limited.
        if (num <= 0)
        {
            if (spylv > 6)
            {
                m_tip.gameObject.SetActive(true);
            }
            else
            {
                m_tip.gameObject.SetActive(false);
            }
        }
        else
        {
            m_tip.gameObject.SetActive(false);
        }

        // The TeamCard sub-elements are each checked for null, so cards missing some parts are
        // still filled.
        for (int i = 0; i < 6; i++) //6个单位
        {
            TeamCard tc = teamobj[i].GetComponent<TeamCard>();
            if (num > i)
            {
                teamobj[i].gameObject.SetActive(true);
                if (tc.m_lv != null)
                {
                    tc.m_lv.gameObject.SetActive(true);
                }
                // Hero card: quality colour, hero icon, troop-type icon and soldier level come
                // from HeroManager and DataSoldier; level and soldier count then depend on spylv.
                if (team[i].type == 7)//英雄
                {
                    HeroData hd = XSingleton<HeroManager>.Singleton.GetHeroData(team[i].unitid);
                    if (tc.m_unknown != null)
                    {
                        tc.m_unknown.SetText(CodeHelper.GetWord(107327));
                    }
                    if (tc.m_jon != null)
                    {
                        tc.m_jon.gameObject.SetActive(true);
                    }
                    if (tc.m_icon != null)
                    {
                        tc.m_icon.gameObject.SetActive(true);
                    }
                    if (tc.m_heroicon != null)
                    {
                        tc.m_heroicon.gameObject.SetActive(true);
                    }
                    if (tc.m_soldierLv != null)
                    {
                        tc.m_soldierLv.gameObject.SetActive(true);
                        // The soldier's table level is shown in Roman numerals.
                        tc.m_soldierLv.text = CodeHelper.GetRomanNumerals(DataSoldier.getData(team[i].soldier).getLevel());
                    }
                    if (tc.m_color != null)
                    {
                        AtlasHelper.SetColorTexture(tc.m_color, hd.quality);
                    }

                    if (tc.m_icon != null)
                    {
                        AtlasHelper.SetTexture(tc.m_icon, DropType.HERO, hd.hero_id);
                    }
                    if (tc.m_jon != null) //设置兵种图标
                    {
                        AtlasHelper.SetSoldierTexture(tc.m_jon, hd.soldier);
                    }
                    // Above level 6, the actual level and soldier count are shown and the unknown
                    // label is cleared. For levels 1 to 6, the level reads "??" and the count is
                    // hidden.
                    if (spylv > 6)
                    {
                        if (tc.m_soldierNum != null)
                        {
                            tc.m_soldierNum.gameObject.SetActive(true);
                        }
                        if (tc.m_lv != null)
                        {
                            tc.m_lv.text = team[i].lv.ToString();
                        }
                        if (tc.m_soldierNum != null)
                        {
                            tc.m_soldierNum.text = team[i].soliderNum.ToString();
                        }
                        if (tc.m_unknown != null)
                        {
                            tc.m_unknown.SetText(string.Empty);
                        }
                    }
                    else if (spylv > 0 && spylv <= 6)
                    {
                        if (tc.m_lv != null)
                        {
                            tc.m_lv.text = "??";
                        }
                        if (tc.m_soldierNum != null)
                        {
                            tc.m_soldierNum.gameObject.SetActive(false);
                        }
                    }
                }
                else if (team[i].type == 5)//装备
                {
                    // Equipment card: hero-only parts are hidden, and the name and level are shown
                    // only above level 6.
                    MachineData md = XSingleton<HeroManager>.Singleton.GetMachineData(team[i].unitid);
                    if (tc.m_color != null)
                    {
                        AtlasHelper.SetColorTexture(tc.m_color, md.quality);
                    }

                    if (tc.m_icon != null)
                    {
                        AtlasHelper.SetTexture(tc.m_icon, DropType.MACHINE, md.hero_id);
                    }
                    if (tc.m_jon != null)
                    {
                        tc.m_jon.gameObject.SetActive(false);
                    }
                    if (tc.m_soldierLv != null)
                    {
                        tc.m_soldierLv.gameObject.SetActive(false);
                    }
                    if (tc.m_heroicon != null)
                    {
                        tc.m_heroicon.gameObject.SetActive(false);
                    }
                    if (tc.m_soldierNum != null)
                    {
                        tc.m_soldierNum.gameObject.SetActive(false);
                    }
                    if (spylv > 6)
                    {
                        if (tc.m_lv != null)
                        {
                            tc.m_lv.text = team[i].lv.ToString();
                        }
                        if ((tc.m_unknown != null))
                        {
                            tc.m_unknown.SetText(md.name);
                        }
                    }
                    else if (spylv > 0 && spylv <= 6)
                    {
                        if (tc.m_lv != null)
                        {
                            tc.m_lv.text = "??";
                        }
                        if ((tc.m_unknown != null))
                        {
                            tc.m_unknown.SetText(CodeHelper.GetWord(107327));
                        }
                    }
                }

                // A filled slot never shows the question-mark overlay.
                if (tc.m_ques != null)
                {
                    tc.m_ques.gameObject.SetActive(false);
                }
            }
            else
            {
                // A slot with no unit is hidden at high level, because the report is complete.
                // Otherwise it shows a grey question-mark placeholder with every detail element
                // hidden.
                if (spylv > 6)
                {
                    teamobj[i].gameObject.SetActive(false);
                }
                else
                {
                    teamobj[i].gameObject.SetActive(true);
                    if (tc.m_color != null)
                    {
                        AtlasHelper.SetColorTexture(tc.m_color, 1);
                    }
                    if (tc.m_lv != null)
                    {
                        tc.m_lv.gameObject.SetActive(false);
                    }
                    if (tc.m_jon != null)
                    {
                        tc.m_jon.gameObject.SetActive(false);
                    }
                    if (tc.m_icon != null)
                    {
                        tc.m_icon.gameObject.SetActive(false);
                    }
                    if (tc.m_ques != null)
                    {
                        tc.m_ques.gameObject.SetActive(true);
                    }
                    if (tc.m_unknown != null)
                    {
                        tc.m_unknown.SetText(CodeHelper.GetWord(107327));
                    }
                    if (tc.m_heroicon != null)
                    {
                        tc.m_heroicon.gameObject.SetActive(false);
                    }
                    if (tc.m_soldierLv != null)
                    {
                        tc.m_soldierLv.gameObject.SetActive(false);
                    }
                    if (tc.m_soldierNum != null)
                    {
                        tc.m_soldierNum.gameObject.SetActive(false);
                    }
                }
            }
        }
    }
}
