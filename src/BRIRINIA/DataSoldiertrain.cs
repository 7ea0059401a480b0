/*
 * Describes one soldiertrain table row keyed by level, with min, max and other integer columns,
 * and keeps all loaded rows in a static dictionary that every getData, getAllData and ParseAllData
 * call shares. The table is loaded at most once per empty cache, either from caller text or
 * through DataUtil, and ClearCache resets it so the next access reloads.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using XLua;
using BRIRINIA;
namespace BRIRINIA
{
	public class DataSoldiertrain:BaseData
	{
		private int _level;
		private int _min;
		private int _max;
		private int _skilllevel;
		private int _choice;
		private int _next;
		[XLua.BlackList]
		[LuaCallCSharp]
		public DataSoldiertrain()
		{
		}
		public int getLevel()
		{
			return _level;
		}
		public int getMin()
		{
			return _min;
		}
		public int getMax()
		{
			return _max;
		}
		public int getSkilllevel()
		{
			return _skilllevel;
		}
		public int getChoice()
		{
			return _choice;
		}
		public int getNext()
		{
			return _next;
		}
		/// <summary>
		/// 获取DataSoldiertrain数据
		/// </summary>
		/// <param name="level">level</param>
		[LuaCallCSharp]
		public static DataSoldiertrain getData(int level)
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
				// The column name level tells DataUtil which field forms the key; the result
				// replaces the cache reference.
				cache = DataUtil.ReadTable<string, DataSoldiertrain>(ref content, getTableName(),ref cache, new string[]{"level"});
			}
		}
		/// <summary>
		/// 获取所有DataSoldiertrain的数据
		/// </summary>
		[LuaCallCSharp]
		public static List<DataSoldiertrain> getAllData()
		{
			if(cache.Count==0)
			{
				cache = DataUtil.ReadTable<string, DataSoldiertrain>(getTableName(), new string[]{"level"});
			}
			// ToList builds a new list on each call, so callers can reorder or trim it without
			// touching the cache, though the row objects themselves are shared.
			return cache.Values.ToList();
		}
		/// <summary>
		/// 增加数据
		/// </summary>
		private static void AddData(string key, DataSoldiertrain value)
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
			// Level 12 gives the key "12".
			return level.ToString();
		}
		[BlackList]
		private static string getTableName()
		{
			return typeof(DataSoldiertrain).Name.Substring(4).ToLower();
		}
		/// <summary>
		/// 清除缓存数据
		/// </summary>
		public static void ClearCache()
		{
			cache.Clear();
		}
		private static Dictionary<string, DataSoldiertrain> cache = new Dictionary<string, DataSoldiertrain>();
	}
}
