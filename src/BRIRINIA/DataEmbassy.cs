/*
 * Holds DataEmbassy rows keyed by level in a static, string-keyed dictionary. The dictionary is
 * filled lazily from the table named by getTableName, or filled early from supplied text by
 * ParseAllData. Lookups go through getData, which loads the whole table on a first miss.
 * ClearCache empties the dictionary so that the next lookup or parse fills it again.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
    public class DataEmbassy : BaseData
    {

        private int _level;
        private int _buff1;
        private int _buff2;
        private static Dictionary<string, DataEmbassy> cache = new Dictionary<string, DataEmbassy>();

        public DataEmbassy()
        {
        }

        public int getLevel()
        {
            return this._level;
        }
        public int getBuff1()
        {
            return this._buff1;
        }
        public int getBuff2()
        {
            return this._buff2;
        }


        /// <summary>
        /// A miss triggers a load only while the cache is still empty. If rows are already cached
        /// and the level is absent, getData returns null without reloading.
        /// </summary>
        public static DataEmbassy getData( int level)
        {
            string key = getKey(level);
            if (cache.ContainsKey(key))
            {
                return cache[key];
            }
            getAllData();
            if (cache.ContainsKey(key))
            {
                return cache[key];
            }
            return null;
        }

        public static void ParseAllData(ref string content)
        {
            if (cache.Count == 0)
            {
                // Content is read only while the cache is empty, so later calls are ignored until
                // ClearCache runs.
                cache = DataUtil.ReadTable<string, DataEmbassy>(ref content, getTableName(), ref cache, new string[] { "level" });
            }
        }

        public static List<DataEmbassy> getAllData()
        {
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<string, DataEmbassy>(getTableName(), new string[] { "level" });
            }
            return cache.Values.ToList<DataEmbassy>();
        }

        private static void AddData(string key, DataEmbassy value)
        {
            if (!cache.ContainsKey(key))
            {
                cache.Add(key, value);
            }
        }

        private static string getKey(int level)
        {
            return level.ToString();
        }

        private static string getTableName()
        {
            // Substring(4) drops the first four characters of "DataEmbassy", and ToLower then
            // gives the table name "embassy".
            return "DataEmbassy".Substring(4).ToLower();
        }

        public static void ClearCache()
        {
            cache.Clear();
        }
    }
}
