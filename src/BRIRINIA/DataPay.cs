/*
 * Holds rows of the "pay" table as DataPay objects, cached in a static dictionary keyed by the id
 * as text, for example "6" for id 6. Loading happens lazily on the first getData or getAllData
 * call, or eagerly through ParseAllData with supplied text, and only while the cache is empty.
 */
using System.Collections.Generic;
using System;
using System.Linq;

namespace BRIRINIA
{
public class DataPay : BaseData
{
    protected int _id;
    protected int _rmb;
    protected int _name;
    protected int _type;
    protected int _drop;
    protected int _get;
    protected int _send;
    protected int _dukexp;

    public int getId() {return _id;}
    public int getRmb() {return _rmb;}
    public int getName() {return _name;}
    public int getType() {return _type;}
    public int getDrop() {return _drop;}
    public int getGet() {return _get;}
    public int getSend() {return _send;}
    public int getDukexp() {return _dukexp;}

    private static Dictionary<string, DataPay> cache = new Dictionary<string, DataPay>();

    public static DataPay getData(int id)
    {
        string key = getKey(id);
        if(cache.ContainsKey(key))
            return cache[key];
        getAllData();
        if(cache.ContainsKey(key))
            return cache[key];
	return null;
    }

    /// <summary>
    /// The content string goes by ref to ReadTable together with the current cache, and the
    /// returned dictionary replaces the field; when the cache is not empty this call does nothing.
    /// </summary>
    public static void ParseAllData(ref string content)
    {
        if(cache.Count == 0)
            cache = DataUtil.ReadTable<string, DataPay>(ref content, getTableName(), ref cache, "id");
    }

    public DataPay()
    {
    }

    public static List<DataPay> getAllData()
    {
        if(cache.Count == 0)
            cache = DataUtil.ReadTable<string, DataPay>(getTableName(), "id");
        return cache.Values.ToList<DataPay>();
    }

    private static void AddData(string key, DataPay value)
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
        // "DataPay" minus its first four characters gives "Pay", which is lowercased to "pay".
        return "DataPay".Substring(4).ToLower();
    }

    public static void ClearCache()
    {
        cache.Clear();
    }
}

}
