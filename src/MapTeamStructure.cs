/*
 * Tracks and draws moving troops on the world map. Intercept troops are built here as local
 * GameObjects, a troop and its path line, kept in two dictionaries keyed by team id and walked
 * point by point through the team's interceptPoint schedule. Union, march and enemy troops are
 * handed to MapLineManager with a remaining travel time in seconds and a completion callback; each
 * of those callbacks includes a DelTeam call. Every create method first calls DelTeam with the
 * same key, so creating a troop again replaces the old one. Fight effects are kept in a third
 * dictionary keyed by team id, and Clear empties every collection.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using static StateFunc;
using Gameplay;

public class MapTeamStructure
{
    /// <summary>
    /// Intercept troop objects keyed by team id string; the same key indexes m_teamLines, and the
    /// two are added and removed together.
    /// </summary>
    private Dictionary<string, GameObject> m_teamGos = new Dictionary<string, GameObject>();
    private Dictionary<string, GameObject> m_teamLines = new Dictionary<string, GameObject>();
    /// <summary>
    /// Fight effect objects keyed by team id; CreateFightEff adds entries and ClearFightEff hides
    /// and removes them.
    /// </summary>
    public Dictionary<string, GameObject> m_fightEff = new Dictionary<string, GameObject>();

    public List<int> m_attTeamState = new List<int>();

    /// <summary>
    /// The line model is always MAP_LINE_MY; only the colour changes with nameType.
    /// </summary>
    private GameObject CreateTeamLine(string id, string nameType, Vector3 vec)
    {
        GameObject go = XSingleton<WorldMap.MapManager>.Singleton.CreateCityModel(true, MapConfig.MAP_LINE_MY, id, vec);
        go.GetComponent<MapLine>().SetLineColor(nameType);
        return go;
    }

    private GameObject CreateTeam(string id, string nameType, Vector3 vec, string tag)
    {
        GameObject go = XSingleton<WorldMap.MapManager>.Singleton.CreateCityModel(true, nameType, id, vec);
        go.name = id;
        go.tag = tag;
        return go;
    }

    /// <summary>
    /// Works only while the current scene is the map. A key found in the local dictionaries is
    /// hidden and dropped there; otherwise the removal goes to MapLineManager, which holds the
    /// union, march and enemy troops.
    /// </summary>
    public void DelTeam(string key)
    {
        if (XSingleton<SceneManager>.Singleton.GetCurrentScene() == null) return;
        if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex != SceneType.Map) return;
        if (m_teamGos.ContainsKey(key))
        {
            if (m_teamGos[key].GetComponent<MapTroop>() != null)
            {
                // The callback is cleared before StopNav because StopNav runs m_complete, which
                // for an intercept troop would start the next leg instead of ending the troop.
                m_teamGos[key].GetComponent<MapTroop>().m_complete = null;
                m_teamGos[key].GetComponent<MapTroop>().StopNav();
            }
            m_teamGos[key].SetActive(false);
            m_teamGos.Remove(key);
        }
        else
        {
            if (MapLineManager.Instance())
            {
                MapLineManager.Instance().DelTeam(key);
            }
        }
        // The line is looked up separately from the troop, so the troop and its line can each fall
        // back to MapLineManager on their own.
        if (m_teamLines.ContainsKey(key))
        {
            m_teamLines[key].SetActive(false);
            m_teamLines.Remove(key);
        }
        else
        {
            if (MapLineManager.Instance())
            {
                MapLineManager.Instance().DelLine(key);
            }
        }

    }

    /// <summary>
    /// Only MapLineManager teams are found here; intercept troops are read with GetInterceptTeam.
    /// </summary>
    public LineTeamData GetTeam(string key)
    {
        if (MapLineManager.Instance())
        {
            return MapLineManager.Instance().FindTeam(key);
        }
        return null;
    }

    public GameObject GetInterceptTeam(string key)
    {
        if (m_teamGos.ContainsKey(key))
        {
            return m_teamGos[key];
        }
        else
        {
            return null;
        }
        
    }

    /// <summary>
    /// FightSide 1 draws the path from the left point to the right point as a UNION line; FightSide
    /// 2 swaps the two ends and draws an ENEMY line. Any other side leaves all four coordinates at
    /// 0 and still takes the ENEMY branch.
    /// </summary>
    public void CreateUnionTeam(string key, Org.Star.Io.Protobuf.Information information)
    {
        int x1 = 0;
        int y1 = 0;
        int x2 = 0;
        int y2 = 0;
        DelTeam(key);
        if (information.FightSide == 1)
        {
            x1 = information.LeftX;
            y1 = information.LeftY;
            x2 = information.RightX;
            y2 = information.RightY;
        }
        else if (information.FightSide == 2)
        {
            x1 = information.RightX;
            y1 = information.RightY;
            x2 = information.LeftX;
            y2 = information.LeftY;
        }

        // Seconds left until arrival, e.g. ReachTime 500 and serverTime 480 give 20; a team
        // already due is removed rather than drawn.
        int passtime = information.ReachTime - XSingleton<LoginManager>.Singleton.serverTime;
        if (passtime <= 0)
        {
            DelTeam(key);
        }
        else
        {
            if (information.FightSide == 1)
            {
                if (MapLineManager.Instance())
                {
                    // The end point is offset by 1 on both axes, as the other line builders in
                    // this class also do for their destination.
                    MapLineManager.Instance().AddLine(key, new Vector3(x1, 0.1f, y1), new Vector3(x2 + 1, 0.1f, y2 + 1), LineType.UNION);
                    MapLineManager.Instance().AddTeam(key, new Vector3(information.X, 0.1f, information.Y), passtime, () =>
                    {
                        DelTeam(key);
                    },"map_team");
                }
            }
            else
            {
                if (MapLineManager.Instance())
                {
                    MapLineManager.Instance().AddLine(key, new Vector3(x1, 0.1f, y1), new Vector3(x2 + 1, 0.1f, y2 + 1), LineType.ENEMY);
                    MapLineManager.Instance().AddTeam(key, new Vector3(information.X, 0.1f, information.Y), passtime, () =>
                    {
                        DelTeam(key);
                    }, "map_team");
                }
            }
        }
    }

    /// <summary>
    /// DelTeam returns early off the map scene, so the checks that follow remove any leftover troop
    /// and line for this key whatever the scene is, before Add is called, since Add would throw on
    /// a duplicate key.
    /// </summary>
    public void CreateInterceptTeam(TeamManager.Team tmpTeam, bool isUpS = false)
    {
        string key = tmpTeam.id.ToString();
        DelTeam(key);
        if (m_teamGos.ContainsKey(key))
        {
            GameObject oldGo = m_teamGos[key];
            if (oldGo != null)
            {
                MapTroop oldTroop = oldGo.GetComponent<MapTroop>();
                if (oldTroop != null)
                {
                    oldTroop.m_complete = null;
                    oldTroop.StopNav();
                }
                oldGo.SetActive(false);
            }
            m_teamGos.Remove(key);
        }
        if (m_teamLines.ContainsKey(key))
        {
            if (m_teamLines[key] != null)
            {
                m_teamLines[key].SetActive(false);
            }
            m_teamLines.Remove(key);
        }
        m_teamGos.Add(key, CreateTeam(key.ToString(), MapConfig.TROOP_BLUE, new Vector3((float)tmpTeam.x, 0.1f, (float)tmpTeam.y), "map_team"));
        m_teamLines.Add(key, CreateTeamLine(key.ToString(), MapConfig.MAP_LINE_MY, new Vector3((float)tmpTeam.x, 0.1f, (float)tmpTeam.y)));
        m_teamGos[key].name = key;
        if (m_teamGos[key].GetComponent<MapTroop>() == null)
        {
            m_teamGos[key].AddComponent<MapTroop>();
        }
        // Links the troop to its line so each leg started by StartNav also redraws the line.
        m_teamGos[key].GetComponent<MapTroop>().Init(m_teamLines[key].GetComponent<MapLine>());

        XSingleton<WorldMap.MapManager>.Singleton.ExpeditionCityEff(tmpTeam);

        // Seconds since the team set out, clamped at 0. The schedule is started only when this
        // exactly equals an interceptPoint key: with starttime 1000, serverTime 1003 and keys 0,
        // 3, 6, the match is key 3 at position 1, so the first leg runs from the key 3 point to
        // the key 6 point.
        int diff = XSingleton<LoginManager>.Singleton.serverTime - tmpTeam.starttime;
        if (diff < 0)
        {
            diff = 0;
        }
        int loopIndex = 0;
        foreach (var item in tmpTeam.interceptPoint)
        {
            if (diff == item.Key)
            {                
                InterceptPointTeamLoopHandler(tmpTeam, loopIndex);                
                break;
            }
            loopIndex++;
        }        
    }

    /// <summary>
    /// Returns the key at the given position in the order the dictionary enumerates its keys, or -1
    /// when the position is past the end.
    /// </summary>
    private int GetInterceptIndexByKey(Dictionary<int, string> tmpIntercept, int index)
    {
        int iter = 0;
        foreach (var key in tmpIntercept.Keys)
        {            
            if (iter == index)
            {
                return key;
            }
            iter++;
        }
        return -1;
    }

    /// <summary>
    /// Takes the keys at positions index and index + 1, each mapping to an "x_y" string, places the
    /// troop on the first point, and moves it to the second over one second. The completion
    /// callback calls this method again with index + 1, so the troop steps through the schedule one
    /// leg per call.
    /// </summary>
    private void InterceptPointTeamLoopHandler(TeamManager.Team tmpTeam, int index)
    {
        int i = GetInterceptIndexByKey(tmpTeam.interceptPoint, index);
        int index2 = GetInterceptIndexByKey(tmpTeam.interceptPoint, index + 1);
        // With no next point the schedule is over: the troop is removed, related dialogs are
        // closed, listeners are told to refresh team state and clear click tips, and the schedule
        // is emptied.
        if (i == -1 || index2 == -1)
        {
            XSingleton<EventManager>.Singleton.Publish(new EventData("UIMapTeamState", null, null));
            DelTeam(tmpTeam.id.ToString());
            XSingleton<WindowManager>.Singleton.DestroyDialog("map/UI_SpeedUpTeam");
            XSingleton<WindowManager>.Singleton.DestroyDialog("map/UI_AssemblyTeam");
            XSingleton<WindowManager>.Singleton.DestroyDialog("map/UI_PersonalTeam");
            XSingleton<WindowManager>.Singleton.DestroyDialog("map/UI_ResourcesInfo");
            XSingleton<WindowManager>.Singleton.DestroyDialog("common/UI_Common2Tip");
            XSingleton<EventManager>.Singleton.Publish(new EventData("ClearClickTip", null, null));
            tmpTeam.interceptPoint.Clear();
            return;
        }
        int time1 = i + tmpTeam.starttime;
        int time2 = index2 + tmpTeam.starttime;
        string[] point = tmpTeam.interceptPoint[i].Split('_');
        Vector3 point1 = new Vector3(float.Parse(point[0]), 0.1f, float.Parse(point[1]));
        string[] point3 = tmpTeam.interceptPoint[index2].Split('_');
        Vector3 point2 = new Vector3(float.Parse(point3[0]), 0.1f, float.Parse(point3[1]));
        double distance = XSingleton<WorldMap.MapManager>.Singleton.GetDistance(point1, point2);
        Vector3 vec = point1;
        m_teamGos[tmpTeam.id.ToString()].transform.localPosition = vec;

        int passtime = 1;
        if (passtime <= 0)
        {
            DelTeam(tmpTeam.id.ToString());
        }
        else
        {
            // isNav false leaves the troop's own Update driving the movement, and the callback
            // starts the next leg.
            m_teamGos[tmpTeam.id.ToString()].GetComponent<MapTroop>().StartNav(point1, point2, vec, passtime, false, () =>
            {
                InterceptPointTeamLoopHandler(tmpTeam, index + 1);
            });
        }
    }

    public void CreateMarchTeam(TeamManager.Team tmpTeam, bool isUpS = false)
    {
        DelTeam(tmpTeam.id.ToString());

        // Seconds left until the march finishes; zero or less removes the team instead of drawing
        // it.
        int ping = tmpTeam.finishtime - XSingleton<LoginManager>.Singleton.serverTime;

        // The departure effect and sound play only for a fresh outbound march still at its
        // starting tile, not when the team is redrawn after a speed-up.
        if (tmpTeam.x == tmpTeam.startX && tmpTeam.y == tmpTeam.startY && !isUpS && tmpTeam.armyState == 1)
        {
            XSingleton<WorldMap.MapManager>.Singleton.ExpeditionCityEff(tmpTeam);
            SoundManager.PlayEffectSound(SoundManager.SOUND_Resource.sound_zhengzhan_chuzheng);
        }
        // Indexed by id - 1, so team ids are expected to start at 1.
        XSingleton<WorldMap.MapManager>.Singleton.m_teamProgressFlag[tmpTeam.id - 1] = true;
        if (ping <= 0)
        {
            DelTeam(tmpTeam.id.ToString());
        }
        else
        {
            if (MapLineManager.Instance())
            {
                MapLineManager.Instance().AddLine(tmpTeam.id.ToString(), new Vector3(tmpTeam.startX, 0.1f, tmpTeam.startY), new Vector3(tmpTeam.finalX, 0.1f, tmpTeam.finalY), LineType.MY);
                MapLineManager.Instance().AddTeam(tmpTeam.id.ToString(), new Vector3(tmpTeam.x, 0.1f, tmpTeam.y), ping, () =>
                {
                    DelTeam(tmpTeam.id.ToString());
                    XSingleton<WindowManager>.Singleton.DestroyDialog("map/UI_SpeedUpTeam");
                    XSingleton<WindowManager>.Singleton.DestroyDialog("map/UI_AssemblyTeam");
                    XSingleton<WindowManager>.Singleton.DestroyDialog("map/UI_PersonalTeam");
                    XSingleton<WindowManager>.Singleton.DestroyDialog("map/UI_ResourcesInfo");
                    XSingleton<WindowManager>.Singleton.DestroyDialog("common/UI_Common2Tip");
                    XSingleton<EventManager>.Singleton.Publish(new EventData("ClearClickTip", null, null));
                }, "map_team");
                // After a speed-up the camera follow is reset and started again on the redrawn
                // troop.
                if (isUpS)
                {
                    XSingleton<EventManager>.Singleton.Publish(new EventData("ClearCameraFollow", null, null));
                    XSingleton<EventManager>.Singleton.Publish(new EventData("CameraFollow", null, null));
                }
            }
        }
    }

    /// <summary>
    /// Places an incoming enemy troop on its line from its origin (ai.x, ai.y) to the player's tile
    /// plus 1. flange is the fraction of the trip already done: time 100, reachtime 200 and
    /// serverTime 150 give 0.5, which puts the troop halfway along.
    /// </summary>
    public void CreateEnemyTeam(string k, AlterInfoData ai)
    {
        DelTeam(k);

        float flange = (float)(XSingleton<LoginManager>.Singleton.serverTime - ai.time) / (float)(ai.reachtime - ai.time);

        // Seconds still to travel minus MapConfig.TEAM_REDUCE_TIME, clamped at 0; with the example
        // above it is 50 minus that value.
        int ping = ai.reachtime - ai.time - (XSingleton<LoginManager>.Singleton.serverTime - ai.time) - MapConfig.TEAM_REDUCE_TIME;
        if (ping < 0)
        {
            ping = 0;
        }
        string[] vec = XSingleton<UI_MapModel>.Singleton.mapPos.Split('_');
        float init_x = float.Parse(vec[0]) + 1;
        float init_y = float.Parse(vec[1]) + 1;
        float cha_x = init_x - ai.x;
        float cha_y = init_y - ai.y;
        float cur_x = ai.x + cha_x * flange;
        float cur_y = ai.y + cha_y * flange;

        if (ping <= 0)
        {
            DelTeam(k);
        }
        else
        {
            if (MapLineManager.Instance())
            {
                MapLineManager.Instance().AddLine(k, new Vector3(ai.x, 0.1f, ai.y), new Vector3(init_x, 0.1f, init_y), LineType.ENEMY);
                MapLineManager.Instance().AddTeam(k, new Vector3(cur_x, 0.1f, cur_y), ping, () =>
                {
                    // On arrival a fight effect is shown at the player's tile before the troop is
                    // removed.
                    CreateFightEff(int.Parse(k), new Vector3(init_x, 0.34f, init_y));
                    DelTeam(k);
                }, "map_team");
            }
        }        
    }

    public void DelEnemyTeam(string k)
    {
        DelTeam(k);
    }

    /// <summary>
    /// Sends an enemy troop from (ax, ay) back toward its origin. The travel time is the full trip
    /// time scaled by how far the troop still is from the origin compared with the full length: a
    /// 10-unit route, 4 units left and a 60-second trip give 24 seconds.
    /// </summary>
    public void GreateEnemyTeamBack(string k, AlterInfoData ai, float ax, float ay)
    {
        ClearFightEff(k);
        DelTeam(k);

        // The player's tile, truncated to whole numbers and offset by 1.
        float init_x = (int)XSingleton<UI_MapModel>.Singleton.mapPosX + 1;
        float init_y = (int)XSingleton<UI_MapModel>.Singleton.mapPosY + 1;

        float scale = (float)XSingleton<WorldMap.MapManager>.Singleton.GetDistance(new Vector3(init_x, 0.1f, init_y), new Vector3(ai.x, 0.01f, ai.y));
        float distance = (float)XSingleton<WorldMap.MapManager>.Singleton.GetDistance(new Vector3(ax, 0.1f, ay), new Vector3(ai.x, 0.01f, ai.y));
        float bili = distance / scale;

        float durtime = ai.reachtime - ai.time;
        float shijian = durtime * bili;
        if (shijian <= 0)
        {
            DelTeam(k);
        }
        else
        {
            if (MapLineManager.Instance())
            {
                MapLineManager.Instance().AddLine(k, new Vector3(init_x, 0.1f, init_y), new Vector3(ai.x, 0.1f, ai.y), LineType.ENEMY);
                MapLineManager.Instance().AddTeam(k, new Vector3(ax, 0.1f, ay), shijian, () =>
                {
                    DelTeam(k);
                }, "Untagged");
            }
        }
    }

    /// <summary>
    /// Same handling as an attack reaching its target.
    /// </summary>
    public void CallBackTeam(int teamid)
    {
        TeamAttReach(teamid);
    }

    /// <summary>
    /// Closes the team dialogs, then acts on the team's current data: state 1 only clears its fight
    /// effect; a state above 1 redraws the march for armyState 3 or 4 and removes the troop for
    /// armyState 0, 2 or 5. Other combinations leave the troop as it is.
    /// </summary>
    public void TeamAttReach(int teamid)
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog("map/UI_SpeedUpTeam");
        XSingleton<WindowManager>.Singleton.DestroyDialog("map/UI_AssemblyTeam");
        XSingleton<WindowManager>.Singleton.DestroyDialog("map/UI_PersonalTeam");
        XSingleton<WindowManager>.Singleton.DestroyDialog("map/UI_ResourcesInfo");
        XSingleton<WindowManager>.Singleton.DestroyDialog("common/UI_Common2Tip");

        if (XSingleton<TeamManager>.Singleton.GetWorldArmyData(teamid).state == 1)
        {
            ClearFightEff(teamid.ToString());
        }
        else if (XSingleton<TeamManager>.Singleton.GetWorldArmyData(teamid).state > 1)
        {
            if (XSingleton<TeamManager>.Singleton.GetWorldArmyData(teamid).armyState == 3)
            {
                CreateMarchTeam(XSingleton<TeamManager>.Singleton.GetWorldArmyData(teamid));                
            }
            else if (XSingleton<TeamManager>.Singleton.GetWorldArmyData(teamid).armyState == 4)
            {
                CreateMarchTeam(XSingleton<TeamManager>.Singleton.GetWorldArmyData(teamid));
            }
            else if (XSingleton<TeamManager>.Singleton.GetWorldArmyData(teamid).armyState == 2 || XSingleton<TeamManager>.Singleton.GetWorldArmyData(teamid).armyState == 0 || XSingleton<TeamManager>.Singleton.GetWorldArmyData(teamid).armyState == 5)
            {
                DelTeam(teamid.ToString());
            }
        }

    }    

    public void ClearFightEff(string id)
    {
        if (m_fightEff == null)
        {
            return;
        }
        if (m_fightEff.ContainsKey(id))
        {
            m_fightEff[id].SetActive(false);
            m_fightEff.Remove(id);
        }
    }

    public void CreateFightEff(int k, Vector3 pos)
    {
        // Clearing first keeps the Add below from throwing when an effect for this id already
        // exists.
        ClearFightEff(k.ToString());
        SoundManager.PlayEffectSound(SoundManager.SOUND_Resource.sound_atkmonster);
        GameObject go = null;
        go = XSingleton<WorldMap.MapManager>.Singleton.CreateCityModel(true, MapConfig.FIGHT_EFF_NAME, k);
        go.transform.localPosition = pos;
        m_fightEff.Add(k.ToString(), go);       
    }

    /// <summary>
    /// Only forgets the references; objects already created keep their current active state.
    /// </summary>
    public void Clear()
    {
        if (m_teamGos != null)
        {
            m_teamGos.Clear();
        }
        if (m_teamLines != null)
        {
            m_teamLines.Clear();
        }
        if (m_fightEff != null)
        {
            m_fightEff.Clear();
        }
        if (m_attTeamState != null)
        {
            m_attTeamState.Clear();
        }
    }
}
