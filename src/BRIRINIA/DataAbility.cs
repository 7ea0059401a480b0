using System;
using System.Collections.Generic;
using System.Linq;
namespace BRIRINIA
{
/// <summary>
/// One row of the ability table, keyed by id: an attribute type (a DataAttribute id) and the amount added to it.
/// </summary>
public class DataAbility : BaseData
{
    public DataAbility()
    {
    }
    
    
    //Ability ID
    private int _id;
    public int getId()
    {
        return _id;
    }
    
    
    //Attribute type
    private int _type;
    public int getType()
    {
        return _type;
    }
    
    
    //Amount added
    private int _num;
    public int getNum()
    {
        return _num;
    }
    
    
    //////////////////////////////////////////////
    
    private static Dictionary<string, DataAbility> cache = new Dictionary<string, DataAbility>();
    
    /// <summary>
    /// A missing id returns null.
    /// </summary>
    public static DataAbility getData(int id)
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
    
    public static void ParseAllData(ref string content)
    {
        if(cache.Count == 0)
        {
            cache = DataUtil.ReadTable<string,DataAbility>(ref content, getTableName(), ref cache,new string[]{ "id" });
        }
    }
    
    public static List<DataAbility> getAllData()
    {
        if(cache.Count == 0)
        {
            cache = DataUtil.ReadTable<string,DataAbility>(getTableName(), new string[]{ "id" });
        }
        return cache.Values.ToList();
    }
    
    private static void AddData(string key, DataAbility value)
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
        // "DataAbility" becomes "ability".
        return "DataAbility".Substring(4).ToLower();
    }

    public static void ClearCache()
    {
        cache.Clear();
    }
}

}
