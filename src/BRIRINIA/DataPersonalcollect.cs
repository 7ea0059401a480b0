/*
 * Maps ids of the "personalcollect" table to DataPersonalcollect rows, each exposing an id and a
 * collect value. A single static cache loads the whole table at once and then serves every lookup
 * from memory. ClearCache is the only way to force a reload.
 */
using System.Collections.Generic;
using System;
using System.Linq;

namespace BRIRINIA
{
public class DataPersonalcollect : BaseData
{
    protected int _id;
    protected int _collect;

    public int getId() {return _id;}
    public int getCollect() {return _collect;}

    private static Dictionary<string, DataPersonalcollect> cache = new Dictionary<string, DataPersonalcollect>();

    public static DataPersonalcollect getData(int id)
    {
        string key = getKey(id);
        if(cache.ContainsKey(key))
            return cache[key];
        getAllData();
        if(cache.ContainsKey(key))
            return cache[key];
	return null;
    }

    public static void ParseAllData(ref string content)
    {
        if(cache.Count == 0)
            cache = DataUtil.ReadTable<string, DataPersonalcollect>(ref content, getTableName(), ref cache, "id");
    }

    public DataPersonalcollect()
    {
    }

    public static List<DataPersonalcollect> getAllData()
    {
        if(cache.Count == 0)
            cache = DataUtil.ReadTable<string, DataPersonalcollect>(getTableName(), "id");
        // ToList copies the values into a new list, so callers can change that list without
        // touching the cache.
        return cache.Values.ToList<DataPersonalcollect>();
    }

    private static void AddData(string key, DataPersonalcollect value)
    {
        // A key that is already present keeps its first value, and the new value is dropped
        // without notice.
        if(!cache.ContainsKey(key))
        {
            cache.Add(key, value);
        }
    }

    private static string getKey(int id)
    {
        return id.ToString();
    }

    private static string getTableName()
    {
        return "DataPersonalcollect".Substring(4).ToLower();
    }

    public static void ClearCache()
    {
        cache.Clear();
    }
}

}
