/*
 * Describes one spyrange table row keyed by id, with type, min, max and text integers, and caches
 * all rows statically under the id's string form. Lookups try the cache first and fall back to a
 * full table load through getAllData, which runs only while the cache is empty.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using XLua;
using BRIRINIA;
namespace BRIRINIA
{
	public class DataSpyrange:BaseData
	{
		private int _id;
		private int _type;
		private int _min;
		private int _max;
		private int _text;
		[XLua.BlackList]
		[LuaCallCSharp]
		public DataSpyrange()
		{
		}
		public int getId()
		{
			return _id;
		}
		public int getType()
		{
			return _type;
		}
		public int getMin()
		{
			return _min;
		}
		public int getMax()
		{
			return _max;
		}
		public int getText()
		{
			return _text;
		}
		/// <summary>
		/// 获取DataSpyrange数据
		/// </summary>
		/// <param name="id">id</param>
		[LuaCallCSharp]
		public static DataSpyrange getData(int id)
		{
			string key = getKey(id);
			if (cache.ContainsKey(key))
			{
				return cache[key];
			}
			getAllData();
			if (cache.ContainsKey(key))
			{
				return cache[key];
			}
			// Reached when the id is absent even after the load attempt, including when the cache
			// already held other rows; callers must handle null.
			return null;
		}

		/// <summary>
		/// 解析所有数据
		/// 注意:需要传入主键的名称
		/// </summary>
		public static void ParseAllData(ref string content)
		{
			if(cache.Count==0)
			{
				// Skipped when the cache has rows, so text passed after a load is ignored until
				// ClearCache runs.
				cache = DataUtil.ReadTable<string, DataSpyrange>(ref content, getTableName(),ref cache, new string[]{"id"});
			}
		}
		/// <summary>
		/// 获取所有DataSpyrange的数据
		/// </summary>
		[LuaCallCSharp]
		public static List<DataSpyrange> getAllData()
		{
			if(cache.Count==0)
			{
				cache = DataUtil.ReadTable<string, DataSpyrange>(getTableName(), new string[]{"id"});
			}
			return cache.Values.ToList();
		}
		/// <summary>
		/// 增加数据
		/// </summary>
		private static void AddData(string key, DataSpyrange value)
		{
			if (!cache.ContainsKey(key))
			{
				cache.Add(key, value);
			}
		}
		/// <summary>
		/// 计算主键
		/// </summary>
		/// <param name="id">id</param>
		private static string getKey(int id)
		{
			return id.ToString();
		}
		[BlackList]
		private static string getTableName()
		{
			// DataSpyrange minus its first four characters, lowercased, gives spyrange.
			return typeof(DataSpyrange).Name.Substring(4).ToLower();
		}
		/// <summary>
		/// 清除缓存数据
		/// </summary>
		public static void ClearCache()
		{
			cache.Clear();
		}
		private static Dictionary<string, DataSpyrange> cache = new Dictionary<string, DataSpyrange>();
	}
}
