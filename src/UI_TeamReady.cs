/*
 * Runs the dialog that picks one of up to four city teams and sends it on a march, or into a mass
 * attack, at a world-map target whose kind is held in m_isAggregation. Init wires the buttons and
 * subscribes to three events, and InitData builds m_teamID and m_team from TeamManager and chooses
 * a tab. Each UI_TeamReadyData then computes its team's stats for the stored start and end
 * positions, and TeamHandlers paints the hero, machine, prop and strength widgets. The expedition
 * button runs a chain of checks and prompts before TeamGoGoGo sends the request that matches the
 * target kind. m_curTabIndex indexes m_teamID, whose entries key m_team, and closeHandler resets
 * all of this shared state.
 */
using SyvaTro;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UI_TeamReady : BaseDialog
{
    public GameObject m_closeBtn;
    public GameObject m_teamBtn;
    public GameObject m_expeditionBtn;
    public GameObject m_forceAllocation;
    /// <summary>
    /// Four tab buttons, one per team slot; SetTab renames each shown tab to its index so that
    /// tabHandler can read the index back with int.Parse.
    /// </summary>
    public GameObject[] m_tabs = new GameObject[4];
    /// <summary>
    /// Five hero slots; TeamHandlers fills one slot per entry in the current team's m_heroData and
    /// hides the rest.
    /// </summary>
    public GameObject[] m_hero = new GameObject[5];
    /// <summary>
    /// Five info icons; AttHandler tells them apart by the GameObject names "1" to "5", and a click
    /// on any other name does nothing.
    /// </summary>
    public GameObject[] m_att = new GameObject[5];
    public GameObject m_daojuTip;
    public GameObject m_Machine;
    /// <summary>
    /// Six text fields written by TeamHandlers: 0 to 3 hold the team totals, 4 the owned prop count
    /// and 5 the march time.
    /// </summary>
    public TextMeshProUGUI[] m_info = new TextMeshProUGUI[6];
    public Image m_prop;
    public Image m_propColor;
    public Text m_propTip;
    public Toggle m_toggle;
    public TextMeshProUGUI m_teamTip;
    public TextMeshProUGUI m_needStrength;
    public TextMeshProUGUI m_title;

    public GameObject m_propgo;

    /// <summary>
    /// Index into m_teamID of the selected tab, or -1 while none is chosen; most handlers index
    /// m_teamID with it directly.
    /// </summary>
    public int m_curTabIndex = -1;
    /// <summary>
    /// Starts at -2 so that it never matches a real tab index or the -1 of no selection, which
    /// makes the first tab click always refresh.
    /// </summary>
    private int m_oldTabIndex = -2;
    /// <summary>
    /// One team id per slot, locked slots included, so list position i always matches tab i;
    /// FillTeamData rebuilds it.
    /// </summary>
    public List<int> m_teamID = new List<int>();

    /// <summary>
    /// Per-team view data, kept only for unlocked teams that have heroes; a missing key means that
    /// tab is hidden.
    /// </summary>
    private Dictionary<int, UI_TeamReadyData> m_team = new Dictionary<int, UI_TeamReadyData>();

    /// <summary>
    /// Count of the speed prop that the player owns, refreshed at the start of TeamHandlers and
    /// read by toggleHandler to decide whether the prop must be bought.
    /// </summary>
    public int m_propNum;
    /// <summary>
    /// Team id remembered by teamHandler before the team window opens, so that the next InitData
    /// can reselect the same tab; -1 means nothing is remembered.
    /// </summary>
    private int m_curteamid = -1;

    public string backWinName = string.Empty;

    /// <summary>
    /// Holds a WorldMap.CellType value cast to int, which selects the requirement text, the toggle
    /// behaviour and the branch TeamGoGoGo takes; closeHandler sets it back to 0.
    /// </summary>
    public int m_isAggregation = 0;
    /// <summary>
    /// Passed with m_MassCaptainID to SendCJoinMass in the STRONGHOLD and COORDINATIONWARFARE
    /// branches.
    /// </summary>
    public int m_JoinMassTeamID = 0;
    public long m_MassCaptainID = 0;
    /// <summary>
    /// Route endpoints handed to CurTeamDataHandler; InitData takes new values only while both are
    /// zero, so refreshes keep the first route until closeHandler clears it.
    /// </summary>
    private Vector3 m_startPos = Vector3.zero;
    private Vector3 m_endPos = Vector3.zero;

    /// <summary>
    /// Set by TeamHandlers to the same value shown in m_needStrength; the power check in
    /// expeditionBtnHandler parses the label text instead.
    /// </summary>
    private int strength;
    /// <summary>
    /// Army state sent with the march; being a field, the confirm lambdas in TeamGoGoGo read it
    /// when they run, not when they are built.
    /// </summary>
    private int state;
    /// <summary>
    /// Prop id sent with SendCMarch, where -1 means no prop; expeditionBtnHandler sets it just
    /// before its direct call to TeamGoGoGo.
    /// </summary>
    private int propid;

    /// <summary>
    /// Set by Init and cleared at the end of OnDestroy; handlers test it to learn whether the
    /// dialog still exists.
    /// </summary>
    private static UI_TeamReady _instance = null;

    #region 兵种训练研究消耗
    /// <summary>
    /// Type codes compared with DataTechgrow getType results in GetResourceNeedNum; expendQiang103
    /// and expendQiang104 also serve as DataValue ids for two strength requirements in
    /// TeamHandlers.
    /// </summary>
    private const int expendQiang101 = 155;
    private const int expendQiang102 = 156;
    private const int expendQiang103 = 157;
    private const int expendQiang104 = 158;
    private const int expendQiang105 = 159;
    private const int expendQiang106 = 160;
    private const int expendQi101 = 161;
    private const int expendQi102 = 162;
    private const int expendQi103 = 163;
    private const int expendQi104 = 164;
    private const int expendQi105 = 165;
    private const int expendQi106 = 166;
    private const int expendGong101 = 167;
    private const int expendGong102 = 168;
    private const int expendGong103 = 169;
    private const int expendGong104 = 170;
    private const int expendGong105 = 171;
    private const int expendGong106 = 172;
    private const int expendBu101 = 173;
    private const int expendBu102 = 174;
    private const int expendBu103 = 175;
    private const int expendBu104 = 176;
    private const int expendBu105 = 177;
    private const int expendBu106 = 178;
    private const int expendMo101 = 179;
    private const int expendMo102 = 180;
    private const int expendMo103 = 181;
    private const int expendMo104 = 182;
    private const int expendMo105 = 183;
    private const int expendMo106 = 184;
    #endregion

    /// <summary>
    /// Returns null before Init has run and after OnDestroy.
    /// </summary>
    public static UI_TeamReady Instance()
    {
        return _instance;
    }

    #region override
    /// <summary>
    /// Runs once per dialog instance; every handler added here is removed in OnDestroy, and the
    /// three event subscriptions must stay paired with the unSubscrib calls there.
    /// </summary>
    public override void Init()
    {
        base.Init();
        _instance = this;
        XSingleton<UI_MarchModel>.Singleton.Init();
        XSingleton<EventManager>.Singleton.Subscrib("TeamSoldierSetting", TeamSoldierSetting);
        XSingleton<EventManager>.Singleton.Subscrib("QuickRecruit", QuickRecruit);
        XSingleton<EventManager>.Singleton.Subscrib("TeamReadyUpdata", TeamReadyUpdata);
        m_title.text = CodeHelper.GetWord(101539);
        m_teamBtn.transform.GetComponent<TextMeshProUGUI>("Text").text = CodeHelper.GetWord(101537);
        m_expeditionBtn.transform.GetComponent<TextMeshProUGUI>("Text").text = CodeHelper.GetWord(50022);
        // The expedition and force-allocation buttons are left unwired here, because TeamHandlers
        // adds their click handlers only when the selected team may act.
        for (int i = 0; i < 4; i++)
        {
            m_tabs[i].AddClickEvent(tabHandler);
        }
        m_closeBtn.AddClickEvent(closeHandler);
        m_teamBtn.AddClickEvent(teamHandler);
        for (int i = 0; i < 5; i++)
        {
            m_att[i].AddClickEvent(AttHandler);
        }
        m_daojuTip.AddClickEvent(DaoJuTipHandler);
        m_toggle.onValueChanged.AddListener(toggleHandler);
    }

    public override void Enter()
    {
        base.Enter();
    }

    /// <summary>
    /// Opens the soldier-setting dialog for the selected team and passes it that team's current
    /// troop split; TeamSoldierSetting below takes a troop dictionary and replaces the split with
    /// it.
    /// </summary>
    void ForceAllocationHandler(BaseEventData evt)
    {
        XSingleton<WindowManager>.Singleton.OpenDialog("map/UI_TeamSoldierSetting", (varObj) =>
        {
            ((UI_TeamSoldierSetting)varObj).m_TeamID = m_teamID[m_curTabIndex];
            ((UI_TeamSoldierSetting)varObj).InitData(m_team[m_teamID[m_curTabIndex]].m_curTroops);
        }, false);
    }

    /// <summary>
    /// Rekeys the selected team's troops from hero id to hero position for the march request,
    /// skipping heroes that have no troop entry. Example: heroes {id 12, pos 1} and {id 40, pos 3}
    /// with troops {12: 500, 40: 300} give {1: 500, 3: 300}. Two heroes sharing a posid would make
    /// Dictionary.Add throw.
    /// </summary>
    Dictionary<int, int> CurTroopsHandler()
    {
        Dictionary<int, int> newd = new Dictionary<int, int>();
        foreach (var heroinfo in m_team[m_teamID[m_curTabIndex]].m_heroData)
        {
            if (m_team[m_teamID[m_curTabIndex]].m_curTroops.ContainsKey(heroinfo.id))
            {
                newd.Add((int)(heroinfo.posid), m_team[m_teamID[m_curTabIndex]].m_curTroops[heroinfo.id]);
            }
        }
        return newd;
    }

    /// <summary>
    /// Checks run in a fixed order and each one stops the chain: a tab must be selected, the target
    /// cell must still exist, the team must be able to leave, any trimming prompt is shown, then
    /// the power cost is checked. Only when all of these pass is the prop chosen and TeamGoGoGo
    /// called.
    /// </summary>
    void expeditionBtnHandler(BaseEventData evt)
    {
        if (m_curTabIndex < 0)
        {
            return;
        }
        // Union-grass targets and a null current map cell skip this check; a cell whose type has
        // become None shows a tip and closes the dialog.
        if (m_isAggregation != (int)WorldMap.CellType.UNION_GRASS && XSingleton<WorldMap.MapManager>.Singleton.m_curMapData != null)
        {
            if (XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_cellType == WorldMap.CellType.None)
            {
                CodeHelper.SimpleTips(101529);
                closeHandler(null);
                return;
            }
        }
        if (!m_team[m_teamID[m_curTabIndex]].TeamIsCanGoHandler())
        {
            CodeHelper.SimpleTips(101520);
            return;
        }
        // When the team or its machine needs trimming, the confirm button of the prompt calls
        // TeamGoGoGo directly, so the later machine and power checks and the prop selection are
        // not run on that path.
        if (m_team[m_teamID[m_curTabIndex]].TeamTrimming())
        {
            CodeHelper.Common2Tip(CodeHelper.GetWord(50054), CodeHelper.GetWord(101521), null, TeamGoGoGo);
            return;
        }
        if (null != m_team[m_teamID[m_curTabIndex]].m_machineData)
        {
            if (m_team[m_teamID[m_curTabIndex]].MachineTrimming())
            {
                CodeHelper.Common2Tip(CodeHelper.GetWord(50054), CodeHelper.GetWord(101522), null, TeamGoGoGo);
                return;
            }
        }
        // Compares the player's POWER attribute with the requirement shown in m_needStrength,
        // which TeamHandlers wrote; when power is short, the player is offered a purchase through
        // PowerEvents.
        if (CodeHelper.GetAttrsNumByType(AttrType.POWER) < int.Parse(m_needStrength.text))
        {

            int maxPower = DataDuke.getData(XSingleton<LoginManager>.Singleton.vip).getPowertime();
            if (XSingleton<LoginManager>.Singleton.powercount >= maxPower)
            {
                CodeHelper.SimpleTips(7058);
                return;
            }

            // Buy cost grows by 50 for every two purchases made and is capped at 200, using
            // integer division. Examples: powercount 0 or 1 gives 50, 2 gives 100, 5 gives 150,
            // and 8 gives 250, which is capped to 200.
            int cost = Mathf.Min(200, (XSingleton<LoginManager>.Singleton.powercount / 2 * 50) + 50);
            string err = string.Format(CodeHelper.GetWord(101525), cost, DataValue.getData(55).getNum(), maxPower - XSingleton<LoginManager>.Singleton.powercount);
            CodeHelper.Common2Tip(CodeHelper.GetWord(50054), DataUtil.ConvertBreakLine(ref err), null, PowerEvents);
            return;
        }
        // With the toggle on, the prop id comes from DataValue under the march-speed parameter for
        // union grass and under the urgent parameter for every other target.
        propid = -1;
        if (m_toggle.isOn)
        {
            int l_id = 0;
            if (m_isAggregation == (int)WorldMap.CellType.UNION_GRASS)
            {
                l_id = (int)ParameterInfo.Em_UseMarchSpeedPropID;
            }
            else
            {
                l_id = (int)ParameterInfo.Em_UseUrgentPropID;
            }
            propid = DataValue.getData((int)l_id).getNum();
        }
        else
        {
            propid = -1;
        }
        TeamGoGoGo();
    }

    /// <summary>
    /// Sends the request for the current target kind. Branches that finish with break fall through
    /// to the shared close below. Branches that return stay open, either after a tip or while a
    /// confirm prompt waits; those prompt lambdas send the request and close the dialog themselves.
    /// </summary>
    void TeamGoGoGo()
    {
        switch (m_isAggregation)
        {
            // A nonzero LordBuffMap entry under key 1 makes the player confirm a prompt first;
            // either way the team joins the mass and all dialogs are destroyed.
            case (int)WorldMap.CellType.STRONGHOLD:
                int tempTime2 = 0;

                if (XSingleton<BossBuffManager>.Singleton.LordBuffMap.ContainsKey(1))
                {
                    tempTime2 = XSingleton<BossBuffManager>.Singleton.LordBuffMap[1];
                }
                else
                {
                    tempTime2 = 0;
                }
                if (tempTime2 > 0)
                {
                    CodeHelper.Common2Tip(CodeHelper.GetWord(50054), string.Format(CodeHelper.GetWord(50753),
    CodeHelper.ConvertToHours(DataValue.getData((int)ParameterInfo.Em_WolrdProtect).getNum())), null,
    () =>
    {
        XSingleton<UI_MarchModel>.Singleton.SendCJoinMass(m_teamID[m_curTabIndex], m_MassCaptainID, m_JoinMassTeamID, CurTroopsHandler());
        XSingleton<WindowManager>.Singleton.DestroyAllDialogs();
    }
    );
                    return;
                }
                XSingleton<UI_MarchModel>.Singleton.SendCJoinMass(m_teamID[m_curTabIndex], m_MassCaptainID, m_JoinMassTeamID, CurTroopsHandler());
                XSingleton<WindowManager>.Singleton.DestroyAllDialogs();
                break;
            // Nothing is sent unless the current map cell is still a City. A target under
            // protection, or a target in the player's own union, stops the march with a tip and
            // leaves the dialog open.
            case (int)WorldMap.CellType.CITY:
                if (XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_cellType == WorldMap.CellType.City)
                {
                    if (XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_protectTime > 0)
                    {
                        CodeHelper.SimpleTips(101531);
                        return;
                    }
                    if (XSingleton<UnionManager>.Singleton.addunionInfo != null)
                    {
                        if (XSingleton<UnionManager>.Singleton.addunionInfo.Unionid != null && XSingleton<UnionManager>.Singleton.addunionInfo.Unionid > 0)
                        {
                            if (XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_union == XSingleton<UnionManager>.Singleton.addunionInfo.Unionid)
                            {
                                CodeHelper.SimpleTips(101533);
                                return;
                            }
                        }
                    }
                    state = (int)WorldMap.TeamState.ArmyAttackCity;
                    // When the player's own city is under protection, a prompt that quotes the
                    // world-protect time in hours must be confirmed before the march is sent.
                    if (XSingleton<WorldMap.MapManager>.Singleton.m_mapDataStructure.m_myCityData.m_protectTime > 0)
                    {
                        CodeHelper.Common2Tip(CodeHelper.GetWord(50054), string.Format(CodeHelper.GetWord(50753),
CodeHelper.ConvertToHours(DataValue.getData((int)ParameterInfo.Em_WolrdProtect).getNum())), null,
() =>
{
    XSingleton<UI_MarchModel>.Singleton.SendCMarch(m_teamID[m_curTabIndex], state, propid,
    XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_ax,
    XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_ay, CurTroopsHandler());
    closeHandler(null);
    XSingleton<WindowManager>.Singleton.DestroyDialog("map/UI_CityStatePaytribute");
}
);
                        return;
                    }
                    else
                    {
                        XSingleton<UI_MarchModel>.Singleton.SendCMarch(m_teamID[m_curTabIndex], state, propid,
                        XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_ax,
                        XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_ay, CurTroopsHandler());
                    }
                }
                break;
            // Same flow as CITY minus the target checks, and SendCMarch gets an extra trailing
            // argument of 1.
            case (int)WorldMap.CellType.MINI_CITY:
                state = (int)WorldMap.TeamState.ArmyAttackCity;
                if (XSingleton<WorldMap.MapManager>.Singleton.m_mapDataStructure.m_myCityData.m_protectTime > 0)
                {
                    CodeHelper.Common2Tip(CodeHelper.GetWord(50054), string.Format(CodeHelper.GetWord(50753),
CodeHelper.ConvertToHours(DataValue.getData((int)ParameterInfo.Em_WolrdProtect).getNum())), null,
() =>
{
    XSingleton<UI_MarchModel>.Singleton.SendCMarch(m_teamID[m_curTabIndex], state, propid,
    XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_ax,
    XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_ay, CurTroopsHandler(), 1);
    closeHandler(null);
    XSingleton<WindowManager>.Singleton.DestroyDialog("map/UI_CityStatePaytribute");
}
);
                    return;
                }
                else
                {
                    XSingleton<UI_MarchModel>.Singleton.SendCMarch(m_teamID[m_curTabIndex], state, propid,
                    XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_ax,
                    XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_ay, CurTroopsHandler(), 1);
                }

                break;
            // The march is sent only when a biography hero is set and the selected team carries
            // that hero; otherwise a tip names the hero and the dialog stays open. When
            // biographyHeroID is -1 or the team is missing, nothing is sent but the dialog still
            // closes.
            case (int)WorldMap.CellType.BIOGRAPHY_TOWARDS:
                if (XSingleton<TaskManager>.Singleton.biographyHeroID != -1 && m_team.ContainsKey(m_teamID[m_curTabIndex]))
                {
                    bool isOn = false;
                    foreach (HeroInfo hero in m_team[m_teamID[m_curTabIndex]].m_heroData)
                    {
                        if (XSingleton<TaskManager>.Singleton.biographyHeroID == hero.id)
                        {
                            isOn = true;
                        }
                    }
                    state = (int)WorldMap.TeamState.BiographyTowards;
                    if (!isOn)
                    {
                        CodeHelper.CommonTip(CodeHelper.GetWord(107017), string.Format(CodeHelper.GetWord(107018),
                            XSingleton<HeroManager>.Singleton.GetHeroData(XSingleton<TaskManager>.Singleton.biographyHeroID).name), null, false);
                        return;
                    }
                    XSingleton<UI_MarchModel>.Singleton.SendCMarch(m_teamID[m_curTabIndex], state, propid,
                        XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_ax,
                        XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_ay, CurTroopsHandler());
                }
                break;
            case (int)WorldMap.CellType.STORY_TOWARDS:
                state = (int)WorldMap.TeamState.BiographyTowards;
                XSingleton<UI_MarchModel>.Singleton.SendCMarch(m_teamID[m_curTabIndex], state, propid,
                    XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_ax,
                    XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_ay, CurTroopsHandler());
                break;
            // The interception target is looked up first in m_allianceMilitary and then in
            // m_vigilanceInfo by m_unionTeamid; when neither holds it, no march is sent but the
            // intercept record is still written.
            case (int)WorldMap.CellType.UNION_GRASS:
                state = (int)WorldMap.TeamState.AttackIntercept;
                Org.Star.Io.Protobuf.Information information = null;
                int tempTime = 0;
                if (XSingleton<BossBuffManager>.Singleton.LordBuffMap.ContainsKey(1))
                {
                    tempTime = XSingleton<BossBuffManager>.Singleton.LordBuffMap[1];
                }
                else
                {
                    tempTime = 0;
                }
                if (tempTime > 0)
                {
                    CodeHelper.Common2Tip(CodeHelper.GetWord(50054), string.Format(CodeHelper.GetWord(50753),
CodeHelper.ConvertToHours(DataValue.getData((int)ParameterInfo.Em_WolrdProtect).getNum())), null,
() =>
{
    if (XSingleton<UI_MapModel>.Singleton.m_allianceMilitary.TryGetValue(XSingleton<WorldMap.MapManager>.Singleton.m_unionTeamid, out information))
    {
        XSingleton<UI_MarchModel>.Singleton.SendCMarch(m_teamID[m_curTabIndex], state, propid, CurTroopsHandler(), information.RightRoleid, information.RightArmyid);
    }
    else
    {
        AlterInfoData alterInfoData = null;
        if (XSingleton<UI_MapModel>.Singleton.m_vigilanceInfo.TryGetValue(XSingleton<WorldMap.MapManager>.Singleton.m_unionTeamid, out alterInfoData))
        {
            XSingleton<UI_MarchModel>.Singleton.SendCMarch(m_teamID[m_curTabIndex], state, propid, CurTroopsHandler(), long.Parse(alterInfoData.roleid), alterInfoData.armyid);
        }
    }
    // Calling Remove before Add replaces any earlier record for this team, because Dictionary.Add
    // throws on a key that already exists.
    XSingleton<WorldMap.MapManager>.Singleton.m_interceptID.Remove(m_teamID[m_curTabIndex]);
    XSingleton<WorldMap.MapManager>.Singleton.m_interceptID.Add(m_teamID[m_curTabIndex], XSingleton<WorldMap.MapManager>.Singleton.m_unionTeamid);
    closeHandler(null);
    XSingleton<WindowManager>.Singleton.DestroyDialog("map/UI_CityStatePaytribute");
}
);
                    return;
                }
                if (XSingleton<UI_MapModel>.Singleton.m_allianceMilitary.TryGetValue(XSingleton<WorldMap.MapManager>.Singleton.m_unionTeamid, out information))
                {
                    XSingleton<UI_MarchModel>.Singleton.SendCMarch(m_teamID[m_curTabIndex], state, propid, CurTroopsHandler(), information.RightRoleid, information.RightArmyid);
                }
                else
                {
                    AlterInfoData alterInfoData = null;
                    if (XSingleton<UI_MapModel>.Singleton.m_vigilanceInfo.TryGetValue(XSingleton<WorldMap.MapManager>.Singleton.m_unionTeamid, out alterInfoData))
                    {
                        XSingleton<UI_MarchModel>.Singleton.SendCMarch(m_teamID[m_curTabIndex], state, propid, CurTroopsHandler(), long.Parse(alterInfoData.roleid), alterInfoData.armyid);
                    }
                }
                XSingleton<WorldMap.MapManager>.Singleton.m_interceptID.Remove(m_teamID[m_curTabIndex]);
                XSingleton<WorldMap.MapManager>.Singleton.m_interceptID.Add(m_teamID[m_curTabIndex], XSingleton<WorldMap.MapManager>.Singleton.m_unionTeamid);
                break;
            // This SendCMarch overload takes no prop id and passes m_PaytributeID in its place.
            case (int)WorldMap.CellType.UNION_PAYTRIBUTE:
                state = (int)WorldMap.TeamState.ArmyPayTribute;
                XSingleton<UI_MarchModel>.Singleton.SendCMarch(m_teamID[m_curTabIndex], state,
                    XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_ax,
                    XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_ay, CurTroopsHandler(), XSingleton<WorldMap.MapManager>.Singleton.m_PaytributeID);
                break;
            // A target in the player's own union shows a tip and closes the dialog.
            case (int)WorldMap.CellType.ATTACK_PAYTRIBUTE:
                if (XSingleton<UnionManager>.Singleton.addunionInfo != null)
                {
                    if (XSingleton<UnionManager>.Singleton.addunionInfo.Unionid != null && XSingleton<UnionManager>.Singleton.addunionInfo.Unionid > 0)
                    {
                        if (XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_union == XSingleton<UnionManager>.Singleton.addunionInfo.Unionid)
                        {
                            CodeHelper.SimpleTips(101533);
                            closeHandler(null);
                            return;
                        }
                    }
                }
                // Seconds left before the target can be attacked again. Example: resettime 1000
                // plus rebacktime 300 minus serverTime 1200 leaves 100, which is above zero, so
                // the march is refused with a tip.
                var currenttime = XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_resettime
                                + XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_rebacktime
                                - XSingleton<LoginManager>.Singleton.serverTime;
                if (currenttime > 0)
                {
                    CodeHelper.SimpleTips(101534);
                    return;
                }
                // m_personorpublic picks the army state: a value of 0 uses the protobuf ArmyState
                // value and any other value uses the WorldMap.TeamState value.
                if (XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_personorpublic == 0)
                {
                    state = (int)Org.Star.Io.Protobuf.ArmyState.ArmyMoveOutCity;
                }
                else
                {
                    state = (int)WorldMap.TeamState.ArmyMoveTowardsPayCity;
                }
                XSingleton<UI_MarchModel>.Singleton.SendCMarch(m_teamID[m_curTabIndex], state, propid, XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_ax, XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_ay, CurTroopsHandler());
                break;
            // A nest above the player's monsterLv shows a tip naming that level and closes the
            // dialog; otherwise m_personorpublic picks between the two monster army states.
            case (int)WorldMap.CellType.MonsterNest:
                if (XSingleton<UI_MapModel>.Singleton.monsterLv < XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_lev)
                {
                    string name = string.Format(CodeHelper.GetWord(101528), XSingleton<UI_MapModel>.Singleton.monsterLv);
                    CodeHelper.SimpleTips(name);
                    closeHandler(null);
                    return;
                }
                if (XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_personorpublic == 0)
                {
                    state = (int)WorldMap.TeamState.ArmyMonster;
                }
                else
                {
                    state = (int)WorldMap.TeamState.ArmyHpMonster;
                }
                XSingleton<UI_MarchModel>.Singleton.SendCMarch(m_teamID[m_curTabIndex], state, propid, XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_ax, XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_ay, CurTroopsHandler());
                break;
            // Marching is allowed only when the point belongs to the player's union; in that case
            // the break inside the if leaves the switch. Any other case falls to the tip and
            // returns without closing the dialog.
            case (int)WorldMap.CellType.SCRBBLE_POINT:
                if (XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_union > 0)
                {
                    if (XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_union == XSingleton<UnionManager>.Singleton.addunionInfo.Unionid)
                    {
                        state = (int)WorldMap.TeamState.ArmyCampaignCity;
                        if (XSingleton<WorldMap.MapManager>.Singleton.m_mapDataStructure.m_myCityData.m_protectTime > 0)
                        {
                            CodeHelper.Common2Tip(CodeHelper.GetWord(50054), string.Format(CodeHelper.GetWord(50753),
    CodeHelper.ConvertToHours(DataValue.getData((int)ParameterInfo.Em_WolrdProtect).getNum())), null,
    () =>
    {
        XSingleton<UI_MarchModel>.Singleton.SendCMarch(m_teamID[m_curTabIndex], state, propid,
        XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_ax,
        XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_ay, CurTroopsHandler());
        closeHandler(null);
        XSingleton<WindowManager>.Singleton.DestroyDialog("map/UI_CityStatePaytribute");
    }
    );
                            return;
                        }
                        else
                        {
                            XSingleton<UI_MarchModel>.Singleton.SendCMarch(m_teamID[m_curTabIndex], state, propid,
                            XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_ax,
                            XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_ay, CurTroopsHandler());
                        }
                        break;
                    }
                }
                CodeHelper.SimpleTips(104690);
                return;
            // The player must belong to a union with a positive id; otherwise a tip is shown and
            // the dialog closes.
            case (int)WorldMap.CellType.SCRBBLE_PEOPLE:
                if (XSingleton<UnionManager>.Singleton.addunionInfo != null)
                {
                    if (XSingleton<UnionManager>.Singleton.addunionInfo.Unionid != null && XSingleton<UnionManager>.Singleton.addunionInfo.Unionid > 0)
                    {
                        state = (int)WorldMap.TeamState.ArmyHpMonster;
                        XSingleton<UI_MarchModel>.Singleton.SendCMarch(m_teamID[m_curTabIndex], state, propid, XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_ax, XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_ay, CurTroopsHandler(), 1);
                        break;
                    }
                }
                CodeHelper.SimpleTips(104256);
                closeHandler(null);
                return;
            case (int)WorldMap.CellType.COORDINATIONWARFARE:
                XSingleton<UI_MarchModel>.Singleton.SendCJoinMass(m_teamID[m_curTabIndex], m_MassCaptainID, m_JoinMassTeamID, CurTroopsHandler());
                XSingleton<WindowManager>.Singleton.DestroyAllDialogs();
                break;
        }
        // Reached only by branches that break; the paytribute dialog is destroyed too, so no
        // dialog below this one stays open.
        closeHandler(null);
        XSingleton<WindowManager>.Singleton.DestroyDialog("map/UI_CityStatePaytribute");
    }

    /// <summary>
    /// Called from the confirm button of the power prompt. It rechecks the purchase limit and
    /// computes the cost with the same formula as expeditionBtnHandler, refuses if diamonds are
    /// short, and sends the buy request. It does not resend the march, so the player presses the
    /// expedition button again.
    /// </summary>
    void PowerEvents()
    {
        int maxPower = DataDuke.getData(XSingleton<LoginManager>.Singleton.vip).getPowertime();
        if (XSingleton<LoginManager>.Singleton.powercount >= maxPower)
        {
            CodeHelper.SimpleTips(7058);
            return;
        }

        int cost = Mathf.Min(200, (XSingleton<LoginManager>.Singleton.powercount / 2 * 50) + 50);
        if (cost > CodeHelper.GetDiamond())
        {
            CodeHelper.SimpleTips(1107);
            return;
        }
        XSingleton<UI_MapModel>.Singleton.SendCBuyPower();
        XSingleton<WindowManager>.Singleton.DestroyDialog("common/UI_Common2Tip");
        CodeHelper.OpenOrCloseCity(true);
        CodeHelper.OpenOrCloseMap(true);
    }

    /// <summary>
    /// Counts the barrack's talents by their level-1 DataTechgrow type, then returns the count
    /// under the one type code tied to this barrack's group. Only resType 106 can match; any other
    /// input, or a type with no talents, returns 0. Example: barrack 1010 with two talents of type
    /// expendQiang106 returns 2.
    /// </summary>
    public int GetResourceNeedNum(int resType, int BarrackID)//获取资源需求量
    {
        var newobj = XSingleton<BarrackManager>.Singleton.BarrackMap[BarrackID];
        Dictionary<int, int> dic = new Dictionary<int, int>();
        // Talents whose DataTechgrow entry is null are skipped and add nothing to any count.
        foreach (System.Collections.Generic.KeyValuePair<int, int> item in newobj.Talent)
        {
            var data = DataTechgrow.getData(item.Value, 1);
            if (data != null)
            {
                if (dic.ContainsKey(data.getType()))
                {
                    dic[data.getType()] += 1;
                }
                else
                {
                    dic.Add(data.getType(), 1);
                }
            }
        }

        if (BarrackID == 1005 && resType == 106)
        {
            if (dic.ContainsKey(expendBu106))
            {
                return dic[expendBu106];
            }
        }

        if (BarrackID == 1006 && resType == 106)
        {
            if (dic.ContainsKey(expendGong106))
            {
                return dic[expendGong106];
            }
        }

        if (BarrackID == 1007 || BarrackID == 1010 || BarrackID == 1013)
        {
            if (resType == 106)
            {
                if (dic.ContainsKey(expendQiang106))
                {
                    return dic[expendQiang106];
                }
            }
        }

        if (BarrackID == 1008 || BarrackID == 1014 || BarrackID == 1011)
        {
            if (resType == 106)
            {
                if (dic.ContainsKey(expendQi106))
                {
                    return dic[expendQi106];
                }
            }
        }

        if (BarrackID == 1009 || BarrackID == 1012 || BarrackID == 1015)
        {
            if (resType == 106)
            {
                if (dic.ContainsKey(expendMo106))
                {
                    return dic[expendMo106];
                }
            }
        }
        return 0;
    }
    #endregion

    /// <summary>
    /// Moves to the team window and closes every dialog, including this one. The callback records
    /// the selected team id in m_curteamid so that the next InitData can reselect it, then
    /// publishes that id minus one as the tab to show.
    /// </summary>
    void teamHandler(BaseEventData evt)
    {
        if (XSingleton<Gameplay.BuildManager>.Singleton.teamCamera != null) { XSingleton<WindowManager>.Singleton.CloseAllWindow(); }
        XSingleton<WindowManager>.Singleton.DestroyAllDialogs();
        XSingleton<WindowManager>.Singleton.OpenWindow("team/UI_Team", (win) =>
        {
            UI_Team l_team = (UI_Team)win;
            l_team.backWinName = backWinName;
            XSingleton<WindowManager>.Singleton.SetForceTopDialogDepth(win, TopDialogLayer.Team, XSingleton<WindowManager>.Singleton.GetWindowMinDepth());
            XSingleton<EventManager>.Singleton.Publish(new EventData("TeamReadyTeam"));
            m_curteamid = m_teamID[m_curTabIndex];
            XSingleton<EventManager>.Singleton.Publish(new EventData("SetTeamTab", m_curteamid - 1));
            // The lists are cleared but m_curteamid is kept, since the return to this dialog
            // depends on it.
            m_teamID.Clear();
            m_team.Clear();
        }
        );
    }
    /// <summary>
    /// Puts every piece of selection and route state back to its starting sentinel, so that the
    /// next InitData starts fresh, then destroys this dialog by its GameObject name and turns the
    /// city and map views back on.
    /// </summary>
    void closeHandler(BaseEventData evt)
    {
        m_teamID.Clear();
        m_team.Clear();
        m_curTabIndex = -1;
        m_oldTabIndex = -2;
        m_curteamid = -1;
        m_isAggregation = 0;
        m_startPos = Vector3.zero;
        m_endPos = Vector3.zero;
        if (_instance != null)
        {
            XSingleton<WindowManager>.Singleton.DestroyDialog(name);
        }
        CodeHelper.OpenOrCloseCity(true);
        CodeHelper.OpenOrCloseMap(true);
    }

    /// <summary>
    /// Opens the bubble that matches the clicked icon and anchors it at that icon's transform.
    /// </summary>
    void AttHandler(BaseEventData evt)
    {
        PointerEventData data = (PointerEventData)evt;
        switch (data.pointerPress.name)
        {
            case "1":
                XSingleton<UI_BubbleModel>.Singleton.CreateOneFightBox(data.pointerPress.transform);
                break;
            case "2":
                XSingleton<UI_BubbleModel>.Singleton.CreateAttrBox(35, 1, data.pointerPress.transform);
                break;
            case "3":
                XSingleton<UI_BubbleModel>.Singleton.CreateOneOnlyTextBox(CodeHelper.GetWord(50562), data.pointerPress.transform, false);
                break;
            case "4":
                XSingleton<UI_BubbleModel>.Singleton.CreateAttrBox(34, 1, data.pointerPress.transform);
                break;
            case "5":
                XSingleton<UI_BubbleModel>.Singleton.CreateOneOnlyTextBox(CodeHelper.GetWord(50561), data.pointerPress.transform, false);
                break;
        }
    }
    /// <summary>
    /// Shows one of two help texts, depending on whether the target is union grass.
    /// </summary>
    void DaoJuTipHandler(BaseEventData evt)
    {
        if (m_isAggregation == (int)WorldMap.CellType.UNION_GRASS)
        {
            XSingleton<UI_BubbleModel>.Singleton.CreateOneOnlyTextBox(CodeHelper.GetWord(50563), m_daojuTip.transform, false);
        }
        else
        {
            XSingleton<UI_BubbleModel>.Singleton.CreateOneOnlyTextBox(CodeHelper.GetWord(50560), m_daojuTip.transform, false);
        }
    }
    /// <summary>
    /// Only the checked state is handled. When no prop is owned and the diamonds are below the shop
    /// price, the toggle is reset to off and a tip is shown. For the march-speed prop, that tip's
    /// callback also closes the dialog.
    /// </summary>
    void toggleHandler(bool check)
    {
        if (check)
        {
            if (m_propNum <= 0)
            {
                int l_id = 0;
                if (m_isAggregation == (int)WorldMap.CellType.UNION_GRASS)
                {
                    l_id = (int)ParameterInfo.Em_UseMarchSpeedPropID;
                }
                else
                {
                    l_id = (int)ParameterInfo.Em_UseUrgentPropID;
                }
                if (CodeHelper.GetDiamond() < DataShop.getData(DataValue.getData(l_id).getNum()).getPrice())
                {
                    // Setting isOn raises onValueChanged again with false, and this handler
                    // ignores that value.
                    m_toggle.isOn = false;
                    CodeHelper.CommonTip(CodeHelper.GetWord(50054), CodeHelper.GetWord(1107), () =>
                     {
                         if (l_id == (int)ParameterInfo.Em_UseMarchSpeedPropID)
                         {
                             if (_instance != null)
                             {
                                 closeHandler(null);
                             }
                         }
                     });
                }
            }
        }
    }
    /// <summary>
    /// Closes the common two-button tip dialog.
    /// </summary>
    void Eventss()
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog("common/UI_Common2Tip");
    }

    public override void Tick(float deltaTime)
    {
    }
    public override void Disable()
    {
        base.Disable();
    }

    /// <summary>
    /// Unity's bool conversion on each field skips objects that are already destroyed. The three
    /// unSubscrib calls must match the Subscrib calls in Init, and _instance is cleared last so
    /// that handlers running during teardown still see the dialog.
    /// </summary>
    public override void OnDestroy()
    {
        if (m_closeBtn) { m_closeBtn.removeClickEvent(closeHandler); }
        if (m_teamBtn) { m_teamBtn.removeClickEvent(teamHandler); }
        if (m_expeditionBtn) { m_expeditionBtn.removeClickEvent(expeditionBtnHandler); }
        if (m_forceAllocation) { m_forceAllocation.removeClickEvent(ForceAllocationHandler); }
        if (m_toggle) { m_toggle.onValueChanged.RemoveListener(toggleHandler); }
        for (int i = 0; i < 4; i++)
        {
            if (m_tabs[i])
            {
                m_tabs[i].removeClickEvent(tabHandler);
            }
        }
        for (int i = 0; i < 5; i++)
        {
            if (m_att[i])
            {
                m_att[i].removeClickEvent(AttHandler);
            }
        }
        if (m_daojuTip) { m_daojuTip.removeClickEvent(DaoJuTipHandler); }

        XSingleton<EventManager>.Singleton.unSubscrib("TeamSoldierSetting", TeamSoldierSetting);
        XSingleton<EventManager>.Singleton.unSubscrib("QuickRecruit", QuickRecruit);
        XSingleton<EventManager>.Singleton.unSubscrib("TeamReadyUpdata", TeamReadyUpdata);
        XSingleton<UI_MarchModel>.Singleton.Destroy();
        base.OnDestroy();
        _instance = null;
    }

    /// <summary>
    /// Entry point each time the dialog is shown or refreshed. The order is fixed: restore the
    /// remembered tab, rebuild the team lists, draw the tabs, compute the selected team's data, and
    /// then paint it with TeamHandlers, which reads the data computed just before.
    /// </summary>
    public void InitData(Vector3 startpos, Vector3 endpos)
    {
        m_toggle.isOn = false;
        if (m_startPos == Vector3.zero && m_endPos == Vector3.zero)
        {
            m_startPos = startpos;
            m_endPos = endpos;
        }
        // When the remembered team has no heroes any more, the selection is dropped so that
        // FillTeamData picks a new default tab.
        if (m_curteamid > -1)
        {
            var teamdata = XSingleton<Gameplay.TeamManager>.Singleton.GetCityArmyData(m_curteamid);
            if (teamdata.heros.Count <= 0)
            {
                m_curTabIndex = -1;
                m_curteamid = -1;
            }
            else
            {
                TeamIDFindByIndex(m_curteamid);
            }
        }
        FillTeamData();
        SetTab();
        m_team[m_teamID[m_curTabIndex]].CurTeamDataHandler(m_teamID[m_curTabIndex], m_startPos, m_endPos);
        TeamHandlers();
        // CITY targets leave the prop toggle under the player's control. Union grass forces it on
        // and locks it. Every other target forces it off, locks it and grays its label.
        if (m_isAggregation == (int)WorldMap.CellType.CITY)
        {
            m_toggle.interactable = true;
            m_propTip.color = new Color(0.733f, 0.423f, 0.216f);
        }
        else if (m_isAggregation == (int)WorldMap.CellType.UNION_GRASS)
        {
            m_toggle.isOn = true;
            m_propTip.color = new Color(0.733f, 0.423f, 0.216f);
            m_toggle.interactable = false;
        }
        else
        {
            m_toggle.isOn = false;
            m_propTip.color = Color.gray;
            m_toggle.interactable = false;
        }
    }

    /// <summary>
    /// Scans slots 1 to 4 but counts only the slots whose team state is nonzero and whose world
    /// army has heroes, so the result is a position among those teams. Example: slots 1 and 3
    /// qualify and teamid equals slot 3's id, so m_curTabIndex becomes 1.
    /// </summary>
    void TeamIDFindByIndex(int teamid)
    {
        int tempIndex = 0;
        for (int i = 0; i < 4; i++)
        {
            int stateindex = XSingleton<Gameplay.TeamManager>.Singleton.GetTeamState(i + 1);
            if (stateindex != 0)//找到派兵部队
            {
                var teamdata = XSingleton<Gameplay.TeamManager>.Singleton.GetWorldArmyData(i + 1);
                if (teamdata.heros.Count > 0)
                {
                    if (teamid == teamdata.id)
                    {
                        m_curTabIndex = tempIndex;
                    }
                    tempIndex += 1;
                }
            }
        }
    }

    /// <summary>
    /// Adds every slot's id to m_teamID so that list positions stay in step with the tabs, but
    /// builds UI_TeamReadyData only for unlocked teams with heroes. With no selection, it picks the
    /// first such slot whose state text equals word 101502.
    /// </summary>
    void FillTeamData()
    {
        m_team.Clear();
        m_teamID.Clear();
        for (int i = 0; i < 4; i++)
        {
            var teamdata = XSingleton<Gameplay.TeamManager>.Singleton.GetCityArmyData(i + 1);
            // A locked slot keeps its place in m_teamID but gets no data, so SetTab never shows
            // its tab.
            if (teamdata.isLock == 0)//部队未解锁
            {
                m_teamID.Add(teamdata.id);
                continue;
            }
            m_teamID.Add(teamdata.id);
            if (teamdata.heros.Count > 0)
            {
                UI_TeamReadyData data = new UI_TeamReadyData();
                data.CurTeamState(teamdata.id);
                m_team.Add(teamdata.id, data);
                if (m_curTabIndex == -1 && data.m_teamState == CodeHelper.GetWord(101502) && m_curTabIndex < 0)
                {
                    m_curTabIndex = i;
                }
            }
        }
        // Fallback selection: the first team in m_team, with its id minus one used as the tab
        // index. When m_team is empty, m_curTabIndex stays -1.
        if (m_curTabIndex == -1)
        {
            foreach (var item in m_team)
            {
                if (item.Value != null)
                {
                    m_curTabIndex = item.Key - 1;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Hides all four tabs, then shows and fills the tabs whose team has data, highlighting the
    /// selected one. A tab whose state text equals word 101501 or 101502 gets its own text colour,
    /// and any other state keeps the current colour.
    /// </summary>
    void SetTab()
    {
        for (int i = 0; i < 4; i++)
        {
            if (m_tabs[i])
            {
                m_tabs[i].SetActive(false);
            }
        }
        for (int i = 0; i < m_teamID.Count; i++)
        {
            if (m_team.ContainsKey(m_teamID[i]))
            {
                // tabHandler parses this name back into the tab index, so the name has to stay the
                // plain index.
                m_tabs[i].name = i.ToString();
                if (i == m_curTabIndex)
                {
                    InterfaceHelper.FindChid(m_tabs[i].transform, "Image").SetActive(true);
                }
                else
                {
                    InterfaceHelper.FindChid(m_tabs[i].transform, "Image").SetActive(false);
                }
                AtlasHelper.SetTextureByTeam(m_tabs[i].transform.GetComponent<Image>("Image (1)/Image"), m_teamID[i]);
                if (m_team[m_teamID[i]].m_teamState == CodeHelper.GetWord(101501))
                {
                    CodeHelper.SetTextColor(m_tabs[i].transform.GetComponent<TextMeshProUGUI>("Text"), Enum_LabelType.yellow_navy);
                }
                else if (m_team[m_teamID[i]].m_teamState == CodeHelper.GetWord(101502))
                {
                    CodeHelper.SetTextColor(m_tabs[i].transform.GetComponent<TextMeshProUGUI>("Text"), Enum_LabelType.green_navy);
                }
                m_tabs[i].transform.GetComponent<TextMeshProUGUI>("Text").text = m_team[m_teamID[i]].m_teamState;
                m_tabs[i].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Reads the tab index from the clicked object's name and rebuilds the team view only when the
    /// index differs from the last one clicked.
    /// </summary>
    void tabHandler(BaseEventData evt)
    {
        PointerEventData data = (PointerEventData)evt;
        m_curTabIndex = int.Parse(data.pointerPress.name);
        if (m_oldTabIndex != m_curTabIndex)
        {
            m_oldTabIndex = m_curTabIndex;
            SetTab();
            m_team[m_teamID[m_curTabIndex]].CurTeamDataHandler(m_teamID[m_curTabIndex], m_startPos, m_endPos);
            TeamHandlers();
        }
    }

    #region 分兵
    /// <summary>
    /// Copies the incoming troop split into the selected team's data, then recomputes its state,
    /// its four basic totals and its trimming flags before repainting. ev.data must be a
    /// Dictionary&lt;int,int&gt;, since the cast throws on any other type.
    /// </summary>
    public void TeamSoldierSetting(EventData ev)
    {
        UI_TeamReadyData data = null;
        if (m_team.TryGetValue(m_teamID[m_curTabIndex], out data))
        {
            data.m_curTroops.Clear();
            Dictionary<int, int> l_troops = (Dictionary<int, int>)ev.data;
            foreach (var item in l_troops.Keys)
            {
                data.m_curTroops.Add(item, l_troops[item]);
            }
            data.m_teamTipSort.Clear();
            data.CurTeamState(m_teamID[m_curTabIndex]);
            m_team[m_teamID[m_curTabIndex]].BasicFourHandler();
            m_team[m_teamID[m_curTabIndex]].TeamIsCanTrimming();
            TeamHandlers();
        }
    }
    #endregion

    #region 刷新
    /// <summary>
    /// While the dialog exists it reruns InitData with the stored route. Otherwise it asks
    /// MapManager to reopen the march flow for the stored target position and aggregation type.
    /// </summary>
    public void TeamReadyUpdata(EventData ev)
    {
        if (_instance != null)
        {
            InitData(m_startPos, m_endPos);
            return;
        }
        XSingleton<WorldMap.MapManager>.Singleton.IsMarchOrTeam(XSingleton<WorldMap.MapManager>.Singleton.m_tarPos, string.Empty, XSingleton<WorldMap.MapManager>.Singleton.m_isAggregation, 0);

    }
    #endregion

    #region 快速征兵
    /// <summary>
    /// Ignored when no tab is selected. Otherwise it redistributes the selected team's troops and
    /// then recomputes the same derived data as TeamSoldierSetting before repainting.
    /// </summary>
    public void QuickRecruit(EventData ev)
    {
        if (m_curTabIndex < 0)
        {
            return;
        }
        UI_TeamReadyData data = null;
        if (m_team.TryGetValue(m_teamID[m_curTabIndex], out data))
        {
            data.m_teamTipSort.Clear();
            m_team[m_teamID[m_curTabIndex]].CurTroopsDistribution();
            data.CurTeamState(m_teamID[m_curTabIndex]);
            m_team[m_teamID[m_curTabIndex]].BasicFourHandler();
            m_team[m_teamID[m_curTabIndex]].TeamIsCanTrimming();
            TeamHandlers();
        }
    }
    #endregion

    /// <summary>
    /// Paints the selected team: hero slots, the machine, totals, prop cost or count, march time,
    /// the readiness tip and the required strength. It then rewires the expedition and
    /// force-allocation buttons to match the team's state.
    /// </summary>
    void TeamHandlers()
    {
        if (m_isAggregation == (int)WorldMap.CellType.UNION_GRASS)
        {
            m_propNum = CodeHelper.GetPropNumByID(DataValue.getData((int)ParameterInfo.Em_UseMarchSpeedPropID).getNum());
        }
        else
        {
            m_propNum = CodeHelper.GetPropNumByID(DataValue.getData((int)ParameterInfo.Em_UseUrgentPropID).getNum());
        }
        UI_TeamReadyData data = null;
        // With no team ids there is nothing to paint, and only m_propNum has been updated.
        if (m_teamID.Count <= 0)
        {
            return;
        }
        if (m_team.TryGetValue(m_teamID[m_curTabIndex], out data))
        {
            for (int i = 0; i < 5; i++)
            {
                if (i < data.m_heroData.Count)
                {
                    m_hero[i].transform.GetComponent<Image>("color/Image").SetTexture(data.m_heroData[i].icon);
                    m_hero[i].transform.GetComponent<Image>("color").SetColorTexture(data.m_heroData[i].color);
                    m_hero[i].transform.GetComponent<TextMeshProUGUI>("lv").text = XSingleton<HeroManager>.Singleton.GetHeroData(data.m_heroData[i].id).curLev.ToString();
                    int needSoldierNum = XSingleton<HeroManager>.Singleton.GetHeroData(data.m_heroData[i].id).end_svup;
                    // Reads the troop entry with the indexer, so every hero in m_heroData needs an
                    // entry in m_curTroops.
                    int curSoldierNum = data.m_curTroops[data.m_heroData[i].id];
                    m_hero[i].transform.GetComponent<TextMeshProUGUI>("soldierNum").text = curSoldierNum.ToString() + "/" + needSoldierNum.ToString();
                    m_hero[i].transform.GetChild(0).FindChild("Slider").GetComponent<Slider>().minValue = 0f;
                    m_hero[i].transform.GetChild(0).FindChild("Slider").GetComponent<Slider>().maxValue = (float)needSoldierNum;
                    m_hero[i].transform.GetChild(0).FindChild("Slider").GetComponent<Slider>().value = curSoldierNum;
                    m_hero[i].transform.GetComponent<Image>("color/Image (1)").SetSoldierTexture(data.m_heroData[i].soldier);
                    if (curSoldierNum <= 0)
                    {
                        m_hero[i].transform.GetComponent<Image>("nosoldier").gameObject.SetActive(true);
                        m_hero[i].transform.GetComponent<Image>("color").SetShader(eBtnEffectTpye.Gray);
                        m_hero[i].transform.GetComponent<Image>("color/Image").SetShader(eBtnEffectTpye.Gray);
                        m_hero[i].transform.GetComponent<Image>("color/Image (1)").SetShader(eBtnEffectTpye.Gray);
                    }
                    else
                    {
                        m_hero[i].transform.GetComponent<Image>("nosoldier").gameObject.SetActive(false);
                        m_hero[i].transform.GetComponent<Image>("color").SetShader(eBtnEffectTpye.None);
                        m_hero[i].transform.GetComponent<Image>("color/Image").SetShader(eBtnEffectTpye.None);
                        m_hero[i].transform.GetComponent<Image>("color/Image (1)").SetShader(eBtnEffectTpye.None);
                    }
                    // The quick-recruit icon appears only when the hero is short of troops and the
                    // barrack's free soldiers of its type are fewer than the hero's full need.
                    // Example: need 1000, current 200 and free 600 show the icon; free 1200 hides
                    // it.
                    if (curSoldierNum < needSoldierNum)
                    {
                        if (needSoldierNum <= XSingleton<BarrackManager>.Singleton.SoldierMapSave[data.m_heroData[i].soldier].Free)
                        {
                            m_hero[i].transform.GetComponent<Image>("quickSoilder").gameObject.SetActive(false);
                        }
                        else
                        {
                            m_hero[i].transform.GetComponent<Image>("quickSoilder").gameObject.SetActive(true);
                            m_hero[i].transform.GetComponent<Image>("quickSoilder").GetComponent<QuickSoilderParameter>().
                                init(data.m_heroData[i]);
                        }

                    }
                    else
                    {
                        m_hero[i].transform.GetComponent<Image>("quickSoilder").gameObject.SetActive(false);
                    }
                    // Teams whose state text equals word 101501 never show the quick-recruit icon,
                    // whatever the troop numbers.
                    if (m_team[m_teamID[m_curTabIndex]].m_teamState == CodeHelper.GetWord(101501))
                    {
                        m_hero[i].transform.GetComponent<Image>("quickSoilder").gameObject.SetActive(false);
                    }
                    m_hero[i].SetActive(true);
                }
                else
                {
                    m_hero[i].SetActive(false);
                }
            }
            // The machine slot appears only when the team carries a machine; at zero durability it
            // shows the empty marker and is drawn gray.
            if (data.m_machineData != null)
            {
                m_Machine.transform.GetComponent<Image>("color/Image").SetTexture(DropType.MACHINE, data.m_machineData.id);
                m_Machine.transform.GetComponent<Image>("color").SetColorTexture(data.m_machineTable.quality);
                m_Machine.transform.GetChild(0).FindChild("Slider").GetComponent<Slider>().minValue = 0f;
                m_Machine.transform.GetChild(0).FindChild("Slider").GetComponent<Slider>().maxValue = (float)data.m_machineTable.AllDurability;
                m_Machine.transform.GetChild(0).FindChild("Slider").GetComponent<Slider>().value = (float)data.m_curDurability;
                m_Machine.transform.GetComponent<TextMeshProUGUI>("lv").text = XSingleton<Gameplay.BuildManager>.Singleton.GetOneBuildByMid((int)BuildConst.MachineEquipBuildData).level.ToString();
                m_Machine.transform.GetComponent<TextMeshProUGUI>("soldierNum").text = data.m_curDurability +
                    "/" + data.m_maxDurability;
                if (data.m_curDurability <= 0)
                {
                    m_Machine.transform.GetComponent<Image>("Image (1)").gameObject.SetActive(true);
                    m_Machine.transform.GetComponent<Image>("nosoldier").gameObject.SetActive(true);
                    m_Machine.transform.GetComponent<Image>("color").SetShader(eBtnEffectTpye.Gray);
                }
                else
                {
                    m_Machine.transform.GetComponent<Image>("Image (1)").gameObject.SetActive(false);
                    m_Machine.transform.GetComponent<Image>("nosoldier").gameObject.SetActive(false);
                    m_Machine.transform.GetComponent<Image>("color").SetShader(eBtnEffectTpye.None);
                }
                m_Machine.SetActive(true);
            }
            else
            {
                m_Machine.SetActive(false);
            }
            m_info[0].text = CodeHelper.GetWord(101504) + data.m_totalForce;
            m_info[1].text = CodeHelper.GetWord(101506) + data.m_totalDestructive;
            m_info[2].text = CodeHelper.GetWord(101505) + data.m_curTotalTroops;
            m_info[3].text = CodeHelper.GetWord(101507) + data.m_totalNegativegravity;

            int l_id = 0;
            if (m_isAggregation == (int)WorldMap.CellType.UNION_GRASS)
            {
                l_id = (int)ParameterInfo.Em_UseMarchSpeedPropID;
                m_propTip.text = CodeHelper.GetWord(30089);
            }
            else
            {
                l_id = (int)ParameterInfo.Em_UseUrgentPropID;
                m_propTip.text = CodeHelper.GetWord(101538);
            }
            int propid = DataShop.getData(DataValue.getData((int)l_id).getNum()).getItem();
            AtlasHelper.SetTexture(m_prop, DataProp.getData(propid).getIcon());
            AtlasHelper.SetColorTexture(m_propColor, DataProp.getData(propid).getColor());
            // With no prop owned, the shop price is shown instead of a count, in red when the
            // diamonds do not cover it.
            if (m_propNum <= 0)
            {
                m_info[4].text = string.Empty;
                m_propgo.transform.GetComponent<TextMeshProUGUI>("Image (1)/Text (1)").text =
                    DataShop.getData(DataValue.getData((int)l_id).getNum()).getPrice().ToString();
                m_propgo.transform.GetComponent<Image>("Image (1)").gameObject.SetActive(true);
                if (CodeHelper.GetDiamond() < DataShop.getData(DataValue.getData((int)l_id).getNum()).getPrice())
                {
                    m_propgo.transform.GetComponent<TextMeshProUGUI>("Image (1)/Text (1)").color = Color.red;
                }
                else
                {
                    m_propgo.transform.GetComponent<TextMeshProUGUI>("Image (1)/Text (1)").color = new Color(0.941f, 0.969f, 0.937f);
                }
            }
            else
            {
                m_propgo.transform.GetComponent<Image>("Image (1)").gameObject.SetActive(false);
                m_info[4].text = "x" + m_propNum.ToString();
            }
            m_info[5].text = CodeHelper.ConvertTimeToHours(data.m_time);
            m_teamTip.text = data.m_teamTipString;
            // The tip is green only when it equals word 101516, and red for every other text.
            if (data.m_teamTipString == CodeHelper.GetWord(101516))
            {
                m_teamTip.color = Color.green;
            }
            else
            {
                m_teamTip.color = Color.red;
            }
            // Picks the strength requirement for the target kind from configuration or task data.
            // A kind with no case here leaves the previous label text in place, and
            // expeditionBtnHandler parses that text.
            switch (m_isAggregation)
            {
                case (int)WorldMap.CellType.STRONGHOLD:
                    m_needStrength.text = DataValue.getData((int)ParameterInfo.Em_OccStrength).getNum().ToString();
                    strength = DataValue.getData((int)ParameterInfo.Em_OccStrength).getNum();
                    break;

                case (int)WorldMap.CellType.CITY:
                    m_needStrength.text = DataValue.getData((int)ParameterInfo.Em_MilitaryStrength).getNum().ToString();
                    strength = DataValue.getData((int)ParameterInfo.Em_MilitaryStrength).getNum();
                    break;

                case (int)WorldMap.CellType.MINI_CITY:
                    m_needStrength.text = DataValue.getData((int)ParameterInfo.Em_MiniStrength).getNum().ToString();
                    strength = DataValue.getData((int)ParameterInfo.Em_MiniStrength).getNum();
                    break;

                case (int)WorldMap.CellType.BIOGRAPHY_TOWARDS:
                    m_needStrength.text = XSingleton<TaskManager>.Singleton.biographyMonsterStrength.ToString();
                    strength = XSingleton<TaskManager>.Singleton.biographyMonsterStrength;
                    break;

                case (int)WorldMap.CellType.STORY_TOWARDS:
                    m_needStrength.text = XSingleton<TaskManager>.Singleton.storyMonsterStrength.ToString();
                    strength = XSingleton<TaskManager>.Singleton.storyMonsterStrength;
                    break;

                case (int)WorldMap.CellType.UNION_GRASS:
                    m_needStrength.text = DataValue.getData((int)ParameterInfo.Em_IslandStrength).getNum().ToString();
                    strength = DataValue.getData((int)ParameterInfo.Em_IslandStrength).getNum();
                    break;

                case (int)WorldMap.CellType.UNION_PAYTRIBUTE:
                    m_needStrength.text = "0";
                    strength = 0;
                    break;

                case (int)WorldMap.CellType.ATTACK_PAYTRIBUTE:
                    m_needStrength.text = DataValue.getData((int)ParameterInfo.Em_BreakCityStrength).getNum().ToString();
                    strength = DataValue.getData((int)ParameterInfo.Em_BreakCityStrength).getNum();
                    break;

                case (int)WorldMap.CellType.MonsterNest:
                    m_needStrength.text = DataValue.getData((int)ParameterInfo.Em_MonsterStrength).getNum().ToString();
                    strength = DataValue.getData((int)ParameterInfo.Em_MonsterStrength).getNum();
                    break;

                case (int)WorldMap.CellType.SCRBBLE_POINT:
                    m_needStrength.text = DataValue.getData((int)ParameterInfo.Em_MilitaryStrength).getNum().ToString();
                    strength = DataValue.getData((int)ParameterInfo.Em_MilitaryStrength).getNum();
                    break;

                case (int)WorldMap.CellType.SCRBBLE_PEOPLE:
                    m_needStrength.text = DataValue.getData(expendQiang103).getNum().ToString();
                    strength = DataValue.getData(expendQiang103).getNum();
                    break;

                case (int)WorldMap.CellType.COORDINATIONWARFARE:
                    m_needStrength.text = DataValue.getData(expendQiang104).getNum().ToString();
                    strength = DataValue.getData(expendQiang104).getNum();
                    break;

            }
        }
        // The handler is removed before it may be added again, so repeated repaints never leave it
        // registered twice; gray buttons are left with no handler at all.
        m_expeditionBtn.removeClickEvent(expeditionBtnHandler);
        if (!m_team[m_teamID[m_curTabIndex]].TeamIsCanGoHandler()
            || m_team[m_teamID[m_curTabIndex]].m_teamState == CodeHelper.GetWord(101501))
        {
            m_expeditionBtn.GetComponent<Image>().SetShader(eBtnEffectTpye.Gray);
        }
        else
        {
            m_expeditionBtn.GetComponent<Image>().SetShader(eBtnEffectTpye.None);
            m_expeditionBtn.AddClickEvent(expeditionBtnHandler);
        }
        m_forceAllocation.transform.GetComponent<TextMeshProUGUI>("Text").text = CodeHelper.GetWord(101543);
        // Same remove-then-add pattern: force allocation stays clickable unless the team's state
        // text equals word 101501.
        m_forceAllocation.removeClickEvent(ForceAllocationHandler);
        if (m_team[m_teamID[m_curTabIndex]].m_teamState == CodeHelper.GetWord(101501))
        {
            m_forceAllocation.GetComponent<Image>().SetShader(eBtnEffectTpye.Gray);
        }
        else
        {
            m_forceAllocation.GetComponent<Image>().SetShader(eBtnEffectTpye.None);
            m_forceAllocation.AddClickEvent(ForceAllocationHandler);
        }
    }
}
