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

    /// <summary>
    /// In the world map, the scene change over. The map window's prefab holds the four team slots
    /// of UI_Map and the nine tips of a clicked place under its ring m_quan, in the order of the
    /// place's kind (set in the editor); the placeholder prefab has none, so the loaded prefab is
    /// given them before the map is entered. The labels' prefab MapMenu is the canvas that holds
    /// the label template "pos" (a MapMenu); its own root is none, unlike the placeholder named
    /// after the script. The preview of a moved city (BuildCityLand) carries its confirm and cancel
    /// buttons' handler on a child. The march window (UI_TeamReady) holds its four team tabs, five
    /// hero and five attribute slots and six lines of figures. The city UI's world button (a UI_CityBtn set to BigMap in the prefab) is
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
        // Inside a placeholder GetComponent adds the missing button; its Start adds the click.
        UI_CityBtn world = UI_City.Instance().transform.Find("world").GetComponent<UI_CityBtn>();
        world.citybtn = UI_CityBtn.CityBtn.BigMap;
        Play.Frames(1);
        Play.Click(world.gameObject);
        Play.Until(() => scenes.GetCurrentScene() is MapScene && scenes.GetCurrentScene().IsPostEnter() && !scenes.IsLocked());
    }

    static void Fill<T>(T[] slots, System.Func<int, T> make) where T : class
    {
        for (int i = 0; i < slots.Length; i++)
        {
            slots[i] = slots[i] ?? make(i);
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
    /// Team 1 home and empty again, and the game as it was at the login.
    /// </summary>
    public static void Reset()
    {
        ScriptContent();
        Leave();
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
