/*
 * Keeps the "prestigelevel" table as DataPrestigelevel rows, each holding a level, min, max and
 * name value. The static cache is keyed by the level number rather than by an id. Rows load once,
 * from supplied text or by table name, and stay until ClearCache is called.
 */
using System.Collections.Generic;
using System;
using System.Linq;

namespace BRIRINIA
{
public class DataPrestigelevel : BaseData
{
    protected int _level;
    protected int _min;
    protected int _max;
    protected int _name;

    public int getLevel() {return _level;}
    public int getMin() {return _min;}
    public int getMax() {return _max;}
    public int getName() {return _name;}

    private static Dictionary<string, DataPrestigelevel> cache = new Dictionary<string, DataPrestigelevel>();

    /// <summary>
    /// The argument is a level, so 3 is looked up as "3"; a level that the loaded table lacks
    /// returns null.
    /// </summary>
    public static DataPrestigelevel getData(int level)
    {
        string key = getKey(level);
        if(cache.ContainsKey(key))
            return cache[key];
        getAllData();
        if(cache.ContainsKey(key))
            return cache[key];
	return null;
    }

    public static void ParseAllData(ref string content)
    {
        // "level" takes the place of the "id" argument the other tables pass, matching the field
        // that getData keys on.
        if(cache.Count == 0)
            cache = DataUtil.ReadTable<string, DataPrestigelevel>(ref content, getTableName(), ref cache, "level");
    }

    public DataPrestigelevel()
    {
    }

    public static List<DataPrestigelevel> getAllData()
    {
        if(cache.Count == 0)
            cache = DataUtil.ReadTable<string, DataPrestigelevel>(getTableName(), "level");
        return cache.Values.ToList<DataPrestigelevel>();
    }

    private static void AddData(string key, DataPrestigelevel value)
    {
        if(!cache.ContainsKey(key))
        {
            cache.Add(key, value);
        }
    }

    private static string getKey(int level)
    {
        return level.ToString();
    }

    private static string getTableName()
    {
        return "DataPrestigelevel".Substring(4).ToLower();
    }

    public static void ClearCache()
    {
        cache.Clear();
    }
}

}
