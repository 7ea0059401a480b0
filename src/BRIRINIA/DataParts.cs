/*
 * Caches rows of the "parts" table as DataParts objects in one static dictionary that every caller
 * shares, keyed by the row id written as a string. The cache is filled either from text passed to
 * ParseAllData or by DataUtil.ReadTable loading by table name, whichever runs first while the
 * cache is empty. Neither call reloads until ClearCache empties it. getData looks up a single row
 * and falls back to a full load when the key is missing.
 */
using System.Collections.Generic;
using System;
using System.Linq;

namespace BRIRINIA
{
public class DataParts : BaseData
{
    /// <summary>
    /// Nothing in this class assigns these fields; they are only read through the get methods
    /// below.
    /// </summary>
    protected int _id;
    protected int _name;
    protected string _icon;
    protected int _color;
    protected int _des;
    protected int _num1;
    protected int _ability;
    protected int _endurance;
    protected int _sort;
    protected int _sell;
    protected int _price;
    protected int _score;

    public int getId() {return _id;}
    public int getName() {return _name;}
    public string getIcon() {return _icon;}
    public int getColor() {return _color;}
    public int getDes() {return _des;}
    public int getNum1() {return _num1;}
    public int getAbility() {return _ability;}
    public int getEndurance() {return _endurance;}
    public int getSort() {return _sort;}
    public int getSell() {return _sell;}
    public int getPrice() {return _price;}
    public int getScore() {return _score;}

    private static Dictionary<string, DataParts> cache = new Dictionary<string, DataParts>();

    public static DataParts getData(int id)
    {
        string key = getKey(id);
        if(cache.ContainsKey(key))
            return cache[key];
        // If the cache already held rows, getAllData does not reload, so an id absent from a
        // filled cache still yields null.
        getAllData();
        if(cache.ContainsKey(key))
            return cache[key];
	return null;
    }

    public static void ParseAllData(ref string content)
    {
        if(cache.Count == 0)
            cache = DataUtil.ReadTable<string, DataParts>(ref content, getTableName(), ref cache, "id");
    }

    public DataParts()
    {
    }

    public static List<DataParts> getAllData()
    {
        if(cache.Count == 0)
            cache = DataUtil.ReadTable<string, DataParts>(getTableName(), "id");
        return cache.Values.ToList<DataParts>();
    }

    private static void AddData(string key, DataParts value)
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
        return "DataParts".Substring(4).ToLower();
    }

    public static void ClearCache()
    {
        cache.Clear();
    }
}

}
