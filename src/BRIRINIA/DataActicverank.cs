/*
 * Stores rows of a table keyed by a min and max pair, each with three award values, in one static
 * dictionary shared by all callers. The dictionary is filled from supplied text by ParseAllData or
 * loaded by table name in getAllData, and getData falls back to that load on a miss.
 */
namespace BRIRINIA {
	using System.Collections.Generic;
	using System.Linq;
	using UnityEngine;
	
	public  class DataActicverank : BaseData 	{
		
		// min
		private int _min;
		// max
		private int _max;
		// award1
		private int _award1;
		// award2
		private int _award2;
		// award3
		private int _award3;
		
		public DataActicverank() {
		}
		
		public int getMin() {
			return _min;
		}
		
		public int getMax() {
			return _max;
		}
		
		public int getAward1() {
			return _award1;
		}
		
		public int getAward2() {
			return _award2;
		}
		
		public int getAward3() {
			return _award3;
		}
		
		public static DataActicverank getData(int min, int max) 
		{
			// Two bounds become one string key, so (1, 10) looks up "1_10"; a row is found only if
			// the cache was keyed in this same form.
			var key = getKey(min, max);
			if (cache.ContainsKey(key)) {
				return cache[key];
			}
			// This loads only when the cache is empty, so if other rows are already cached a
			// missing key is not reloaded and null is returned.
			getAllData();
			if (cache.ContainsKey(key)) {
				return cache[key];
			}
			return null;
		}
		
		public static void ParseAllData( ref string content) 
		{
			if (cache.Count == 0) {
				cache = DataUtil.ReadTable<string, DataActicverank>(ref content, getTableName(), ref cache, "min", "max");
			}
		}
		
		public static  List<DataActicverank> getAllData() 
		{
			if (cache.Count == 0) {
				cache = DataUtil.ReadTable<string, DataActicverank>(getTableName(), "min", "max");
			}
			return cache.Values.ToList();
		}
		
		private static void AddData(string key, DataActicverank value) 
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
			// Drops the first four characters and lowercases the rest, giving "acticverank".
			return "DataActicverank".Substring(4).ToLower();
		}
		
		public static void ClearCache() 
		{
			cache.Clear();
		}
		
		private static Dictionary<string, DataActicverank> cache = new Dictionary<string, DataActicverank>();
	}
}
