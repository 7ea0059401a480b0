/*
 * Describes one daily quest row per id, with its text and jump target stored as ints, and caches
 * every row of the "dailyquest" table in a static dictionary keyed by the id string. getData looks
 * rows up and falls back to a one-time load of the whole table through getAllData. ParseAllData
 * fills the same cache from a string the caller already holds, instead of having DataUtil fetch
 * the table by name. Either loader runs only while the cache is empty, so whichever runs first
 * decides the contents until ClearCache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace BRIRINIA
{
public class DataDailyquest : BaseData
{
    public DataDailyquest()
    {
    }
    
    
    //Daily Quest ID
    private int _id;
    public int getId()
    {
        return _id;
    }
    
    
    //Daily Quest text
    private int _title;
    public int getTitle()
    {
        return _title;
    }
    
    
    //icon name
    private string _icon;
    public string getIcon()
    {
        return _icon;
    }
    
    
    //mission copy
    private int _targettext;
    public int getTargettext()
    {
        return _targettext;
    }
    
    
    //Activity time limit
    private int _limit1;
    public int getLimit1()
    {
        return _limit1;
    }
    
    
    //time limit 2
    private int _limit2;
    public int getLimit2()
    {
        return _limit2;
    }
    
    
    //open level
    private int _open;
    public int getOpen()
    {
        return _open;
    }
    
    
    //Sort
    private int _sort;
    public int getSort()
    {
        return _sort;
    }
    
    
    //event type
    private int _eventtype;
    public int getEventtype()
    {
        return _eventtype;
    }
    
    
    //Parameters1
    private int _value1;
    public int getValue1()
    {
        return _value1;
    }
    
    
    //Parameters2
    private int _value2;
    public int getValue2()
    {
        return _value2;
    }
    
    
    //increase active value
    private int _vitality;
    public int getVitality()
    {
        return _vitality;
    }
    
    
    //reward points
    private int _reward;
    public int getReward()
    {
        return _reward;
    }
    
    
    //Jump interface
    private int _forward;
    public int getForward()
    {
        return _forward;
    }
    
    
    //////////////////////////////////////////////
    
    private static Dictionary<string, DataDailyquest> cache = new Dictionary<string, DataDailyquest>();
    
    public static DataDailyquest getData(int id)
    {
        string key = getKey(id);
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
    
    /// <summary>
    /// The content string and the current cache both go to DataUtil by reference, and the result
    /// replaces the cache field. If the cache already holds rows, the call does nothing.
    /// </summary>
    public static void ParseAllData(ref string content)
    {
        if(cache.Count == 0)
        {
            cache = DataUtil.ReadTable<string,DataDailyquest>(ref content, getTableName(), ref cache,new string[]{ "id" });
        }
    }
    
    public static List<DataDailyquest> getAllData()
    {
        if(cache.Count == 0)
        {
            cache = DataUtil.ReadTable<string,DataDailyquest>(getTableName(), new string[]{ "id" });
        }
        // Each call builds a new list from the dictionary values, so callers can change the list
        // without touching the cache. The row objects in it are still the shared cached ones.
        return cache.Values.ToList();
    }
    
    private static void AddData(string key, DataDailyquest value)
    {
        // Keeps the first row stored under a key, and a later duplicate is ignored rather than
        // throwing as Dictionary.Add would.
        if(!cache.ContainsKey(key))
        {
            cache.Add(key,value);
        }
    }

    
    private static string getKey(int id)
    {
        // Id 12 becomes key "12".
        return id.ToString();
    }
    
    private static string getTableName()
    {
        return "DataDailyquest".Substring(4).ToLower();
    }

    public static void ClearCache()
    {
        cache.Clear();
    }
}

}
