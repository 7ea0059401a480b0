/*
 * Holds one row of the "hurt" table, keyed by level, with an int limit and a float change. Rows
 * are cached in a static dictionary that is loaded once while empty, read by getData, and emptied
 * by ClearCache.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
	public class DataHurt : BaseData
	{
        private int _level; 
		private int _limit; 
		private float _change; 
		
		public DataHurt () 
		{
			
		}

		public int getLevel () 
		{ 
			return this._level;
		} 

		public int getLimit () 
		{ 
			return this._limit;
		} 

		public float getChange () 
		{ 
			return this._change;
		} 

		
		private static Dictionary<String,DataHurt> cache = new Dictionary<string, DataHurt>();
		public static DataHurt getData(int level)
		{
			// E.g. level 3 is looked up under "3"; if the cache already has rows but lacks it,
			// null is returned without reloading.
			string key = getKey(level);
			if (cache.ContainsKey(key)) {
				return cache[key];
			} 

			DataHurt.getAllData();
			if (cache.ContainsKey(key)) {
				return cache[key];
			} 

			return null;
		}

		public static void ParseAllData (ref string content) {
			if (cache.Count == 0) {
				cache = DataUtil.ReadTable<string, DataHurt>(ref content, DataHurt.getTableName (), ref cache ,new string[]{ "level" });
			} 
		}

		// use linq
		public static List<DataHurt> getAllData()
		{
			if (cache.Count == 0) {
				cache = DataUtil.ReadTable<string, DataHurt>(DataHurt.getTableName (), new string[]{ "level" });
			}

			return cache.Values.ToList();
		}

		/// <summary>
		/// Ignores a key already present.
		/// </summary>
		private static void AddData(string key, DataHurt value) {
			if (!cache.ContainsKey(key)) {
				cache.Add(key, value);
			}
		}

		private static string getKey (int level) {
			return level.ToString ();
		}

		private static string getTableName()
		{
			// Yields "hurt".
			return "DataHurt".Substring(4).ToLower();
		}

		public static void ClearCache () {
			cache.Clear ();
		}
	}
}
