/*
 * Holds the rows of the "dailynum" table, one object per event id, and serves them from a static
 * dictionary keyed by the id as a string. The whole table is loaded in one of two ways. getData or
 * getAllData loads it when they find the cache empty, or ParseAllData loads it from content it is
 * given. ClearCache empties the dictionary, so the next lookup loads the table again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace BRIRINIA
{
public class DataDailynum : BaseData
{
    public DataDailynum()
    {
    }
    
    
    //event ID
    private int _id;
    public int getId()
    {
        return _id;
    }
    
    
    //event count
    private int _num;
    public int getNum()
    {
        return _num;
    }
    
    
    //event reward count
    private int _reward;
    public int getReward()
    {
        return _reward;
    }
    
    
    //////////////////////////////////////////////
    
    private static Dictionary<string, DataDailynum> cache = new Dictionary<string, DataDailynum>();
    
    public static DataDailynum getData(int id)
    {
        string key = getKey(id);
        if(cache.ContainsKey(key))
        {
            return cache[key];
        }
        // On a miss, the table is loaded only if the cache is empty. A filled cache that lacks the
        // id is not read again, so the second check returns null.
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
            cache = DataUtil.ReadTable<string,DataDailynum>(ref content, getTableName(), ref cache,new string[]{ "id" });
        }
    }
    
    public static List<DataDailynum> getAllData()
    {
        if(cache.Count == 0)
        {
            cache = DataUtil.ReadTable<string,DataDailynum>(getTableName(), new string[]{ "id" });
        }
        return cache.Values.ToList();
    }
    
    private static void AddData(string key, DataDailynum value)
    {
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
        // "DataDailynum" without its first four characters is "Dailynum", which lowercases to
        // "dailynum".
        return "DataDailynum".Substring(4).ToLower();
    }

    public static void ClearCache()
    {
        cache.Clear();
    }
}

}
