/*
 * Holds the rows of the achievequest table in a static cache keyed by the id as a string. The
 * cache is filled at most once until it is cleared. getData and getAllData read the whole table
 * through DataUtil the first time either finds the cache empty, while ParseAllData fills it from
 * content passed in instead. Each instance only exposes its column values through the getters.
 * ClearCache empties the cache so the next read loads the table again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace BRIRINIA
{
/// <summary>
/// One row of the achievequest table, keyed by id.
/// </summary>
public class DataAchievequest : BaseData
{
    public DataAchievequest()
    {
    }
    
    
    //Achievement ID
    private int _id;
    public int getId()
    {
        return _id;
    }
    
    
    //Title (questword id)
    private int _title;
    public int getTitle()
    {
        return _title;
    }
    
    
    //Description (questword id)
    private int _des;
    public int getDes()
    {
        return _des;
    }
    
    
    //Icon
    private string _icon;
    public string getIcon()
    {
        return _icon;
    }
    
    
    //Target text (questword id)
    private int _targettext;
    public int getTargettext()
    {
        return _targettext;
    }
    
    
    //level limit 1
    private int _limit1;
    public int getLimit1()
    {
        return _limit1;
    }
    
    
    //level limit 2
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
    
    
    //Event type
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
    
    
    //Reward (drop id)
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
    
    private static Dictionary<string, DataAchievequest> cache = new Dictionary<string, DataAchievequest>();
    
    /// <summary>
    /// A missing id returns null.
    /// </summary>
    public static DataAchievequest getData(int id)
    {
        string key = getKey(id);
        if(cache.ContainsKey(key))
        {
            return cache[key];
        }
        // On a miss the table is loaded only when the cache is empty, so an id absent from an
        // already loaded table gives null without reading again; id 12 looks up the key "12".
        getAllData();
        if (cache.ContainsKey(key))
        {
            return cache[key];
        }
        return null;
    }
    
    public static void ParseAllData(ref string content)
    {
        // Content handed in while rows are already cached is ignored; clear the cache first to
        // parse new content.
        if(cache.Count == 0)
        {
            cache = DataUtil.ReadTable<string,DataAchievequest>(ref content, getTableName(), ref cache,new string[]{ "id" });
        }
    }
    
    public static List<DataAchievequest> getAllData()
    {
        if(cache.Count == 0)
        {
            cache = DataUtil.ReadTable<string,DataAchievequest>(getTableName(), new string[]{ "id" });
        }
        // Returns a new list on each call, so changing that list does not change the cache.
        return cache.Values.ToList();
    }
    
    private static void AddData(string key, DataAchievequest value)
    {
        // A duplicate key keeps the first row added.
        if(!cache.ContainsKey(key))
        {
            cache.Add(key,value);
        }
    }

    
    private static string getKey(int id)
    {
        return id.ToString();
    }
    
    private static string getTableName()
    {
        // "DataAchievequest" becomes "achievequest".
        return "DataAchievequest".Substring(4).ToLower();
    }

    /// <summary>
    /// After this, the next getData, getAllData or ParseAllData loads the table again.
    /// </summary>
    public static void ClearCache()
    {
        cache.Clear();
    }
}

}
