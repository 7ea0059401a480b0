/*
 * Represents one line of a conversation, with its group, speaker avatar, placement values, speaker
 * name and text. All rows of the "dialog" table are kept in a static dictionary keyed by the id
 * string. getData looks an id up and, on a miss, triggers the whole-table load in getAllData
 * before trying once more. An id that is still absent yields null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace BRIRINIA
{
public class DataDialog : BaseData
{
    public DataDialog()
    {
    }
    
    
    //ID
    private int _id;
    public int getId()
    {
        return _id;
    }
    
    
    //Conversation group
    private int _group;
    public int getGroup()
    {
        return _group;
    }
    
    
    //type
    private int _type;
    public int getType()
    {
        return _type;
    }
    
    
    //head
    private string _avatar;
    public string getAvatar()
    {
        return _avatar;
    }
    
    
    //size
    private float _size;
    public float getSize()
    {
        return _size;
    }
    
    
    //high
    private float _high;
    public float getHigh()
    {
        return _high;
    }
    
    
    //Horizontal
    private float _horizon;
    public float getHorizon()
    {
        return _horizon;
    }
    
    
    //angle
    private float _angle;
    public float getAngle()
    {
        return _angle;
    }
    
    
    //Positioning
    private int _side;
    public int getSide()
    {
        return _side;
    }
    
    
    //name
    private string _name;
    public string getName()
    {
        return _name;
    }
    
    
    //Dialog
    private string _dialog;
    public string getDialog()
    {
        return _dialog;
    }
    
    
    //////////////////////////////////////////////
    
    private static Dictionary<string, DataDialog> cache = new Dictionary<string, DataDialog>();
    
    /// <summary>
    /// Lookup is by row id, not by conversation group, so collecting the lines of one group means
    /// filtering the result of getAllData.
    /// </summary>
    public static DataDialog getData(int id)
    {
        string key = getKey(id);
        if(cache.ContainsKey(key))
        {
            return cache[key];
        }
        // This call is made only to fill the cache, and the list it returns is discarded.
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
            // The key column named here is "id", the same value that getKey turns into the
            // dictionary key.
            cache = DataUtil.ReadTable<string,DataDialog>(ref content, getTableName(), ref cache,new string[]{ "id" });
        }
    }
    
    public static List<DataDialog> getAllData()
    {
        if(cache.Count == 0)
        {
            cache = DataUtil.ReadTable<string,DataDialog>(getTableName(), new string[]{ "id" });
        }
        return cache.Values.ToList();
    }
    
    private static void AddData(string key, DataDialog value)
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
        // "DataDialog".Substring(4) is "Dialog", so the table read is "dialog".
        return "DataDialog".Substring(4).ToLower();
    }

    public static void ClearCache()
    {
        // After clearing, the next getData or getAllData reads the table again, and ParseAllData
        // can also refill it.
        cache.Clear();
    }
}

}
