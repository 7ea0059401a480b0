/*
 * Holds the per-hero data for the team screen and a singleton cache of it keyed by hero id, along
 * with hero and machine counts, their limits and the current team number. Lookups return null when
 * nothing matches. Destroy empties the cache and zeroes the counters but keeps the singleton.
 */
using Gameplay;
using System.Collections.Generic;

public class HeroInfo
{
    public int id;
    public int posid;
    public int distance;
    public int color;
    public int lv;
    public int inTeam;
    public int soldier;
    public int type;
    public int soliderCount;
    public int sortTable;
    public string icon;
    public int soliderNum;
    public float scale;

    public int durability;
    public int durabilityMax;

    public IntVector2 gridPosition;
    public UI_TeamHeroButtn btninstance;
    public TeamHeroObject instance;
    public HeroInfo()
    {
        // (-1, -1) marks a hero that is not on the board; it lies outside every cell that Fits
        // accepts.
        gridPosition = new IntVector2(-1, -1);
    }
}

[ResourceAttr(Name = "TeamHeroManager")]
public class TeamHeroManager : XSingleton<TeamHeroManager>
{
    public Dictionary<int, HeroInfo> heros;
    public int InTeamHeroNum;
    public int InTeamMachineNum;

    public int InTeamHeroMaxNum;
    public int InTeamMachineMaxNum;

    public int NowTeamId;//当前为第几支队伍
    public TeamHeroManager()
    {
        heros = new Dictionary<int, HeroInfo>();
    }


    /// <summary>
    /// Adding an existing id replaces the earlier HeroInfo instead of throwing.
    /// </summary>
    public void AddHeroInfoToCaches(int id, HeroInfo info)
    {
        if(heros.ContainsKey(id))
        {
            heros[id] = info;
        }
        else
        {
            heros.Add(id, info);
        }
    }

    public HeroInfo GetHeroInfoById(int id)
    {
        if (heros.ContainsKey(id))
        {
            return heros[id];
        }
        return null;
    }

    /// <summary>
    /// Linear scan over the cache; if several heroes share the position, the first one met in
    /// dictionary order is returned.
    /// </summary>
    public HeroInfo GetHeroInfoByGridPos(IntVector2 gridpos)
    {
        foreach(KeyValuePair<int,HeroInfo> each in heros)
        {
            if(each.Value.gridPosition == gridpos)
            {
                return each.Value;
            }
        }
        return null;
    }
    
    public static void Destroy()
    {
        var instance = XSingleton<TeamHeroManager>.Singleton;
        if (instance != null)
        {
            instance.heros.Clear();
            instance.InTeamHeroNum = 0;
            instance.InTeamMachineNum = 0;

            instance.InTeamHeroMaxNum = 0;
            instance.InTeamMachineMaxNum = 0;
            instance.NowTeamId = 0;
        }
    }
}
