/*
 * Represents one row of the "unioflag" table, with an id, an icon string and a type. Rows are
 * cached statically by id string. getData loads the table through getAllData on a cache miss, and
 * only if nothing is cached yet. ParseAllData and ClearCache control when the cache is filled or
 * emptied.
 */
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
	public class DataUnioflag : BaseData
	{
		private int _id;
		private string _icon;
		private int _type;
		
		public DataUnioflag ()
		{
		}

		public int getId ()
		{
			return _id;
		}
		
		public string getIcon ()
		{
			return _icon;
		}
		
		public int getType ()
		{
			return _type;
		}
		
		public static DataUnioflag getData(int id)
		{
			string key = getKey(id);
			if (cache.ContainsKey(key)) return cache[key];
			getAllData();
			if (cache.ContainsKey(key)) return cache[key];
			return null;
		}
		
		public static void ParseAllData(ref string content)
		{
			// The cache is replaced only while it is empty, so a second parse without ClearCache
			// leaves the earlier rows in place.
			if (cache.Count == 0) cache = DataUtil.ReadTable<string, DataUnioflag>(ref content, getTableName(), ref cache, new string[]{"id"});
		}

		public static List<DataUnioflag> getAllData()
		{
			if (cache.Count == 0) cache = DataUtil.ReadTable<string, DataUnioflag>(getTableName(), new string[]{"id"});
			return cache.Values.ToList();
		}
		
		private static Dictionary<string, DataUnioflag> cache = new Dictionary<string, DataUnioflag>();

		private static void AddData(string key, DataUnioflag value)
		{
			if (!cache.ContainsKey(key)) cache.Add(key, value);
		}
		
		private static string getKey(int id)
		{
			// For example, id 42 becomes "42". The loaders key rows by the "id" column, so a
			// different format here would make every lookup miss.
			return id.ToString();
		}

		private static string getTableName()
		{
			// Gives "unioflag".
			return "DataUnioflag".Substring(4).ToLower();
		}

		public static void ClearCache()
		{
			cache.Clear();
		}
}
}
