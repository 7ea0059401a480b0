/*
 * Maps level values to drop values through a static cache keyed by the level's string form.
 * getData checks the cache and, on a miss, calls getAllData, which reads the fund table only while
 * the cache is empty. ParseAllData fills the cache from supplied text under the same condition.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
	/// <summary>
	/// 资金池掉落
	/// </summary>
	public class DataFund : BaseData
	{
		#region Field

		private static Dictionary<string, DataFund> cache = new Dictionary<string, DataFund>();
		private int _level;
		private int _drop;
		#endregion

		#region Property
		/// <summary>
		/// 奖池等级
		/// </summary>
		public int getLevel()
		{
			return this._level;
		}
		/// <summary>
		/// 掉落表
		/// </summary>
		public int getDrop()
		{
			return this._drop;
		}
		#endregion

		#region Method

		/// <summary>
		/// 获取资金池掉落
		/// </summary>
		public static DataFund getData(int level)
		{
			// The level itself is the key, so level 5 is stored and found under "5".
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
		/// 解析所有资金池掉落 用于一次性加载所有sheet 1
		/// </summary>
		public static void ParseAllData(ref string content)
		{
			// Guarded by the empty check, so a second parse after data is cached changes nothing
			// until ClearCache runs.
			if (cache.Count == 0)
			{
				cache = DataUtil.ReadTable<string, DataFund>(ref content, getTableName(), ref cache, new string[]{"level"});
			}

		}

		/// <summary>
		///  获取资金池掉落
		/// </summary>
		public static List<DataFund> getAllData()
		{
			if (cache.Count == 0)
			{
				cache = DataUtil.ReadTable<string, DataFund>(getTableName(), new string[]{"level"});
			}
			return cache.Values.ToList<DataFund>();
		}


		/// <summary>
		/// 添加资金池掉落
		/// </summary>
		static void AddData(string key, DataFund value)
		{
			if (!cache.ContainsKey(key))
			{
				cache.Add(key, value);
			}
		}

		static string getKey(int level)
		{
			return level.ToString();
		}

		/// <summary>
		/// 获取表名
		/// </summary>
		static string getTableName()
		{
			// Strips the four-character prefix and lowercases the rest: "DataFund" becomes "fund".
			return typeof(DataFund).Name.Substring(4).ToLower();
		}

		/// <summary>
		/// 清空
		/// </summary>
		public static void ClearCache()
		{
			cache.Clear();
		}
        #endregion

    }

}
