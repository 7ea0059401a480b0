/*
 * Holds rows of a lookup table keyed by its type column and keeps every loaded row in a static
 * dictionary shared by all callers. getData turns the integer into a string key and, on a miss,
 * calls getAllData, which reads the whole table only while the cache is empty. ParseAllData fills
 * the same cache from supplied text instead. ClearCache empties the cache so the next call reloads
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace BRIRINIA
{
    public class DataUnionquesttype:BaseData
	{
		private int _type; 	//type
		public int getType()
		{
			return _type;
		}
		private int _name; 	//名字
		public int getName()
		{
			return _name;
		}
		private string _icon; 	//图标
		public string getIcon()
		{
			return _icon;
		}
		private int _des; 	//描述
		public int getDes()
		{
			return _des;
		}
		private int _max; 	//max
		public int getMax()
		{
			return _max;
		}
        private static Dictionary<string, DataUnionquesttype> cache = new Dictionary<string, DataUnionquesttype>();
        /// <summary>
        /// Returns null when the key is still absent after one load attempt. A non-empty cache is
        /// never reread, so a missing row stays missing until ClearCache.
        /// </summary>
        public static DataUnionquesttype getData(int type)
        {
            // **KEY**
            string key = getKey(type);

            if (cache.ContainsKey(key))
                return cache[key];

            getAllData();

            if (cache.ContainsKey(key))
                return cache[key];

            return null;
        }		
        public static void ParseAllData(ref string content)
        {
            if (cache.Count == 0)
                cache = DataUtil.ReadTable<string, DataUnionquesttype>(ref content, getTableName(), ref cache, new string[] { "type" });
        }
        public static List<DataUnionquesttype> getAllData()
        {
            if (cache.Count == 0)
                cache = DataUtil.ReadTable<string, DataUnionquesttype>(getTableName(), new string[] { "type" });
            return cache.Values.ToList();
        }
        private static void AddData(string key, DataUnionquesttype value)
        {
            if (!cache.ContainsKey(key))
                cache.Add(key, value);
        }
        private static string getKey(int type)
        { 		//type
            // **KEY**
            return type.ToString();
        }
        private static string getTableName()
        {
            /// **TABLE**
            return "DataUnionquesttype".Substring(4).ToLower();
        }
        public static void ClearCache()
        {
            cache.Clear();
        }
    }
}
