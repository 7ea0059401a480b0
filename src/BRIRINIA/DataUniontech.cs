/*
 * Describes one row of a table keyed by its id column and exposes each column through a getter.
 * All rows are cached in a static dictionary keyed by the id as text. Lookups load the table
 * lazily whenever the cache is empty, and ParseAllData can fill it from supplied content before
 * any lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace BRIRINIA
{
    public class DataUniontech:BaseData
	{
		private int _id; 	//ID
		public int getId()
		{
			return _id;
		}
		private int _name; 	//名字
		public int getName()
		{
			return _name;
		}
		private string _icon; 	//图标
		public string getIcon()
		{
			return _icon;
		}
		private int _tech; 	//科技
		public int getTech()
		{
			return _tech;
		}
		private int _grade; 	//等级
		public int getGrade()
		{
			return _grade;
		}
		private int _maxlevel; 	//科技等级上限
		public int getMaxlevel()
		{
			return _maxlevel;
		}
		private int _need; 	//需求科技点
		public int getNeed()
		{
			return _need;
		}
		private int _num; 	//提升
		public int getNum()
		{
			return _num;
		}
		private int _techexp1; 	//经验
		public int getTechexp1()
		{
			return _techexp1;
		}
		private int _need2; 	//需要捐献总数
		public int getNeed2()
		{
			return _need2;
		}
		private int _techexp2; 	//经验
		public int getTechexp2()
		{
			return _techexp2;
		}
		private int _donate; 	//捐献
		public int getDonate()
		{
			return _donate;
		}
        /// <summary>
        /// Shared by every caller. It is replaced wholesale by the ReadTable result rather than
        /// merged. If the table yields no rows, the cache stays empty and each later miss reads the
        /// table again.
        /// </summary>
        private static Dictionary<string, DataUniontech> cache = new Dictionary<string, DataUniontech>();
        public static DataUniontech getData(int id)
        {
            // **KEY**
            string key = getKey(id);

            if (cache.ContainsKey(key))
                return cache[key];

            getAllData();

            if (cache.ContainsKey(key))
                return cache[key];

            return null;
        }		
        public static void ParseAllData(ref string content)
        {
            if (cache.Count == 0)
                cache = DataUtil.ReadTable<string, DataUniontech>(ref content, getTableName(), ref cache, new string[] { "id" });
        }
        public static List<DataUniontech> getAllData()
        {
            if (cache.Count == 0)
                cache = DataUtil.ReadTable<string, DataUniontech>(getTableName(), new string[] { "id" });
            // Each call builds a new list from the cached values, so callers can change the list
            // without touching the cache.
            return cache.Values.ToList();
        }
        private static void AddData(string key, DataUniontech value)
        {
            if (!cache.ContainsKey(key))
                cache.Add(key, value);
        }
        private static string getKey(int id)
        { 		//ID
            // **KEY**
            return id.ToString();
        }
        /// <summary>
        /// The name is the class name minus its first four characters, lowercased: "DataUniontech"
        /// gives "uniontech".
        /// </summary>
        private static string getTableName()
        {
            /// **TABLE**
            return "DataUniontech".Substring(4).ToLower();
        }
        public static void ClearCache()
        {
            cache.Clear();
        }
    }
}
