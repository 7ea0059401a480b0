using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using BRIRINIA;
namespace BRIRINIA
{
    /// <summary>
	/// 城内区块
	/// </summary>
	public class DataBuildfirst:BaseData
	{
		private int _id;
		/// <summary>
		///ID
		/// </summary>
		public int getId()
		{
		    return _id;
		}
		/// <summary>
		/// Lowest level at which this plot can be built on.
		/// </summary>
		private int _openlevel;
		/// <summary>
		///可建造等级
		/// </summary>
		public int getOpenlevel()
		{
		    return _openlevel;
		}
		/// <summary>
		/// X and y give the plot's starting build cell.
		/// </summary>
		private int _x;
		/// <summary>
		///起始建造点
		/// </summary>
		public int getX()
		{
		    return _x;
		}
		private int _y;
		public int getY()
		{
		    return _y;
		}
		/// <summary>
		/// get single instance by id
		/// </summary>
		public static DataBuildfirst getData(int id)
		{
            // A plot id maps to the key text of its number, so plot 3 is keyed "3".
            string key = getKey(id);
            if(cache.ContainsKey(key))
            {
                return cache[key];
            }
            // Reloads only if the cache is empty; an id missing from a loaded table returns null.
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
            // Parses the given content only when nothing is cached yet; later content is ignored
            // until ClearCache.
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<string, DataBuildfirst>(ref content, DataBuildfirst.getTableName(), ref cache, new string[]{"id"} );
            }    
        }

        /// <summary>
        /// get all data and cache 
        /// </summary>
        public static  List<DataBuildfirst> getAllData()
        {
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<string, DataBuildfirst>(DataBuildfirst.getTableName(), new string[]{"id"} );
            }    
            // A fresh list on each call, built from the cached rows.
            return cache.Values.ToList();
        }
        
        /// <summary>
        /// add to cache
        /// </summary>
        private static void AddData(string key, DataBuildfirst value)
        {
            if (!cache.ContainsKey(key))
            {
                cache.Add( key, value );
            }
        }

        /// <summary>
        /// get data by key(id)
        /// </summary>
        private static string getKey(int id)
        {
            return "" + id;
        }
        
        /// <summary>
        /// get table name
        /// </summary>
        private static string getTableName()
        {
            // Yields the table name "buildfirst".
            return("DataBuildfirst".Substring(4)).ToLower();
        }
        
        /// <summary>
        /// clear memory cache 
        /// </summary>
        public static void ClearCache()
        {
            cache.Clear();
        }
        
        /// <summary>
        /// One cache for the whole process, replaced outright by each load.
        /// </summary>
        private static Dictionary<string, DataBuildfirst> cache = new Dictionary<string, DataBuildfirst>();
	}
}
