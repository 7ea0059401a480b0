/*
 * Loads the "personalmonster" table into DataPersonalmonster objects, each pairing an id with a
 * monster value. The objects are kept in a static dictionary whose keys are the id as a decimal
 * string. getData returns null for any id the loaded table lacks.
 */
using System.Collections.Generic;
using System;
using System.Linq;

namespace BRIRINIA
{
public class DataPersonalmonster : BaseData
{
    protected int _id;
    protected int _monster;

    public int getId() {return _id;}
    public int getMonster() {return _monster;}

    private static Dictionary<string, DataPersonalmonster> cache = new Dictionary<string, DataPersonalmonster>();

    public static DataPersonalmonster getData(int id)
    {
        string key = getKey(id);
        if(cache.ContainsKey(key))
            return cache[key];
        // On an empty cache, a first call with id 9 loads the whole table here and then looks up
        // "9" a second time.
        getAllData();
        if(cache.ContainsKey(key))
            return cache[key];
	return null;
    }

    public static void ParseAllData(ref string content)
    {
        if(cache.Count == 0)
            cache = DataUtil.ReadTable<string, DataPersonalmonster>(ref content, getTableName(), ref cache, "id");
    }

    public DataPersonalmonster()
    {
    }

    public static List<DataPersonalmonster> getAllData()
    {
        if(cache.Count == 0)
            cache = DataUtil.ReadTable<string, DataPersonalmonster>(getTableName(), "id");
        return cache.Values.ToList<DataPersonalmonster>();
    }

    private static void AddData(string key, DataPersonalmonster value)
    {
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
        return "DataPersonalmonster".Substring(4).ToLower();
    }

    /// <summary>
    /// Clearing lets the next getData, getAllData or ParseAllData call load fresh data.
    /// </summary>
    public static void ClearCache()
    {
        cache.Clear();
    }
}

}
