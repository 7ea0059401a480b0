using System.Collections.Generic;
using System.Linq;
using Google.Protobuf;
using Org.Star.Io.Protobuf;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// What the player does on the world map: goes there from the city with the city UI's world
/// button, and back with the map UI's city button; and the map content the server sends.
/// </summary>
public static class World
{
    const string MapWindow = "Assets/ori_make/panels/map/UI_Map.prefab";
    const string MapMenus = "Assets/ori_make/prefabs/map/mapbuild/MapMenu.prefab";
    const string NewCityPlace = "Assets/ori_make/prefabs/map/BuildCityLand.prefab";
    const string TeamReady = "Assets/ori_make/panels/map/UI_TeamReady.prefab";
    const string SpyReport = "Assets/ori_make/panels/watchtower/UI_WatchtowerInveInfo.prefab";
    const string CityStateShop = "Assets/ori_make/panels/map/UI_CityStateShop.prefab";
    const string Bubble = "Assets/ori_make/panels/bubble/UI_Bubble.prefab";

    /// <summary>
    /// In the world map, the scene change over. The map window's prefab holds the four team slots
    /// of UI_Map and the nine tips of a clicked place under its ring m_quan, in the order of the
    /// place's kind (set in the editor); the placeholder prefab has none, so the loaded prefab is
    /// given them before the map is entered. The labels' prefab MapMenu is the canvas that holds
    /// the label template "pos" (a MapMenu); its own root is none, unlike the placeholder named
    /// after the script. The preview of a moved city (BuildCityLand) carries its confirm and cancel
    /// buttons' handler on a child. The march window (UI_TeamReady) holds its four team tabs, five
    /// hero and five attribute slots and six lines of figures; the spy report
    /// (UI_WatchtowerInveInfo) its six resource lines (each a name and a number), six team cards,
    /// four defence buildings and four defending teams; the city state's shop list
    /// (UI_CityStateShop) its row of three goods cards; the tip bubbles' dialog (UI_Bubble) carries
    /// UI_BubbleCtrl. The city UI's world button (a UI_CityBtn set to BigMap in the prefab) is
    /// clicked.
    /// </summary>
    public static void Enter()
    {
        Play.EnterCity();
        SceneManager scenes = XSingleton<SceneManager>.Singleton;
        UI_Map map = Prefab(MapWindow).GetComponent<UI_Map>();
        if (map.m_teamState.Count == 0)
        {
            for (int i = 1; i <= 4; i++)
            {
                map.m_teamState.Add(map.transform.Find("teams/" + i).gameObject);
            }
            for (int i = 0; i < 9; i++)
            {
                map.m_mapIcon.Add(map.transform.Find("m_quan/tip" + i).gameObject);
            }
        }
        Object.DestroyImmediate(Prefab(MapMenus).GetComponent<MapMenu>());
        Prefab(NewCityPlace).transform.Find("menu").GetComponent<BuildCityLandHandler>();
        UI_TeamReady ready = Prefab(TeamReady).GetComponent<UI_TeamReady>();
        Fill(ready.m_tabs, i => ready.transform.Find("root/tabs/tab" + i).gameObject);
        Fill(ready.m_hero, i => ready.transform.Find("root/heros/hero" + i).gameObject);
        Fill(ready.m_att, i => ready.transform.Find("root/atts/" + (i + 1)).gameObject);
        Fill(ready.m_info, i => ready.transform.Find("root/info/info" + i).GetComponent<TMPro.TextMeshProUGUI>());
        UI_WatchtowerInveInfo report = Prefab(SpyReport).GetComponent<UI_WatchtowerInveInfo>();
        Fill(report.m_res, i => report.transform.Find("root/bg/res/res" + i + "/num").GetComponent<TMPro.TextMeshProUGUI>());
        Fill(report.m_resIcon, i => report.transform.Find("root/bg/res/res" + i + "/icon").GetComponent<Image>());
        Fill(report.m_teamObj, i => report.transform.Find("root/bg/team/team" + i).gameObject);
        Fill(report.m_defBuild, i => report.transform.Find("root/bg/build/build" + i).gameObject);
        Fill(report.m_defTeam, i => report.transform.Find("root/bg/defteam/defteam" + i).gameObject);
        Prefab(Bubble).GetComponent<UI_BubbleCtrl>();
        ListCityShopItem goods = Prefab(CityStateShop).GetComponent<UI_CityStateShop>().mLoopListView.transform.Find("UI_RightItemParent").GetComponent<ListCityShopItem>();
        if (goods.mItemList.Count == 0)
        {
            for (int i = 0; i < 3; i++)
            {
                goods.mItemList.Add(goods.transform.Find("card" + i).GetComponent<CityShopItemCard>());
            }
        }
        // Inside a placeholder GetComponent adds the missing button; its Start adds the click.
        UI_CityBtn world = UI_City.Instance().transform.Find("world").GetComponent<UI_CityBtn>();
        world.citybtn = UI_CityBtn.CityBtn.BigMap;
        Play.Frames(1);
        Play.Click(world.gameObject);
        Play.Until(() => scenes.GetCurrentScene() is MapScene && scenes.GetCurrentScene().IsPostEnter() && !scenes.IsLocked());
    }

    // Each slot is the prefab's own, even where the placeholder gave the array blank elements
    // (all under one child, so that one row shown would show them all).
    static void Fill<T>(T[] slots, System.Func<int, T> make) where T : class
    {
        for (int i = 0; i < slots.Length; i++)
        {
            slots[i] = make(i);
        }
    }

    /// <summary>
    /// Team 1 holds hero 101 (who leads up to 50 soldiers), as the server tells it once the
    /// player has set the team up in the city; or, with false, holds no one again.
    /// </summary>
    public static void TeamOne(bool hero)
    {
        SDiff diff = new SDiff { Role = new DiffRole() };
        DiffCityArmy team = new DiffCityArmy { Army = 1, Lock = 1 };
        DiffHero lead = new DiffHero { Heroid = 101 };
        if (hero)
        {
            team.Team.Add(1, new DiffTeam { Type = 7, Unitid = 101, SoliderCount = 50 });
            lead.Attr.Add(HeroAttType.soliderLimit, 50);
        }
        else
        {
            team.TeamRm.Add(1, new DiffTeam());
            lead.AttrRm.Add(HeroAttType.soliderLimit, 0);
        }
        diff.Role.ArmyMap.Add(1, team);
        diff.Role.HeroMap.Add(101, lead);
        Play.Server.Push(diff);
        Play.Until(() => Gameplay.TeamManager.Singleton.GetCityArmyData(1).heros.Count == (hero ? 1 : 0));
    }

    /// <summary>
    /// The watchtower's window and its march details as their prefabs hold them (set in the
    /// editor): the window's three tabs (named by their index) over their three pages and its
    /// list's row with one card; the details' list row with one card of six team slots.
    /// </summary>
    public static void Watchtower()
    {
        UI_Watchtower tower = Prefab("Assets/ori_make/panels/watchtower/UI_Watchtower.prefab").GetComponent<UI_Watchtower>();
        Fill(tower.m_tabs, i => tower.transform.Find("root/tabs/" + i).gameObject);
        Fill(tower.m_content, i => tower.transform.Find("root/content" + i).gameObject);
        ListInfo row = tower.mLoopListView.transform.Find("UI_RightItemParent").GetComponent<ListInfo>();
        if (row.mItemList.Count == 0)
        {
            row.mItemList.Add(row.transform.Find("card").GetComponent<InfoCard>());
        }
        UI_WatchtowerWarnInfo warn = Prefab("Assets/ori_make/panels/watchtower/UI_WatchtowerWarnInfo.prefab").GetComponent<UI_WatchtowerWarnInfo>();
        ListWarnInfo warnRow = warn.mLoopListView.transform.Find("UI_RightItemParent").GetComponent<ListWarnInfo>();
        if (warnRow.mItemList.Count == 0)
        {
            WarnInfoCard card = warnRow.transform.Find("card").GetComponent<WarnInfoCard>();
            for (int i = 0; i < 6; i++)
            {
                card.m_teamcard.Add(card.transform.Find("team" + i).GetComponent<TeamCard>());
            }
            warnRow.mItemList.Add(card);
        }
    }

    /// <summary>
    /// The mass attack's window (UI_UnionGather) as its prefab holds it: its team card with six
    /// slots of background, icon and soldier badge (set in the editor).
    /// </summary>
    public static void MassWindow()
    {
        UI_UnionGather gather = Prefab("Assets/ori_make/panels/union/UI_UnionGather.prefab").GetComponent<UI_UnionGather>();
        UnionGatherCard card = gather.m_card.GetComponent<UnionGatherCard>();
        if (card.m_Bg.Count == 0)
        {
            for (int i = 0; i < 6; i++)
            {
                card.m_Bg.Add(card.transform.Find("slot" + i).GetComponent<Image>());
                card.m_Icon.Add(card.transform.Find("slot" + i + "/icon").GetComponent<Image>());
                card.m_Hit.Add(card.transform.Find("slot" + i + "/soldier").GetComponent<Image>());
            }
        }
    }

    /// <summary>
    /// The mass order window (UI_UnionGatherInfo) as its prefab holds it: its team card with six
    /// slots of colour, icon and soldier badge (set in the editor).
    /// </summary>
    public static void MassOrderWindow()
    {
        UI_UnionGatherInfo order = Prefab("Assets/ori_make/panels/union/UI_UnionGatherInfo.prefab").GetComponent<UI_UnionGatherInfo>();
        UI_UnionGatherInfoCard card = order.m_Card.GetComponent<UI_UnionGatherInfoCard>();
        if (card.m_icon.Count == 0)
        {
            for (int i = 0; i < 6; i++)
            {
                card.m_iconColor.Add(card.transform.Find("slot" + i).GetComponent<Image>());
                card.m_icon.Add(card.transform.Find("slot" + i + "/icon").GetComponent<Image>());
                card.m_iconJob.Add(card.transform.Find("slot" + i + "/soldier").GetComponent<Image>());
            }
        }
    }

    /// <summary>
    /// A mass attack on the city at 104_101 as the server describes it: its captain's team first,
    /// then an ally's (role 20003, team 2), each with its hero.
    /// </summary>
    public static MassInfor Mass(long captain, int captainTeam, string captainNick)
    {
        DiffMassArmy mass = new DiffMassArmy { Unionid = 7, CaptionId = captain, CaptionTeamId = captainTeam, CaptionNick = captainNick, TargetNick = "Neighbour", TargetX = 104, TargetY = 101, Auto = 0, Monster = 0 };
        MassInfor info = new MassInfor { Infos = mass };
        mass.Member.Add(new DiffRoleArmy { Roleid = captain, Armyid = captainTeam });
        info.Team.Add(new MassTeam { Nick = captainNick, Fight = 500, Team = { new DiffTeam { Type = 7, Unitid = 101, SoliderCount = 50 } } });
        long other = captain == 10001 ? 20003 : 10001;
        mass.Member.Add(new DiffRoleArmy { Roleid = other, Armyid = other == 10001 ? 1 : 2 });
        info.Team.Add(new MassTeam { Nick = other == 10001 ? "Player10001" : "Ally", Fight = 300, Team = { new DiffTeam { Type = 7, Unitid = 102, SoliderCount = 30 } } });
        return info;
    }

    /// <summary>
    /// The player holds this many of a prop, as the server tells it.
    /// </summary>
    public static void Holds(int prop, int count)
    {
        SDiff diff = new SDiff { Role = new DiffRole() };
        diff.Role.Prop.Add(prop, count);
        Play.Server.Push(diff);
        Play.Until(() => BagManager.Singleton.prop.TryGetValue(prop, out int held) && held == count);
    }

    /// <summary>
    /// Team 1 (hero 101 with 50 soldiers) on its way from the city to (x, y), as the server tells
    /// it: the march's kind, its army state (1 out, 3 called back), its start, where it is now
    /// and when it arrives.
    /// </summary>
    public static DiffWorldArmy March(int kind, int armyState, float fromX, float fromY, float toX, float toY, int seconds)
    {
        int now = LoginManager.Singleton.serverTime;
        DiffWorldArmy army = new DiffWorldArmy
        {
            Id = 1, State = kind, ArmyState = armyState, Mass = 0,
            Starttime = now, Needtime = seconds, Finishtime = now + seconds,
            StartX = fromX, StartY = fromY, X = fromX, Y = fromY, FinalX = toX, FinalY = toY,
        };
        army.Worldteam.Add(1, new DiffTeam { Type = 7, Unitid = 101, SoliderCount = 50 });
        return army;
    }

    /// <summary>
    /// The world armies the server sends in a diff of the world map's teams.
    /// </summary>
    public static SDiffWorldArmy Armies(params DiffWorldArmy[] armies)
    {
        SDiffWorldArmy world = new SDiffWorldArmy();
        foreach (DiffWorldArmy army in armies)
        {
            world.Infos.Add(army.Id.Value, army);
        }
        return world;
    }

    /// <summary>
    /// The tip of team 1 out on the map, from its slot in the map UI's team list.
    /// </summary>
    public static TeamLoadHandler TeamTip()
    {
        Play.Until(() => UI_Map.Instance().m_teamState[0].activeSelf && MapLineManager.Instance().FindTeam("1") != null);
        Play.Until(() => !WindowManager.UIFlag);
        Press(UI_Map.Instance().m_teamState[0]);
        return Tip<TeamLoadHandler>();
    }

    /// <summary>
    /// Team 1 on a march of this kind from the city to (x, y), called back from its tip: no free
    /// call back is left, so the player confirms the diamonds it costs, and the server's reply
    /// turns the team home from halfway. The tip it was called back from.
    /// </summary>
    public static TeamLoadHandler CallBack(int kind, float x, float y)
    {
        Play.Server.Script("CCallBack", (id, body) => new IMessage[] { Armies(March(kind, (int)AArmyState.ARetreat, (100 + x) / 2, (100 + y) / 2, 100, 100, 2)), new SDiff { Reqid = id, Role = new DiffRole() } });
        Enter();
        TeamOne(true);
        Play.Server.Push(Armies(March(kind, 1, 100, 100, x, y, 60)));
        TeamLoadHandler tip = TeamTip();
        Play.Click(tip.iconbg3Btn);
        Play.Until(() => Play.Shown<UI_Common2Tip>() != null);
        Play.Click(Play.Shown<UI_Common2Tip>(), "root/bg/okBtn");
        return tip;
    }

    /// <summary>
    /// The game as it was at the login, as the server tells it: team 1 back in the city and
    /// empty, hero 101's lead limit, the props the test gave and the spies used gone; the server's
    /// content its own again, and logged in afresh.
    /// </summary>
    public static void Reset(params int[] props)
    {
        ScriptContent();
        Leave();
        Play.Server.Push(Armies(new DiffWorldArmy { Id = 1, State = Gameplay.TeamManager.TeamState.TeamRecle }));
        TeamOne(false);
        SDiff diff = new SDiff { Role = new DiffRole { Spynum = 0 } };
        foreach (int prop in props)
        {
            diff.Role.PropRm.Add(prop, 0);
        }
        Play.Server.Push(diff);
        Play.Until(() => Gameplay.TeamManager.Singleton.GetTeamState(1) == 1 && UI_MapModel.Singleton.spynum == 0);
        QuitModel.LogOut();
        Play.EnterCity();
    }

    /// <summary>
    /// The prefab at the path, loaded as the game loads it.
    /// </summary>
    public static GameObject Prefab(string path)
    {
        bool loaded = false;
        Util.LoadOneResource(path, file => loaded = true);
        Play.Until(() => loaded);
        return (GameObject)LoadManager.GetResource(path.ToLower());
    }

    /// <summary>
    /// Back in the city through the map UI's city button (a UI_MapBtn set to City in the prefab).
    /// </summary>
    public static void Leave()
    {
        SceneManager scenes = XSingleton<SceneManager>.Singleton;
        if (!(scenes.GetCurrentScene() is MapScene))
        {
            return;
        }
        Play.Until(() => !scenes.IsLocked());
        XSingleton<WindowManager>.Singleton.DestroyAllDialogs();
        UI_MapBtn city = UI_Map.Instance().transform.Find("city").GetComponent<UI_MapBtn>();
        city.mapbtn = MapBtn.City;
        Play.Frames(1);
        Play.Click(city.gameObject);
        Play.EnterCity();
    }

    /// <summary>
    /// A button of the map UI (a UI_MapBtn set in the prefab), clicked; the window it opens, if any.
    /// </summary>
    public static void Click(MapBtn button)
    {
        UI_MapBtn btn = UI_Map.Instance().transform.Find(button.ToString()).GetComponent<UI_MapBtn>();
        btn.mapbtn = button;
        Play.Frames(1);
        Play.Click(btn.gameObject);
    }

    /// <summary>
    /// Team one marching in the mass of this captain's team, and its mass window opened from the
    /// team's state button once it shows the captain's and the player's cards.
    /// </summary>
    public static DiffWorldArmy MassOfTeamOne(long captain, int captainTeam)
    {
        TeamOne(true);
        DiffWorldArmy army = March((int)WorldMap.TeamState.ArmyAttackCity, 4, 100, 100, 104, 101, 300);
        army.Mass = 1;
        army.CaptionId = captain;
        army.CaptionTeamId = captainTeam;
        Play.Server.Push(Armies(army));
        Play.Until(() => UI_Map.Instance().m_teamState[0].activeSelf && !WindowManager.UIFlag);
        Press(UI_Map.Instance().m_teamState[0]);
        Play.Until(() => Play.Shown<UI_UnionGather>() != null && Play.Shown<UI_UnionGather>().m_cards.Count == 2);
        return army;
    }

    /// <summary>
    /// A press on a button of a list card: the pointer selects the button, then clicks it.
    /// </summary>
    public static void Press(GameObject button)
    {
        PointerEventData press = new PointerEventData(EventSystem.current);
        press.pointerPress = button;
        press.selectedObject = button;
        foreach (IPointerClickHandler handler in button.GetComponentsInChildren<IPointerClickHandler>(true))
        {
            if (((Component)handler).gameObject == button)
            {
                handler.OnPointerClick(press);
            }
        }
    }

    /// <summary>
    /// A click of the pointer at a screen position on an object.
    /// </summary>
    public static void ClickAt(GameObject target, Vector2 position)
    {
        PointerEventData click = new PointerEventData(EventSystem.current);
        click.pointerPress = target;
        click.position = position;
        foreach (IPointerClickHandler handler in target.GetComponentsInChildren<IPointerClickHandler>(true))
        {
            if (((Component)handler).gameObject == target)
            {
                handler.OnPointerClick(click);
            }
        }
    }

    /// <summary>
    /// The notices shown at the moment (the floating tips of CodeHelper.SimpleTips).
    /// </summary>
    public static List<string> Notices()
    {
        BubbleWindow any = Play.Shown<BubbleWindow>();
        if (any == null)
        {
            return new List<string>();
        }
        return any.transform.parent.GetComponentsInChildren<BubbleWindow>().Where(b => b.gameObject.activeInHierarchy)
            .Select(b => b.transform.Find("Text").GetComponent<TMPro.TextMeshProUGUI>().text).ToList();
    }

    /// <summary>
    /// The window that a button of the map UI opens, once shown.
    /// </summary>
    public static T Open<T>(MapBtn button) where T : Component
    {
        Click(button);
        Play.Until(() => Play.Shown<T>() != null);
        return Play.Shown<T>();
    }

    /// <summary>
    /// The view moved to a position through the map UI's "go to" window.
    /// </summary>
    public static void GoTo(int x, int y)
    {
        UI_FindPosition find = Open<UI_FindPosition>(MapBtn.Goto);
        find.transform.Find("root/bg/info/xImg/InputField").GetComponent<InputField>().text = x.ToString();
        find.transform.Find("root/bg/info/yImg/InputField").GetComponent<InputField>().text = y.ToString();
        Play.Click(find, "root/bg/goBtn");
    }

    /// <summary>
    /// The card of a list window made from its item template, by the card's name.
    /// </summary>
    public static Transform Card(Component window, string name, string template = "item")
    {
        object field = window.GetType().GetField(template, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(window);
        Transform item = field is Component c ? c.transform : ((GameObject)field).transform;
        return item.parent.Find(name);
    }

    /// <summary>
    /// The tip shown over the clicked place: its handler, once the camera has moved there and the
    /// map takes clicks again (half a second after the last window closed).
    /// </summary>
    public static T Tip<T>() where T : Component
    {
        Play.Until(() => UI_Map.Instance().m_isShowTip && Play.Shown<T>() != null && !WindowManager.UIFlag);
        Play.Frames(1);
        return Play.Shown<T>();
    }

    /// <summary>
    /// The map content of the blocks around a position, as the server sends it on entering the map
    /// (SGetMapInfo) and for the blocks in view (SGetMapPos); none given: the usual empty replies.
    /// </summary>
    public static void ScriptContent(params IMessage[] content)
    {
        if (content.Length == 0)
        {
            Play.Server.Script("CGetMapInfo", null);
            Play.Server.Script("CGetMapPos", null);
            return;
        }
        Play.Server.Script("CGetMapInfo", (id, body) =>
        {
            SGetMapInfo info = new SGetMapInfo();
            info.CityInfo.AddRange(content.OfType<CityInfo>());
            info.MonsterInfo.AddRange(content.OfType<DiffWorldMonster>());
            info.ResourceInfo.AddRange(content.OfType<DiffWorldResource>());
            return new IMessage[] { info };
        });
        Play.Server.Script("CGetMapPos", (id, body) =>
        {
            SGetMapPos pos = new SGetMapPos();
            pos.CityInfo.AddRange(content.OfType<CityInfo>());
            pos.MonsterInfo.AddRange(content.OfType<DiffWorldMonster>());
            pos.ResourceInfo.AddRange(content.OfType<DiffWorldResource>());
            return new IMessage[] { pos };
        });
    }

    /// <summary>Another player's city at "x_y" (level 1, god Apollo, no union).</summary>
    public static CityInfo City(string position, long roleid, string nick)
    {
        return new CityInfo { Position = position, Roleid = roleid, Nick = nick, Lv = 1, Lordlevel = 1, God = 2 };
    }

    /// <summary>A public monster of the monster table at "x_y", at full health.</summary>
    public static DiffWorldMonster Monster(string position, int id)
    {
        return new DiffWorldMonster { Position = position, Id = id, Hp = 1000, Area = "0_0" };
    }

    /// <summary>A free resource point of the collect table at "x_y" (nobody on it).</summary>
    public static DiffWorldResource Resource(string position, int id)
    {
        return new DiffWorldResource { Position = position, Id = id, Roleid = -1, Resource = 5000 };
    }

    /// <summary>The names the map shows over its cities and monsters.</summary>
    public static List<string> Labels()
    {
        return WorldMap.MapManager.Singleton.m_mapMenu.GetComponentsInChildren<MapMenu>().Where(m => m.gameObject.activeInHierarchy)
            .Select(m => m.transform.Find("name").GetComponent<Text>().text).ToList();
    }

    /// <summary>The models shown on the map ground.</summary>
    public static List<string> Models()
    {
        Transform ground = WorldMap.MapManager.Singleton.m_groundPre;
        List<string> shown = new List<string>();
        for (int i = 0; i < ground.childCount; i++)
        {
            if (ground.GetChild(i).gameObject.activeSelf)
            {
                shown.Add(ground.GetChild(i).name + "@" + ground.GetChild(i).position);
            }
        }
        return shown;
    }
}
