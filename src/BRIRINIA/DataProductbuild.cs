/*
 * Holds rows of the productbuild table in a static cache keyed by build and level; for example,
 * build 3 at level 2 becomes "3_2". getData reads the cache and, on a miss, calls getAllData,
 * which loads the whole table only while the cache is empty, so a key still missing after a load
 * returns null without another load. ParseAllData fills the same cache from given text, and
 * whichever loader runs first decides its contents until ClearCache empties it.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
    public class DataProductbuild : BaseData 
    {
		public DataProductbuild()
		{
		}
		
		private int _build;

		public int getBuild() { return _build; }


		private int _level;

		public int getLevel() { return _level; }


		private int _num;

		public int getNum() { return _num; }


		private string _speedup;

		public string getSpeedup() { return _speedup; }


		/// <summary>
		/// getMenu returns this list itself, not a copy, so edits made by a caller change the
		/// cached row.
		/// </summary>
		private List<int> _menu = new List<int>();


		public List<int> getMenu() { return _menu; }


		static Dictionary<string, DataProductbuild> cache = new Dictionary<string, DataProductbuild>(); 
		public static DataProductbuild getData(int build, int level)
		{
		    string key = getKey(build, level);
            if (cache.ContainsKey(key))
                return cache[key];
            
			getAllData();

			if (cache.ContainsKey(key))
			    return cache[key];

			return null; 
		}
		
        public static void ParseAllData(ref string content)
        {
            if (DataProductbuild.cache.Count == 0)
                DataProductbuild.cache = DataUtil.ReadTable<string, DataProductbuild>(ref content, getTableName(), ref DataProductbuild.cache, "build", "level");
        }

		public static List<DataProductbuild> getAllData() 
        { 		
			if (DataProductbuild.cache.Count == 0)
                DataProductbuild.cache = DataUtil.ReadTable<string, DataProductbuild>(getTableName(), "build", "level");
                
			var listRet = DataProductbuild.cache.Values.ToList<DataProductbuild>();
			return listRet; 
		}

        static void AddData(string key, DataProductbuild value)
        {
            if (!DataProductbuild.cache.ContainsKey(key))
                DataProductbuild.cache.Add(key, value);
        }

        static string getKey(int build, int level)
        {
		    return build + "_" + level;
        }

        static string getTableName()
        {
            // Cutting the first four characters leaves "productbuild".
            return "DataProductbuild".Substring(4).ToLower();
        }
		
        public static void ClearCache()
        {
            DataProductbuild.cache.Clear();
        }
    }
}
