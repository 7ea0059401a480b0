/*
 * Holds one row of the "time" table behind a static cache keyed by the id as a string. The cache
 * is filled once, either from a table read by getAllData or from content passed to ParseAllData.
 * getData reads from the cache, and ClearCache forces the next call to load again.
 */
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
	public class DataTime : BaseData
	{
		private int _id;
		private int _type;
		private string _time;
		
		public DataTime ()
		{
		}

		public int getId ()
		{
			return _id;
		}
		
		public int getType ()
		{
			return _type;
		}
		
		public string getTime ()
		{
			return _time;
		}
		
		public static DataTime getData(int id)
		{
			string key = getKey(id);
			if (cache.ContainsKey(key)) return cache[key];
			getAllData();
			if (cache.ContainsKey(key)) return cache[key];
			return null;
		}
		
		public static void ParseAllData(ref string content)
		{
			// The call is ignored while the cache has rows, so new content takes effect only on
			// first load or after ClearCache.
			if (cache.Count == 0) cache = DataUtil.ReadTable<string, DataTime>(ref content, getTableName(), ref cache, new string[]{"id"});
		}

		public static List<DataTime> getAllData()
		{
			if (cache.Count == 0) cache = DataUtil.ReadTable<string, DataTime>(getTableName(), new string[]{"id"});
			return cache.Values.ToList();
		}
		
		private static Dictionary<string, DataTime> cache = new Dictionary<string, DataTime>();

		private static void AddData(string key, DataTime value)
		{
			if (!cache.ContainsKey(key)) cache.Add(key, value);
		}
		
		private static string getKey(int id)
		{
			return id.ToString();
		}

		private static string getTableName()
		{
			// Gives "time", the class name without its first four characters, lowercased.
			return "DataTime".Substring(4).ToLower();
		}

		public static void ClearCache()
		{
			cache.Clear();
		}
}
}
