using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using BRIRINIA;
namespace BRIRINIA
{
    /// <summary>
	/// 资源表
	/// </summary>
	public class DataBundle:BaseData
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
		/// Resource path, name and bundle name are stored as read; an empty value is passed through
		/// unchanged.
		/// </summary>
		private string _path;
		/// <summary>
		///资源指针
		/// </summary>
		public string getPath()
		{
		    return _path;
		}
		private string _name;
		/// <summary>
		///资源名称
		/// </summary>
		public string getName()
		{
		    return _name;
		}
		private string _bundlename;
		/// <summary>
		///AB名称
		/// </summary>
		public string getBundlename()
		{
		    return _bundlename;
		}
		/// <summary>
		/// get single instance by id
		/// </summary>
		public static DataBundle getData(int id)
		{
            // Asset ids are keyed by their decimal text, so id 100 is "100".
            string key = getKey(id);
            if(cache.ContainsKey(key))
            {
                return cache[key];
            }
            // Loads the table only when nothing is cached; an unknown id afterwards returns null.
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
            // Skipped when rows are already cached, so new content needs ClearCache first.
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<string, DataBundle>(ref content, DataBundle.getTableName(), ref cache, new string[]{"id"} );
            }    
        }

        /// <summary>
        /// get all data and cache 
        /// </summary>
        public static  List<DataBundle> getAllData()
        {
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<string, DataBundle>(DataBundle.getTableName(), new string[]{"id"} );
            }    
            // Returns a copy of the cached values, in dictionary order.
            return cache.Values.ToList();
        }
        
        /// <summary>
        /// add to cache
        /// </summary>
        private static void AddData(string key, DataBundle value)
        {
            // Keeps the first row for a key and ignores duplicates.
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
            // Yields the table name "bundle".
            return("DataBundle".Substring(4)).ToLower();
        }
        
        /// <summary>
        /// clear memory cache 
        /// </summary>
        public static void ClearCache()
        {
            cache.Clear();
        }
        
        private static Dictionary<string, DataBundle> cache = new Dictionary<string, DataBundle>();
	}
}
