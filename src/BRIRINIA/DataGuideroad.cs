/*
 * Holds one guideroad row of id, position and type, cached statically by the id in string form;
 * getData loads the whole table into the cache on its first miss and returns null for an id the
 * table lacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using XLua;

namespace BRIRINIA
{
    public  class DataGuideroad : BaseData
	{
		private int _id; 
		private int _x; 
		private int _y; 
		private int _type; 
		public int getId()
		{
			return _id;
		}
		public int getX()
		{
			return _x;
		}
		public int getY()
		{
			return _y;
		}
		public int getType()
		{
			return _type;
		}
		private static Dictionary<string, DataGuideroad> cache = new Dictionary<string, DataGuideroad>();
		public static DataGuideroad getData(int id)
		{
			string key = getKey(id);
			if(cache.ContainsKey(key))
			{
				return cache[key];
			}
			getAllData();
			if(cache.ContainsKey(key))
			{
				return cache[key];
			}
			return null;
		}
		public static void ParseAllData(ref string content)
		{
			if(cache.Count == 0)
			{
				cache = DataUtil.ReadTable<string, DataGuideroad>(ref content, getTableName(), ref cache, "id");
			}
		}
		public static List<DataGuideroad> getAllData()
		{
			if(cache.Count == 0)
			{
				cache = DataUtil.ReadTable<string, DataGuideroad>(getTableName(), "id");
			}
			return cache.Values.ToList();
		}
		private static void AddData(string key, DataGuideroad value)
		{
			if(!cache.ContainsKey(key))
			{
				cache.Add(key, value);
			}
		}
		private static string getKey(int id)
		{
			// Id 7 gives key "7"; getData searches the cache with this string.
			return id.ToString();
		}
		private static string getTableName()
		{
			// Yields "guideroad", the name passed to the table reader.
			return nameof(DataGuideroad).Substring(4).ToLower();
		}
		public static void ClearCache()
		{
			// Empties the shared cache, so the next getData or getAllData rereads the table.
			cache.Clear();
		}
	}
}
