/*
 * Caches rows of the "lordlevel" table, keyed by the level column as a string, each with min and
 * max values, a power value and a mail value. getData answers from the cache and reads the full
 * table once when it finds the cache empty; ParseAllData fills the same cache from supplied text.
 * Rows stay cached until ClearCache is called, and a lookup for an unknown level after loading
 * returns null.
 */
using System.Collections.Generic;
using System.Linq;
using BRIRINIA;

namespace BRIRINIA
{
	public class DataLordlevel : BaseData
	{
        
        //构造函数
        public DataLordlevel()
        {
        }
        
        //id
        private		int		_level	;
        //经验
        private		int		_min	;
        //上限
        private		int		_max	;
        //战斗力
        private		int		_power	;
        //邮政系统
        private		int		_mail	;
        
        //id
        public		int		getLevel() 
        {
            return _level;
        }
        
        //经验
        public		int		getMin() 
        {
            return _min;
        }
        
        //上限
        public		int		getMax() 
        {
            return _max;
        }
        
        //战斗力
        public		int		getPower() 
        {
            return _power;
        }
        
        //邮政系统
        public		int		getMail() 
        {
            return _mail;
        }
        
        /// <summary>
        /// Levels are keyed by their decimal string, so getData(5) looks up "5", and a level absent
        /// from the table gives null.
        /// </summary>
        public static DataLordlevel getData(int level)
        {
            var key = getKey(level);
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
                // Keyed on "level" rather than "id", matching the key column getAllData uses; this
                // call runs only while the cache is empty.
                cache = DataUtil.ReadTable<string, DataLordlevel>
			        (ref content, getTableName(), ref cache,
			            "level");
            }
        }

        public static List<DataLordlevel> getAllData()
        {
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<string, DataLordlevel>
			        (getTableName(), "level");
            }
            return cache.Values.ToList();
        }
        
        private static void AddData(string key, DataLordlevel value)
        {
            if (!cache.ContainsKey(key))
            {
                cache.Add(key, value);
            }
        }

        private static Dictionary<string, DataLordlevel> cache = new Dictionary<string, DataLordlevel>();

        private static string getKey(int level)
        {
            return level.ToString();
        }

        private static string getTableName()
        {
            // "DataLordlevel" minus its first four characters, lowercased, is "lordlevel".
            return "DataLordlevel".Substring(4).ToLower();
        }

        public static void ClearCache()
        {
            cache.Clear();
        }
	}
}
