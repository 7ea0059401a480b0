/*
 * Describes one store table row keyed by level, with six integer store columns, and keeps every
 * loaded row in a static dictionary shared across the program. getData converts the level to its
 * string key, checks the cache, and on a miss lets getAllData load the whole table once, returning
 * null if the level is still absent; ParseAllData fills the same cache from supplied text.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using XLua;
using BRIRINIA;
namespace BRIRINIA
{
	public class DataStore:BaseData
	{
		private int _level;
		private int _store1;
		private int _store2;
		private int _store3;
		private int _store4;
		private int _store5;
		private int _store6;
		[XLua.BlackList]
		[LuaCallCSharp]
		public DataStore()
		{
		}
		public int getLevel()
		{
			return _level;
		}
		public int getStore1()
		{
			return _store1;
		}
		public int getStore2()
		{
			return _store2;
		}
		public int getStore3()
		{
			return _store3;
		}
		public int getStore4()
		{
			return _store4;
		}
		public int getStore5()
		{
			return _store5;
		}
		public int getStore6()
		{
			return _store6;
		}
		/// <summary>
		/// 获取DataStore数据
		/// </summary>
		/// <param name="level">level</param>
		[LuaCallCSharp]
		public static DataStore getData(int level)
		{
			string key = getKey(level);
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

		/// <summary>
		/// 解析所有数据
		/// 注意:需要传入主键的名称
		/// </summary>
		public static void ParseAllData(ref string content)
		{
			if(cache.Count==0)
			{
				// Loading happens only into an empty cache; the column name level selects the key
				// field.
				cache = DataUtil.ReadTable<string, DataStore>(ref content, getTableName(),ref cache, new string[]{"level"});
			}
		}
		/// <summary>
		/// 获取所有DataStore的数据
		/// </summary>
		[LuaCallCSharp]
		public static List<DataStore> getAllData()
		{
			if(cache.Count==0)
			{
				cache = DataUtil.ReadTable<string, DataStore>(getTableName(), new string[]{"level"});
			}
			return cache.Values.ToList();
		}
		/// <summary>
		/// 增加数据
		/// </summary>
		private static void AddData(string key, DataStore value)
		{
			if (!cache.ContainsKey(key))
			{
				cache.Add(key, value);
			}
		}
		/// <summary>
		/// 计算主键
		/// </summary>
		/// <param name="level">level</param>
		private static string getKey(int level)
		{
			return level.ToString();
		}
		[BlackList]
		private static string getTableName()
		{
			// Yields store: the type name DataStore with its four-character prefix removed and
			// lowercased.
			return typeof(DataStore).Name.Substring(4).ToLower();
		}
		/// <summary>
		/// 清除缓存数据
		/// </summary>
		public static void ClearCache()
		{
			cache.Clear();
		}
		/// <summary>
		/// Static and shared by every caller; ClearCache empties it in place so the next getData or
		/// getAllData call reloads.
		/// </summary>
		private static Dictionary<string, DataStore> cache = new Dictionary<string, DataStore>();
	}
}
