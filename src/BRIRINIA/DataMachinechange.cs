/*
 * Holds one row of the machinechange table and caches all loaded rows in a static dictionary keyed
 * by the level column as a string. getData loads the whole table on its first miss and returns
 * null for a level it lacks. ParseAllData loads from text already in hand instead. Both loaders
 * act only while the cache is empty, so ClearCache must come before a reload.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
    public class DataMachinechange : BaseData
    {
        public int getLevel()
        {
            return _level;
        }

        private int _level;

        public int getMin()
        {
            return _min;
        }

        private int _min;

        public int getMax()
        {
            return _max;
        }

        private int _max;

        public int getHole()
        {
            return _hole;
        }

        private int _hole;

        public int getType()
        {
            return _type;
        }

        private int _type;

        public int getNum()
        {
            return _num;
        }

        private int _num;

        public int getSkilllevel()
        {
            return _skilllevel;
        }

        private int _skilllevel;

        /// <summary>
        /// Returns the cached list itself, not a copy. The constructor starts it empty rather than
        /// null.
        /// </summary>
        public List<int> getSkill()
        {
            return _skill;
        }

        private List<int> _skill;

        static Dictionary<string, DataMachinechange> cache = new Dictionary<string, DataMachinechange>();

        public DataMachinechange()
        {
            _skill = new List<int>();
        }

        /// <summary>
        /// Rows are keyed by level, so getData(3) looks for the key "3". The level column plays the
        /// part that id plays in DataMachine.
        /// </summary>
        public static DataMachinechange getData(int level)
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
                cache = DataUtil.ReadTable<string, DataMachinechange>(ref content, DataMachinechange.getTableName(), ref cache, "level");
            }
        }

        public static List<DataMachinechange> getAllData()
        {
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<string, DataMachinechange>(getTableName(), "level");
            }

            return cache.Values.ToList<DataMachinechange>();
        }

        private static void AddData(string key, DataMachinechange value)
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
        /// "DataMachinechange" without its first four letters, lowercased, gives "machinechange".
        /// </summary>
        private static string getTableName()
        {
            return typeof(DataMachinechange).Name.Substring(4).ToLower();
        }

        public static void ClearCache()
        {
            cache.Clear();
        }
    }
}
