using System.Collections.Generic;
using System.Linq;
using Google.Protobuf;
using Org.Star.Io.Protobuf;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// What the player does on the world map: goes there from the city with the city UI's world
/// button, and back with the map UI's city button; and the map content the server sends.
/// </summary>
public static class World
{
    const string MapWindow = "Assets/ori_make/panels/map/UI_Map.prefab";
    const string MapMenus = "Assets/ori_make/prefabs/map/mapbuild/MapMenu.prefab";

    /// <summary>
    /// In the world map, the scene change over. The map window's prefab holds the four team slots
    /// of UI_Map (set in the editor); the placeholder prefab has none, so the loaded prefab is
    /// given them before the map is entered. The labels' prefab MapMenu is the canvas that holds
    /// the label template "pos" (a MapMenu); its own root is none, unlike the placeholder named
    /// after the script. The city UI's world button (a UI_CityBtn set to BigMap in the prefab) is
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
                map.m_teamState.Add(map.transform.Find("teams/team" + i).gameObject);
            }
        }
        Object.DestroyImmediate(Prefab(MapMenus).GetComponent<MapMenu>());
        // Inside a placeholder GetComponent adds the missing button; its Start adds the click.
        UI_CityBtn world = UI_City.Instance().transform.Find("world").GetComponent<UI_CityBtn>();
        world.citybtn = UI_CityBtn.CityBtn.BigMap;
        Play.Frames(1);
        Play.Click(world.gameObject);
        Play.Until(() => scenes.GetCurrentScene() is MapScene && scenes.GetCurrentScene().IsPostEnter() && !scenes.IsLocked());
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
