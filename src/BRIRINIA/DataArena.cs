/*
 * Keeps rows of a table keyed by a min and max pair with one award value each, in a static
 * dictionary filled from text or by table name and read through getData.
 */
namespace BRIRINIA {
	using System.Collections.Generic;
	using System.Linq;
	using UnityEngine;
	
	public  class DataArena : BaseData 	{
		
		// min
		private int _min;
		// max
		private int _max;
		// award
		private int _award;
		
		public DataArena() {
		}
		
		public int getMin() {
			return _min;
		}
		
		public int getMax() {
			return _max;
		}
		
		public int getAward() {
			return _award;
		}
		
		public static DataArena getData(int min, int max) 
		{
			// The pair (5, 20) becomes the key "5_20".
			var key = getKey(min, max);
			if (cache.ContainsKey(key)) {
				return cache[key];
			}
			// This loads only into an empty cache, so with rows already present an unmatched pair
			// yields null.
			getAllData();
			if (cache.ContainsKey(key)) {
				return cache[key];
			}
			return null;
		}
		
		public static void ParseAllData( ref string content) 
		{
			if (cache.Count == 0) {
				cache = DataUtil.ReadTable<string, DataArena>(ref content, getTableName(), ref cache, "min", "max");
			}
		}
		
		public static  List<DataArena> getAllData() 
		{
			if (cache.Count == 0) {
				cache = DataUtil.ReadTable<string, DataArena>(getTableName(), "min", "max");
			}
			return cache.Values.ToList();
		}
		
		private static void AddData(string key, DataArena value) 
		{
			if (!cache.ContainsKey(key)) {
				cache.Add(key, value);
			}
		}
		
		private static string getKey(int min, int max) 
		{
			return min + "_" + max;
		}
		
		private static string getTableName() 
		{
			// Gives the table name "arena".
			return "DataArena".Substring(4).ToLower();
		}
		
		public static void ClearCache() 
		{
			cache.Clear();
		}
		
		/// <summary>
		/// This is static, so every caller shares one set of rows; ReadTable's result replaces it
		/// when loading.
		/// </summary>
		private static Dictionary<string, DataArena> cache = new Dictionary<string, DataArena>();
	}
}
