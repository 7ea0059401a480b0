using System.Collections.Generic;
using UnityEngine;
using WorldMap;

/// <summary>
/// Draws the marches of the world map that MapTeamStructure hands over: one line per key from its
/// start to its end, and one marker per key that walks to the line's end in the time given and
/// then runs its callback. Keys are army ids as strings.
/// </summary>
public class MapLineManager : MonoBehaviour
{
    private static MapLineManager _instance = null;

    private Dictionary<string, LineData> m_lines = new Dictionary<string, LineData>();
    private Dictionary<string, GameObject> m_lineGos = new Dictionary<string, GameObject>();
    private Dictionary<string, LineTeamData> m_teams = new Dictionary<string, LineTeamData>();
    private Dictionary<string, GameObject> m_teamGos = new Dictionary<string, GameObject>();
    private List<string> m_teamKeys = new List<string>();

    public static MapLineManager Instance()
    {
        return _instance;
    }

    private void Awake()
    {
        _instance = this;
    }

    /// <summary>
    /// A line already drawn under the key is moved to the new ends.
    /// </summary>
    public void AddLine(string key, Vector3 startPos, Vector3 endPos, LineType lineType)
    {
        LineData line = new LineData();
        line.startPos = startPos;
        line.endPos = endPos;
        line.lineType = lineType;
        m_lines[key] = line;

        GameObject go = XSingleton<MapManager>.Singleton.CreateCityModel(true, MapConfig.MAP_LINE_MY, key, startPos);
        MapLine mapLine = go.GetComponent<MapLine>();
        mapLine.SetLineColor(LineColorName(lineType));
        mapLine.SetLine(startPos, endPos);
        m_lineGos[key] = go;
    }

    /// <summary>
    /// Starts the marker of the line drawn under the same key (AddLine comes first) at curPos; it
    /// reaches the line's end after time seconds, and complete runs then.
    /// </summary>
    public void AddTeam(string key, Vector3 curPos, float time, StateFunc.moveFunc complete, string tag)
    {
        LineData line = m_lines[key];
        LineTeamData team = new LineTeamData();
        team.id = key;
        team.startPos = line.startPos;
        team.endPos = line.endPos;
        team.centerPos = curPos;
        team.curPos = curPos;
        team.needTime = time;
        team.startTime = Time.realtimeSinceStartup;
        team.passTime = 0f;
        team.complete = complete;
        team.teamType = line.lineType;
        team.tag = tag;
        m_teams[key] = team;

        string troop = line.lineType == LineType.ENEMY ? MapConfig.TROOP_RED : MapConfig.TROOP_BLUE;
        GameObject go = XSingleton<MapManager>.Singleton.CreateCityModel(true, troop, key, curPos);
        go.name = key;
        go.tag = tag;
        MapTroopNew mapTroop = go.GetComponent<MapTroopNew>();
        if (mapTroop == null)
        {
            mapTroop = go.AddComponent<MapTroopNew>();
        }
        mapTroop.StartNav(team.endPos, curPos, time, complete);
        m_teamGos[key] = go;
    }

    public LineTeamData FindTeam(string key)
    {
        LineTeamData team = null;
        m_teams.TryGetValue(key, out team);
        return team;
    }

    /// <summary>
    /// The marker is hidden without running its callback.
    /// </summary>
    public void DelTeam(string key)
    {
        GameObject go = null;
        if (m_teamGos.TryGetValue(key, out go))
        {
            MapTroopNew mapTroop = go.GetComponent<MapTroopNew>();
            if (mapTroop != null)
            {
                mapTroop.m_complete = null;
            }
            go.SetActive(false);
            m_teamGos.Remove(key);
        }
        m_teams.Remove(key);
    }

    public void DelLine(string key)
    {
        GameObject go = null;
        if (m_lineGos.TryGetValue(key, out go))
        {
            go.SetActive(false);
            m_lineGos.Remove(key);
        }
        m_lines.Remove(key);
    }

    /// <summary>
    /// Markers move by real time. A callback may delete its own or another team, so the keys are
    /// copied before the walk.
    /// </summary>
    void Update()
    {
        m_teamKeys.Clear();
        m_teamKeys.AddRange(m_teams.Keys);
        for (int i = 0; i < m_teamKeys.Count; i++)
        {
            LineTeamData team = null;
            GameObject go = null;
            if (!m_teams.TryGetValue(m_teamKeys[i], out team) || !m_teamGos.TryGetValue(m_teamKeys[i], out go))
            {
                continue;
            }
            team.passTime = Time.realtimeSinceStartup - team.startTime;
            team.curPos = Vector3.Lerp(team.centerPos, team.endPos, team.passTime / team.needTime);
            go.GetComponent<MapTroopNew>().UpdataPos(team.curPos, team.passTime);
        }
    }

    /// <summary>
    /// Leaves the map: the lines and markers belong to the map's model pool, which goes with the
    /// ground, so only the records are dropped here.
    /// </summary>
    public void ToDestroy()
    {
        m_lines.Clear();
        m_lineGos.Clear();
        m_teams.Clear();
        m_teamGos.Clear();
        m_teamKeys.Clear();
        _instance = null;
    }

    private static string LineColorName(LineType lineType)
    {
        switch (lineType)
        {
            case LineType.ENEMY:
                return MapConfig.MAP_LINE_ENEMY;
            case LineType.UNION:
                return MapConfig.MAP_LINE_UNION;
            default:
                return MapConfig.MAP_LINE_MY;
        }
    }
}
