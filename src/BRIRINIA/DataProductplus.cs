/*
 * Holds rows of the productplus table in a static cache keyed by the build number as a string; for
 * example, build 7 is stored under "7". getData falls back to getAllData on a miss, and that call
 * reads the table only when the cache is empty. ParseAllData and getAllData share the cache, so
 * whichever runs first fills it, and ClearCache lets the next call load again.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
    public class DataProductplus : BaseData 
    {
		public DataProductplus()
		{
		}
		
		private int _build;

		public int getBuild() { return _build; }


		private int _type;

		public int getType() { return _type; }


		private int _first;

		public int getFirst() { return _first; }


		private int _max;

		public int getMax() { return _max; }


		static Dictionary<string, DataProductplus> cache = new Dictionary<string, DataProductplus>(); 
		public static DataProductplus getData(int build)
		{
		    string key = getKey(build);
            if (cache.ContainsKey(key))
                return cache[key];
            
			getAllData();

			if (cache.ContainsKey(key))
			    return cache[key];

			return null; 
		}
		
        public static void ParseAllData(ref string content)
        {
            // This is skipped once the cache has any rows, so content passed later is not parsed.
            if (DataProductplus.cache.Count == 0)
                DataProductplus.cache = DataUtil.ReadTable<string, DataProductplus>(ref content, getTableName(), ref DataProductplus.cache, "build");
        }

		public static List<DataProductplus> getAllData() 
        { 		
			if (DataProductplus.cache.Count == 0)
                DataProductplus.cache = DataUtil.ReadTable<string, DataProductplus>(getTableName(), "build");
                
			var listRet = DataProductplus.cache.Values.ToList<DataProductplus>();
			return listRet; 
		}

        static void AddData(string key, DataProductplus value)
        {
            if (!DataProductplus.cache.ContainsKey(key))
                DataProductplus.cache.Add(key, value);
        }

        static string getKey(int build)
        {
		    return build.ToString();
        }

        static string getTableName()
        {
            // Yields "productplus" by dropping the leading four characters.
            return "DataProductplus".Substring(4).ToLower();
        }
		
        public static void ClearCache()
        {
            DataProductplus.cache.Clear();
        }
    }
}
