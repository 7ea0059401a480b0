/*
 * Describes drop entries, each with a group, count, type, item, amount and show flag per id. They
 * are held in a static dictionary of the "drop" table keyed by the id string. The first call to
 * getData or getAllData on an empty cache reads the table through DataUtil. Until ClearCache is
 * called, later calls use the stored rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace BRIRINIA
{
public class DataDrop : BaseData
{
    public DataDrop()
    {
    }
    
    
    //ID
    private int _id;
    public int getId()
    {
        return _id;
    }
    
    
    //Lead off
    private int _drop;
    public int getDrop()
    {
        return _drop;
    }
    
    
    //Reward ID
    private int _group;
    public int getGroup()
    {
        return _group;
    }
    
    
    //Rewards
    private int _count;
    public int getCount()
    {
        return _count;
    }
    
    
    //Type
    private int _type;
    public int getType()
    {
        return _type;
    }
    
    
    //Rewards sign
    private int _item;
    public int getItem()
    {
        return _item;
    }
    
    
    //Reward value
    private int _num;
    public int getNum()
    {
        return _num;
    }
    
    
    //Whether to show
    private int _isshow;
    public int getIsshow()
    {
        return _isshow;
    }
    
    
    //////////////////////////////////////////////
    
    private static Dictionary<string, DataDrop> cache = new Dictionary<string, DataDrop>();
    
    public static DataDrop getData(int id)
    {
        string key = getKey(id);
        // ContainsKey and then the indexer look the key up twice. A hit returns the shared cached
        // object, not a copy.
        if(cache.ContainsKey(key))
        {
            return cache[key];
        }
        getAllData();
        if (cache.ContainsKey(key))
        {
            return cache[key];
        }
        // Null means the id is absent from the loaded table, so callers must check the result
        // before using it.
        return null;
    }
    
    public static void ParseAllData(ref string content)
    {
        if(cache.Count == 0)
        {
            cache = DataUtil.ReadTable<string,DataDrop>(ref content, getTableName(), ref cache,new string[]{ "id" });
        }
    }
    
    public static List<DataDrop> getAllData()
    {
        // Because the test is for an empty cache, a table that loads with no rows is read again on
        // every call.
        if(cache.Count == 0)
        {
            cache = DataUtil.ReadTable<string,DataDrop>(getTableName(), new string[]{ "id" });
        }
        return cache.Values.ToList();
    }
    
    private static void AddData(string key, DataDrop value)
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
        // Yields "drop" from "DataDrop".
        return "DataDrop".Substring(4).ToLower();
    }

    public static void ClearCache()
    {
        cache.Clear();
    }
}

}
