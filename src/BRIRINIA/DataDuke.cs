/*
 * Holds one object per level of the "duke" table, with the experience needed and the limits and
 * multipliers for that level, and caches them in a static dictionary keyed by the level as a
 * string. This table is keyed by the "level" column, so getData takes a level rather than an id.
 * Loading happens once per empty cache, through getAllData or ParseAllData. ClearCache forces the
 * next access to load the table again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace BRIRINIA
{
public class DataDuke : BaseData
{
    public DataDuke()
    {
    }
    
    
    //Level
    private int _level;
    public int getLevel()
    {
        return _level;
    }
    
    
    //name
    private int _name;
    public int getName()
    {
        return _name;
    }
    
    
    //Experience upgrade
    private int _need;
    public int getNeed()
    {
        return _need;
    }
    
    
    //laboratory
    private int _team;
    public int getTeam()
    {
        return _team;
    }
    
    
    //Workplace Limits
    private int _max;
    public int getMax()
    {
        return _max;
    }
    
    
    //Number of buildings
    private int _worker;
    public int getWorker()
    {
        return _worker;
    }
    
    
    //Project Limits
    private int _plan;
    public int getPlan()
    {
        return _plan;
    }
    
    
    //Help upper limit
    private int _help;
    public int getHelp()
    {
        return _help;
    }
    
    
    //Guest fidelity attenuation
    private int _salary;
    public int getSalary()
    {
        return _salary;
    }
    
    
    //Guest Speed Increase
    private int _speed;
    public int getSpeed()
    {
        return _speed;
    }
    
    
    //Expected gains
    private int _get;
    public int getGet()
    {
        return _get;
    }
    
    
    //Laboratory Income
    private int _callback;
    public int getCallback()
    {
        return _callback;
    }
    
    
    //Justice
    private int _right;
    public int getRight()
    {
        return _right;
    }
    
    
    //Tycoon Effect Time
    private int _powertime;
    public int getPowertime()
    {
        return _powertime;
    }
    
    
    //Tycoon Effect Increase
    private int _speedadd;
    public int getSpeedadd()
    {
        return _speedadd;
    }
    
    
    //Road reward multiplier
    private int _road;
    public int getRoad()
    {
        return _road;
    }
    
    
    //////////////////////////////////////////////
    
    private static Dictionary<string, DataDuke> cache = new Dictionary<string, DataDuke>();
    
    /// <summary>
    /// Level 5 becomes key "5" and is looked up. On a miss, the table is loaded if the cache is
    /// empty and checked again, so a level with no row returns null.
    /// </summary>
    public static DataDuke getData(int level)
    {
        string key = getKey(level);
        if(cache.ContainsKey(key))
        {
            return cache[key];
        }
        getAllData();
        if (cache.ContainsKey(key))
        {
            return cache[key];
        }
        return null;
    }
    
    public static void ParseAllData(ref string content)
    {
        if(cache.Count == 0)
        {
            // "level" names the key column here, which matches the level-based keys that getData
            // builds.
            cache = DataUtil.ReadTable<string,DataDuke>(ref content, getTableName(), ref cache,new string[]{ "level" });
        }
    }
    
    public static List<DataDuke> getAllData()
    {
        if(cache.Count == 0)
        {
            cache = DataUtil.ReadTable<string,DataDuke>(getTableName(), new string[]{ "level" });
        }
        // The list follows the dictionary's enumeration order, which is not a documented sort
        // order, so sort by getLevel when order matters.
        return cache.Values.ToList();
    }
    
    private static void AddData(string key, DataDuke value)
    {
        if(!cache.ContainsKey(key))
        {
            cache.Add(key,value);
        }
    }

    
    private static string getKey(int level)
    {
        return level.ToString();
    }
    
    private static string getTableName()
    {
        // "DataDuke".Substring(4) gives "Duke", which lowercases to "duke".
        return "DataDuke".Substring(4).ToLower();
    }

    public static void ClearCache()
    {
        cache.Clear();
    }
}

}
