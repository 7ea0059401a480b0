using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
    public class DataEquipgrow : BaseData
    {

        private int _level;
        private int _cost;
        private int _sumcost;
        private int _sell;
        /// <summary>
        /// Shared by all callers and reused until ClearCache runs. Keys are level.ToString(), so
        /// level 12 is stored under "12".
        /// </summary>
        private static Dictionary<string, DataEquipgrow> cache = new Dictionary<string, DataEquipgrow>();

        public DataEquipgrow()
        {
        }

        public int getLevel()
        {
            return this._level;
        }
        public int getCost()
        {
            return this._cost;
        }
        public int getSumcost()
        {
            return this._sumcost;
        }
        public int getSell()
        {
            return this._sell;
        }


        public static DataEquipgrow getData( int level)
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
                cache = DataUtil.ReadTable<string, DataEquipgrow>(ref content, getTableName(), ref cache, new string[] { "level" });
            }
        }

        public static List<DataEquipgrow> getAllData()
        {
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<string, DataEquipgrow>(getTableName(), new string[] { "level" });
            }
            // ToList copies the values into a new list on each call, so adding or removing items
            // does not touch the cache, though the objects themselves are shared. The order
            // follows the dictionary, not the level.
            return cache.Values.ToList<DataEquipgrow>();
        }

        private static void AddData(string key, DataEquipgrow value)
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
            return "DataEquipgrow".Substring(4).ToLower();
        }

        public static void ClearCache()
        {
            cache.Clear();
        }
    }
}
