/*
 * Holds one row of the godpalace table, keyed by god and level together, with a static cache
 * filled whole on first use from a table read or from content passed to ParseAllData; lookups that
 * still miss after loading return null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using XLua;

namespace BRIRINIA
{
    public  class DataGodpalace : BaseData
	{
		private int _god; 
		private int _level; 
		private int _talent; 
		private int _skill1; 
		private int _skill2; 
		private int _skill3; 
		public int getGod()
		{
			return _god;
		}
		public int getLevel()
		{
			return _level;
		}
		public int getTalent()
		{
			return _talent;
		}
		public int getSkill1()
		{
			return _skill1;
		}
		public int getSkill2()
		{
			return _skill2;
		}
		public int getSkill3()
		{
			return _skill3;
		}
		private static Dictionary<string, DataGodpalace> cache = new Dictionary<string, DataGodpalace>();
		public static DataGodpalace getData(int god, int level)
		{
			string key = getKey(god, level);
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
				cache = DataUtil.ReadTable<string, DataGodpalace>(ref content, getTableName(), ref cache, "god", "level");
			}
		}
		public static List<DataGodpalace> getAllData()
		{
			if(cache.Count == 0)
			{
				// An empty cache marks "not loaded", so a table that reads as empty is read again
				// on every call.
				cache = DataUtil.ReadTable<string, DataGodpalace>(getTableName(), "god", "level");
			}
			return cache.Values.ToList();
		}
		private static void AddData(string key, DataGodpalace value)
		{
			if(!cache.ContainsKey(key))
			{
				cache.Add(key, value);
			}
		}
		/// <summary>
		/// Joins both parts with an underscore, e.g. god 3 and level 2 give "3_2", so one cache
		/// holds every level of every god.
		/// </summary>
		private static string getKey(int god, int level)
		{
			return String.Format("{0}_{1}", god, level);
		}
		private static string getTableName()
		{
			// Drops the "Data" prefix and lowercases, so "DataGodpalace" becomes "godpalace".
			return nameof(DataGodpalace).Substring(4).ToLower();
		}
		public static void ClearCache()
		{
			cache.Clear();
		}
	}
}
