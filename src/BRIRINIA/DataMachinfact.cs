/*
 * Holds rows of the machinfact table, each pairing a level with a machine number, in a static
 * cache keyed by level as a string. getData loads the whole table once on a miss and returns null
 * if the level is still absent. The loaders run only while the cache is empty, and ClearCache
 * resets it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
    public class DataMachinfact : BaseData
    {
        public int getLevel()
        {
            return _level;
        }

        private int _level;

        public int getMachine()
        {
            return _machine;
        }

        private int _machine;

        static Dictionary<string, DataMachinfact> cache = new Dictionary<string, DataMachinfact>();

        public DataMachinfact()
        {
        }

        /// <summary>
        /// Looks up by level, so level 2 is found under the key "2". The table is read again only
        /// if the cache is empty at the time of the call.
        /// </summary>
        public static DataMachinfact getData(int level)
        {
            string key = getKey(level);

            if (cache.ContainsKey(key) == true)
            {
                return cache[key];
            }

            getAllData();

            if (cache.ContainsKey(key) == true)
            {
                return cache[key];
            }

            return null;
        }

        public static void ParseAllData(ref string content)
        {
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<string, DataMachinfact>(ref content, DataMachinfact.getTableName(), ref cache, "level");
            }
        }

        public static List<DataMachinfact> getAllData()
        {
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<string, DataMachinfact>(getTableName(), "level");
            }

            return cache.Values.ToList<DataMachinfact>();
        }

        private static void AddData(string key, DataMachinfact value)
        {
            if (cache.ContainsKey(key) == false)
            {
                cache.Add(key, value);
            }
        }

        private static string getKey(int level)
        {
            return level.ToString();
        }

        /// <summary>
        /// "DataMachinfact" without its first four letters, lowercased, gives the table name
        /// "machinfact".
        /// </summary>
        private static string getTableName()
        {
            return typeof(DataMachinfact).Name.Substring(4).ToLower();
        }

        public static void ClearCache()
        {
            cache.Clear();
        }
    }
}
