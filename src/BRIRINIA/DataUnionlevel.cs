/*
 * Holds one row of the "unionlevel" table with level, min, max and num values. Unlike the id-keyed
 * tables, the static cache is keyed by the level as a string. getData loads the table through
 * getAllData on a miss, but only when the cache is empty. ParseAllData fills the cache from given
 * content, and ClearCache allows a reload.
 */
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
	public class DataUnionlevel : BaseData
	{
		private int _level;
		private int _min;
		private int _max;
		private int _num;
		
		public DataUnionlevel ()
		{
		}

		public int getLevel ()
		{
			return _level;
		}
		
		public int getMin ()
		{
			return _min;
		}
		
		public int getMax ()
		{
			return _max;
		}
		
		public int getNum ()
		{
			return _num;
		}
		
		public static DataUnionlevel getData(int level)
		{
			// Level 3 becomes the key "3", matching the "level" column that both loaders key on.
			string key = getKey(level);
			if (cache.ContainsKey(key)) return cache[key];
			getAllData();
			if (cache.ContainsKey(key)) return cache[key];
			return null;
		}
		
		public static void ParseAllData(ref string content)
		{
			// "level" is the key column here, and it must stay in step with getKey and getData,
			// which take a level rather than an id.
			if (cache.Count == 0) cache = DataUtil.ReadTable<string, DataUnionlevel>(ref content, getTableName(), ref cache, new string[]{"level"});
		}

		public static List<DataUnionlevel> getAllData()
		{
			if (cache.Count == 0) cache = DataUtil.ReadTable<string, DataUnionlevel>(getTableName(), new string[]{"level"});
			return cache.Values.ToList();
		}
		
		private static Dictionary<string, DataUnionlevel> cache = new Dictionary<string, DataUnionlevel>();

		private static void AddData(string key, DataUnionlevel value)
		{
			if (!cache.ContainsKey(key)) cache.Add(key, value);
		}
		
		private static string getKey(int level)
		{
			return level.ToString();
		}

		private static string getTableName()
		{
			// Gives "unionlevel".
			return "DataUnionlevel".Substring(4).ToLower();
		}

		public static void ClearCache()
		{
			cache.Clear();
		}
}
}
