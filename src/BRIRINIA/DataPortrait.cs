/*
 * Caches the "portrait" table as DataPortrait rows, each with an id, an icon string and a hero
 * value. The rows are loaded all at once on first use and looked up by id afterward. ParseAllData
 * and getAllData share the same empty-cache check, so whichever runs first decides where the data
 * comes from.
 */
using System.Collections.Generic;
using System;
using System.Linq;

namespace BRIRINIA
{
public class DataPortrait : BaseData
{
    protected int _id;
    protected string _icon;
    protected int _hero;

    public int getId() {return _id;}
    public string getIcon() {return _icon;}
    public int getHero() {return _hero;}

    private static Dictionary<string, DataPortrait> cache = new Dictionary<string, DataPortrait>();

    public static DataPortrait getData(int id)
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
            cache = DataUtil.ReadTable<string, DataPortrait>(ref content, getTableName(), ref cache, "id");
    }

    public DataPortrait()
    {
    }

    public static List<DataPortrait> getAllData()
    {
        if(cache.Count == 0)
            cache = DataUtil.ReadTable<string, DataPortrait>(getTableName(), "id");
        return cache.Values.ToList<DataPortrait>();
    }

    private static void AddData(string key, DataPortrait value)
    {
        if(!cache.ContainsKey(key))
        {
            cache.Add(key, value);
        }
    }

    private static string getKey(int id)
    {
        // Keys are plain int text, so getData looks up id 42 under "42".
        return id.ToString();
    }

    private static string getTableName()
    {
        // Yields "portrait": dropping "Data" leaves "Portrait", which is then lowercased.
        return "DataPortrait".Substring(4).ToLower();
    }

    public static void ClearCache()
    {
        cache.Clear();
    }
}

}
