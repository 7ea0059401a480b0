/*
 * Holds barrack table rows in a static cache that fills on first use, with each row keyed by its
 * build and level pair. getData checks the cache first; on a miss it loads the whole table once
 * through DataUtil and checks again. ParseAllData fills the cache from supplied text instead. Both
 * loaders act only while the cache is empty, so ClearCache must run before either can reload.
 */
using BRIRINIA;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
    public class DataBarrack : BaseData
    {
        private int _build;
        private int _level;
        private int _max;
        private int _soldier;
        private int _opentalent;
        private int _openso;

        public int getBuild()
        {
            return _build;
        }

        public int getLevel()
        {
            return _level;
        }

        public int getMax()
        {
            return _max;
        }

        public int getSoldier()
        {
            return _soldier;
        }

        public int getOpentalent()
        {
            return _opentalent;
        }

        public int getOpenso()
        {
            return _openso;
        }

        /// <summary>
        /// Returns null when the pair is still absent after loading. A miss while the cache already
        /// holds rows does not reload, because getAllData skips reading in that case.
        /// </summary>
        public static DataBarrack getData(int build, int level)
        {
            string key = getKey(build, level);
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

        private static Dictionary<string, DataBarrack> cache = new Dictionary<string, DataBarrack>();

        public static void ParseAllData(ref string content)
        {
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<string, DataBarrack>(ref content, getTableName(), ref cache, "build", "level" );
            }

        }

        public static List<DataBarrack> getAllData()
        {
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<string, DataBarrack>(getTableName(), "build", "level" );
            }
            return cache.Values.ToList();
        }

        private static void AddData(string key, DataBarrack value)
        {
            if (!cache.ContainsKey(key))
            {
                cache.Add(key, value);
            }
        }

        /// <summary>
        /// Builds a composite key: build 3 and level 2 give "3_2". The separator keeps pairs such
        /// as 1,12 and 11,2 apart, as "1_12" and "11_2".
        /// </summary>
        private static string getKey(int build, int level)
        {
            return build + "_" + level;
        }

        private static string getTableName()
        {
            return typeof(DataBarrack).Name.Substring(4).ToLower();
        }

        public static void ClearCache()
        {
            cache.Clear();
        }
    }
}
