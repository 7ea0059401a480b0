/*
 * Holds rows of a level table with min and max bounds, cached by level in a static dictionary.
 * getData converts the level to text, looks it up, and loads the full table through getAllData
 * only when nothing has been loaded yet. ParseAllData loads the table from given text instead,
 * using "level" as the key column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace BRIRINIA
{
    public class DataUniontechlevel:BaseData
	{
		private int _level; 	//等级
		public int getLevel()
		{
			return _level;
		}
		private int _min; 	//min
		public int getMin()
		{
			return _min;
		}
		private int _max; 	//max
		public int getMax()
		{
			return _max;
		}
        private static Dictionary<string, DataUniontechlevel> cache = new Dictionary<string, DataUniontechlevel>();
        public static DataUniontechlevel getData(int level)
        {
            // **KEY**
            string key = getKey(level);

            if (cache.ContainsKey(key))
                return cache[key];

            getAllData();

            if (cache.ContainsKey(key))
                return cache[key];

            return null;
        }		
        public static void ParseAllData(ref string content)
        {
            // The empty check means data already loaded, by either path, is never replaced by a
            // second parse.
            if (cache.Count == 0)
                cache = DataUtil.ReadTable<string, DataUniontechlevel>(ref content, getTableName(), ref cache, new string[] { "level" });
        }
        public static List<DataUniontechlevel> getAllData()
        {
            if (cache.Count == 0)
                cache = DataUtil.ReadTable<string, DataUniontechlevel>(getTableName(), new string[] { "level" });
            return cache.Values.ToList();
        }
        /// <summary>
        /// Keeps the first value for a key and ignores a duplicate rather than overwriting it. This
        /// avoids the exception Dictionary.Add throws on duplicate keys.
        /// </summary>
        private static void AddData(string key, DataUniontechlevel value)
        {
            if (!cache.ContainsKey(key))
                cache.Add(key, value);
        }
        private static string getKey(int level)
        { 		//等级
            // **KEY**
            return level.ToString();
        }
        private static string getTableName()
        {
            /// **TABLE**
            return "DataUniontechlevel".Substring(4).ToLower();
        }
        public static void ClearCache()
        {
            cache.Clear();
        }
    }
}
