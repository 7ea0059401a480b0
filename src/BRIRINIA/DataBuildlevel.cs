using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using BRIRINIA;
namespace BRIRINIA
{
    /// <summary>
	/// 建筑等级
	/// </summary>
	public class DataBuildlevel:BaseData
	{
		private int _id;
		/// <summary>
		///ID
		/// </summary>
		public int getId()
		{
		    return _id;
		}
		private int _level;
		/// <summary>
		///等级
		/// </summary>
		public int getLevel()
		{
		    return _level;
		}
		/// <summary>
		/// Level the main city must reach before this building level is allowed.
		/// </summary>
		private int _needlevel;
		/// <summary>
		///需要等级
		/// </summary>
		public int getNeedlevel()
		{
		    return _needlevel;
		}
		private int _prebuild;
		/// <summary>
		///前置建筑
		/// </summary>
		public int getPrebuild()
		{
		    return _prebuild;
		}
		private int _prelevel;
		/// <summary>
		///前置建筑等级
		/// </summary>
		public int getPrelevel()
		{
		    return _prelevel;
		}
		private int _time;
		/// <summary>
		///建造时间
		/// </summary>
		public int getTime()
		{
		    return _time;
		}
		private int _need;
		/// <summary>
		///建造需求
		/// </summary>
		public int getNeed()
		{
		    return _need;
		}
		private int _remove;
		/// <summary>
		///推倒需求
		/// </summary>
		public int getRemove()
		{
		    return _remove;
		}
		private int _lordexp;
		/// <summary>
		///主城等级增加
		/// </summary>
		public int getLordexp()
		{
		    return _lordexp;
		}
		/// <summary>
		/// Build right this level takes up, while addpower is the amount it raises.
		/// </summary>
		private int _power;
		/// <summary>
		///占用建筑权
		/// </summary>
		public int getPower()
		{
		    return _power;
		}
		private int _addpower;
		/// <summary>
		///提升建筑权限
		/// </summary>
		public int getAddpower()
		{
		    return _addpower;
		}
		/// <summary>
		/// get single instance by id
		/// </summary>
		public static DataBuildlevel getData(int id, int level)
		{
            // Both parts of the key are required; building 5 at level 2 is stored as "5_2", and a
            // row for level 3 never answers a level 2 lookup.
            string key = getKey(id, level);
            if(cache.ContainsKey(key))
            {
                return cache[key];
            }
            // Fills the cache only if empty, so a missing level on a loaded table returns null.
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
            // Rows are keyed by id and level together, matching getKey; ignored if the cache
            // already holds rows.
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<string, DataBuildlevel>(ref content, DataBuildlevel.getTableName(), ref cache, new string[]{"id","level"} );
            }    
        }

        /// <summary>
        /// get all data and cache 
        /// </summary>
        public static  List<DataBuildlevel> getAllData()
        {
            if (cache.Count == 0)
            {
                // The key column list must stay in the same order as getKey's parameters.
                cache = DataUtil.ReadTable<string, DataBuildlevel>(DataBuildlevel.getTableName(), new string[]{"id","level"} );
            }    
            return cache.Values.ToList();
        }
        
        /// <summary>
        /// add to cache
        /// </summary>
        private static void AddData(string key, DataBuildlevel value)
        {
            if (!cache.ContainsKey(key))
            {
                cache.Add( key, value );
            }
        }

        /// <summary>
        /// get data by key(id, level)
        /// </summary>
        private static string getKey(int id, int level)
        {
            // The underscore keeps ids apart: 1 and 12 give "1_12", while 11 and 2 give "11_2".
            return "" + id + "_" + level;
        }
        
        /// <summary>
        /// get table name
        /// </summary>
        private static string getTableName()
        {
            // Yields the table name "buildlevel".
            return("DataBuildlevel".Substring(4)).ToLower();
        }
        
        /// <summary>
        /// clear memory cache 
        /// </summary>
        public static void ClearCache()
        {
            cache.Clear();
        }
        
        private static Dictionary<string, DataBuildlevel> cache = new Dictionary<string, DataBuildlevel>();
	}
}
