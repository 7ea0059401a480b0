/*
 * Describes one soldieropen table row keyed by build, holding two integer lists, and caches every
 * loaded row in a static dictionary shared by all callers. Rows enter the cache through
 * ParseAllData, from text the caller supplies, or lazily through getAllData, which has DataUtil
 * read the table by name; either loads only while the cache is empty. getData turns the build into
 * its string key and retries after getAllData on a miss, and ClearCache empties the cache so the
 * next call reloads.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using XLua;
using BRIRINIA;
namespace BRIRINIA
{
	public class DataSoldieropen:BaseData
	{
		private int _build;
		private List<int> _soldier;
		private List<int> _open;
		[XLua.BlackList]
		[LuaCallCSharp]
		public DataSoldieropen()
		{
			// Starting with empty lists means the getters return an empty list rather than null
			// unless the fields are assigned later.
			_soldier = new List<int>();
			_open = new List<int>();
		}
		public int getBuild()
		{
			return _build;
		}
		public List<int> getSoldier()
		{
			return _soldier;
		}
		public List<int> getOpen()
		{
			return _open;
		}
		/// <summary>
		/// 获取DataSoldieropen数据
		/// </summary>
		/// <param name="build">build</param>
		[LuaCallCSharp]
		public static DataSoldieropen getData(int build)
		{
			string key = getKey(build);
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
				cache = DataUtil.ReadTable<string, DataSoldieropen>(ref content, getTableName(),ref cache, new string[]{"build"});
			}
		}
		/// <summary>
		/// 获取所有DataSoldieropen的数据
		/// </summary>
		[LuaCallCSharp]
		public static List<DataSoldieropen> getAllData()
		{
			if(cache.Count==0)
			{
				cache = DataUtil.ReadTable<string, DataSoldieropen>(getTableName(), new string[]{"build"});
			}
			return cache.Values.ToList();
		}
		/// <summary>
		/// 增加数据
		/// </summary>
		private static void AddData(string key, DataSoldieropen value)
		{
			if (!cache.ContainsKey(key))
			{
				cache.Add(key, value);
			}
		}
		/// <summary>
		/// 计算主键
		/// </summary>
		/// <param name="build">build</param>
		private static string getKey(int build)
		{
			return build.ToString();
		}
		[BlackList]
		private static string getTableName()
		{
			return typeof(DataSoldieropen).Name.Substring(4).ToLower();
		}
		/// <summary>
		/// 清除缓存数据
		/// </summary>
		public static void ClearCache()
		{
			cache.Clear();
		}
		private static Dictionary<string, DataSoldieropen> cache = new Dictionary<string, DataSoldieropen>();
	}
}
