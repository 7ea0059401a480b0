/*
 * Describes one row of the "timereward" table, with five int columns read through getters. All
 * rows sit in a static cache keyed by the id string. getData falls back to getAllData, which reads
 * the table only when the cache is empty. ParseAllData can fill the cache from supplied content
 * instead. ClearCache resets the cache for a fresh load.
 */
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
	public class DataTimereward : BaseData
	{
		private int _id;
		private int _time;
		private int _type;
		private int _reward;
		private int _num;
		
		public DataTimereward ()
		{
		}

		public int getId ()
		{
			return _id;
		}
		
		public int getTime ()
		{
			return _time;
		}
		
		public int getType ()
		{
			return _type;
		}
		
		public int getReward ()
		{
			return _reward;
		}
		
		public int getNum ()
		{
			return _num;
		}
		
		public static DataTimereward getData(int id)
		{
			string key = getKey(id);
			if (cache.ContainsKey(key)) return cache[key];
			getAllData();
			if (cache.ContainsKey(key)) return cache[key];
			return null;
		}
		
		public static void ParseAllData(ref string content)
		{
			if (cache.Count == 0) cache = DataUtil.ReadTable<string, DataTimereward>(ref content, getTableName(), ref cache, new string[]{"id"});
		}

		public static List<DataTimereward> getAllData()
		{
			// ToList builds a new list on each call, so adding or removing items does not alter
			// the cache. The row objects themselves are shared with the cache.
			if (cache.Count == 0) cache = DataUtil.ReadTable<string, DataTimereward>(getTableName(), new string[]{"id"});
			return cache.Values.ToList();
		}
		
		private static Dictionary<string, DataTimereward> cache = new Dictionary<string, DataTimereward>();

		private static void AddData(string key, DataTimereward value)
		{
			// When a key is already present, the first value stays and the later one is skipped
			// instead of throwing.
			if (!cache.ContainsKey(key)) cache.Add(key, value);
		}
		
		private static string getKey(int id)
		{
			return id.ToString();
		}

		private static string getTableName()
		{
			// Gives "timereward".
			return "DataTimereward".Substring(4).ToLower();
		}

		public static void ClearCache()
		{
			cache.Clear();
		}
}
}
