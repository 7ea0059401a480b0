/*
 * Holds one row of the skilleffect table, with two float columns, and caches all rows in a static
 * dictionary keyed by the id as a string. ParseAllData fills the cache from supplied text and
 * getAllData fills it by table name, each only while the cache is empty. getData falls back to
 * getAllData on a miss, and ClearCache forces a reload.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
    public class DataSkilleffect : BaseData
    {
        /// <summary>
        /// A cache with any entries counts as loaded, so neither load method adds rows to it later.
        /// </summary>
        static Dictionary<string, DataSkilleffect> cache = new Dictionary<string, DataSkilleffect>();
        private int _id;
        private int _target;
        private int _targetnum;
        private int _effect;
        private float _value;
        private int _buff;
        private float _grow;
        private int _levelmax;

        public DataSkilleffect()
        {
        }

        public int getId()
        {
            return _id;
        }

        public int getTarget()
        {
            return _target;
        }

        public int getTargetnum()
        {
            return _targetnum;
        }

        public int getEffect()
        {
            return _effect;
        }

        public float getValue()
        {
            return _value;
        }

        public int getBuff()
        {
            return _buff;
        }

        public float getGrow()
        {
            return _grow;
        }

        public int getLevelmax()
        {
            return _levelmax;
        }

        /// <summary>
        /// On a miss, loads the table once if the cache is empty, then checks again. It returns
        /// null if the id is still not found.
        /// </summary>
        public static DataSkilleffect getData(int id)
        {
            String key = getKey(id);
            if (cache.ContainsKey(key))
                return cache[key];
            getAllData();
            if (cache.ContainsKey(key))
                return cache[key];
            return null;
        }

        public static void ParseAllData(ref String content)
        {
            if (cache.Count == 0)
            {
                // Uses "id" as the key column. The result overwrites the static cache reference.
                cache = DataUtil.ReadTable<String, DataSkilleffect>(ref content, getTableName(), ref cache, "id");
            }
        }

        public static List<DataSkilleffect> getAllData()
        {
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<String, DataSkilleffect>(getTableName(), "id");
            }
            // Returns a fresh copy of the cached rows in dictionary order.
            return cache.Values.ToList();
        }

        static private void AddData(String key, DataSkilleffect value)
        {
            // Silently ignores a key that is already present, so the first row stored for a key
            // wins.
            if (!cache.ContainsKey(key))
            {
                cache.Add(key, value);
            }
        }

        static private String getKey(int id)
        {
            return id.ToString();
        }

        static private String getTableName()
        {
            // Gives "skilleffect": Substring(4) removes "Data", then ToLower lowercases the rest.
            return "DataSkilleffect".Substring(4).ToLower();
        }

        public static void ClearCache()
        {
            cache.Clear();
        }
    }
}
