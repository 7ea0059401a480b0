/*
 * Represents entries of the value table, each with a numeric type id, a multiplier, a description
 * and a list string, all read through getters. Rows are cached by id in a static dictionary.
 * getAllData fills it from the table on first use, and ParseAllData can fill it from supplied
 * text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace BRIRINIA
{
    public class DataValue:BaseData
	{
		private int _id; 	//数值类型
		public int getId()
		{
			return _id;
		}
		private int _num; 	//倍率
		public int getNum()
		{
			return _num;
		}
		private string _des; 	//描述
		public string getDes()
		{
			return _des;
		}
		private string _list; 	//列表
		public string getList()
		{
			return _list;
		}
        private static Dictionary<string, DataValue> cache = new Dictionary<string, DataValue>();
        /// <summary>
        /// Any int is accepted: negative ids just become keys like "-1", and an id with no row
        /// returns null rather than throwing.
        /// </summary>
        public static DataValue getData(int id)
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
                cache = DataUtil.ReadTable<string, DataValue>(ref content, getTableName(), ref cache, new string[] { "id" });
        }
        public static List<DataValue> getAllData()
        {
            if (cache.Count == 0)
                cache = DataUtil.ReadTable<string, DataValue>(getTableName(), new string[] { "id" });
            return cache.Values.ToList();
        }
        private static void AddData(string key, DataValue value)
        {
            if (!cache.ContainsKey(key))
                cache.Add(key, value);
        }
        private static string getKey(int id)
        { 		//数值类型
            // **KEY**
            return id.ToString();
        }
        /// <summary>
        /// "DataValue".Substring(4) is "Value", which lowercases to "value".
        /// </summary>
        private static string getTableName()
        {
            /// **TABLE**
            return "DataValue".Substring(4).ToLower();
        }
        /// <summary>
        /// Only empties the cache; the next lookup reloads the whole table.
        /// </summary>
        public static void ClearCache()
        {
            cache.Clear();
        }
    }
}
