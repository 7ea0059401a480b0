/*
 * Holds one row of the god table and a static cache of all rows keyed by the god id as a string.
 * getData looks in the cache first and, on a miss, calls getAllData, which reads the whole table
 * only while the cache is empty. ParseAllData fills the cache instead from content the caller
 * already has, and ClearCache empties it so the next lookup reads again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using XLua;

namespace BRIRINIA
{
    public  class DataGod : BaseData
	{
		private int _god; 
		private int _name; 
		private int _des; 
		private int _des2; 
		private string _pic; 
		private string _pict; 
		private int _pictx; 
		private int _picty; 
		private List<int> _build = new List<int>(); 
		private List<int> _x = new List<int>(); 
		private List<int> _y = new List<int>(); 
		public int getGod()
		{
			return _god;
		}
		public int getName()
		{
			return _name;
		}
		public int getDes()
		{
			return _des;
		}
		public int getDes2()
		{
			return _des2;
		}
		public string getPic()
		{
			return _pic;
		}
		public string getPict()
		{
			return _pict;
		}
		public int getPictx()
		{
			return _pictx;
		}
		public int getPicty()
		{
			return _picty;
		}
		/// <summary>
		/// Returns the row's own list, not a copy, so changes the caller makes alter the cached
		/// row.
		/// </summary>
		public List<int> getBuild()
		{
			return _build;
		}
		public List<int> getX()
		{
			return _x;
		}
		public List<int> getY()
		{
			return _y;
		}
		private static Dictionary<string, DataGod> cache = new Dictionary<string, DataGod>();
		public static DataGod getData(int god)
		{
			string key = getKey(god);
			if(cache.ContainsKey(key))
			{
				return cache[key];
			}
			// This loads nothing when the cache already holds rows, so a key missing from a loaded
			// table returns null without rereading.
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
				cache = DataUtil.ReadTable<string, DataGod>(ref content, getTableName(), ref cache, "god");
			}
		}
		public static List<DataGod> getAllData()
		{
			if(cache.Count == 0)
			{
				cache = DataUtil.ReadTable<string, DataGod>(getTableName(), "god");
			}
			return cache.Values.ToList();
		}
		private static void AddData(string key, DataGod value)
		{
			if(!cache.ContainsKey(key))
			{
				cache.Add(key, value);
			}
		}
		private static string getKey(int god)
		{
			return god.ToString();
		}
		private static string getTableName()
		{
			return nameof(DataGod).Substring(4).ToLower();
		}
		public static void ClearCache()
		{
			cache.Clear();
		}
	}
}
