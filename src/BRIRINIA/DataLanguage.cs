/*
 * Caches rows of the "language" table, each an id with a language string, in a static dictionary
 * keyed by the id as a string. getData loads the whole table on the first lookup that finds the
 * cache empty, and ParseAllData can fill it from supplied text instead. Neither loads again until
 * ClearCache empties the cache.
 */
using System.Collections.Generic;
using System.Linq;
using BRIRINIA;

namespace BRIRINIA
{
	public class DataLanguage : BaseData
	{
        
        //构造函数
        public DataLanguage()
        {
        }
        
        //id
        private		int		_id	;
        //语言
        private		string		_language	;
        
        //id
        public		int		getId() 
        {
            return _id;
        }
        
        //语言
        public		string		getLanguage() 
        {
            return _language;
        }
        
        public static DataLanguage getData(int id)
        {
            // Keys are decimal strings, so id 7 is looked up as "7".
            var key = getKey(id);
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
                cache = DataUtil.ReadTable<string, DataLanguage>
			        (ref content, getTableName(), ref cache,
			            "id");
            }
        }

        public static List<DataLanguage> getAllData()
        {
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<string, DataLanguage>
			        (getTableName(), "id");
            }
            return cache.Values.ToList();
        }
        
        /// <summary>
        /// Keeps the first value stored for a key; a duplicate key is skipped rather than throwing
        /// as Dictionary.Add would.
        /// </summary>
        private static void AddData(string key, DataLanguage value)
        {
            if (!cache.ContainsKey(key))
            {
                cache.Add(key, value);
            }
        }

        private static Dictionary<string, DataLanguage> cache = new Dictionary<string, DataLanguage>();

        private static string getKey(int id)
        {
            return id.ToString();
        }

        private static string getTableName()
        {
            return "DataLanguage".Substring(4).ToLower();
        }

        public static void ClearCache()
        {
            // After clearing, the next getData, getAllData or ParseAllData call refills the cache.
            cache.Clear();
        }
	}
}
