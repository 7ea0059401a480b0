using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using BRIRINIA;
namespace BRIRINIA
{
	/// <summary>
	/// Per main city level building caps: each row gives the most buildings of one id allowed at
	/// one city level.
	/// </summary>
	public class DataBuildlimit:BaseData
	{
		private int _id;
		/// <summary>
		///建筑id
		/// </summary>
		public int getId()
		{
		    return _id;
		}
		private int _basiclevel;
		/// <summary>
		///主城等级
		/// </summary>
		public int getBasiclevel()
		{
		    return _basiclevel;
		}
		private int _num;
		/// <summary>
		///上限
		/// </summary>
		public int getNum()
		{
		    return _num;
		}
		/// <summary>
		/// get single instance by id
		/// </summary>
		public static DataBuildlimit getData(int id, int basiclevel)
		{
            // Exact match only: no row for this city level yields null instead of the nearest
            // lower level.
            string key = getKey(id, basiclevel);
            if(cache.ContainsKey(key))
            {
                return cache[key];
            }
            // Reads the table only if the cache is empty.
            getAllData();
            if(cache.ContainsKey(key))
            {
                return cache[key];
            }
            return null;
        }

        /// <summary>
        /// initialize all data and cache 
        /// </summary>
        public static  void ParseAllData(ref string content)
        {
            if (cache.Count == 0)
            {
                // Keyed by building id and main city level; only the first load into an empty
                // cache counts.
                cache = DataUtil.ReadTable<string, DataBuildlimit>(ref content, DataBuildlimit.getTableName(), ref cache, new string[]{"id","basiclevel"} );
            }    
        }

        /// <summary>
        /// get all data and cache 
        /// </summary>
        public static  List<DataBuildlimit> getAllData()
        {
            if (cache.Count == 0)
            {
                // Column order must match getKey, id first then basiclevel.
                cache = DataUtil.ReadTable<string, DataBuildlimit>(DataBuildlimit.getTableName(), new string[]{"id","basiclevel"} );
            }    
            return cache.Values.ToList();
        }
        
        /// <summary>
        /// add to cache
        /// </summary>
        private static void AddData(string key, DataBuildlimit value)
        {
            if (!cache.ContainsKey(key))
            {
                cache.Add( key, value );
            }
        }

        /// <summary>
        /// get data by key(id, basiclevel)
        /// </summary>
        private static string getKey(int id, int basiclevel)
        {
            // Building 7 at city level 4 is keyed "7_4".
            return "" + id + "_" + basiclevel;
        }
        
        /// <summary>
        /// get table name
        /// </summary>
        private static string getTableName()
        {
            // Yields the table name "buildlimit".
            return("DataBuildlimit".Substring(4)).ToLower();
        }
        
        /// <summary>
        /// clear memory cache 
        /// </summary>
        public static void ClearCache()
        {
            cache.Clear();
        }
        
        /// <summary>
        /// Process-wide cache shared by all lookups.
        /// </summary>
        private static Dictionary<string, DataBuildlimit> cache = new Dictionary<string, DataBuildlimit>();
	}
}
