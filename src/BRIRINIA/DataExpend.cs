/*
 * Maps rows of the expend table to objects held in one static dictionary keyed by the id column as
 * a string, so id 7 is stored under "7". getData serves lookups and falls back to getAllData on a
 * miss. That loader reads the table only when the cache is empty, and ParseAllData fills it from
 * supplied text under the same empty-cache condition.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
	/// <summary>
	/// 兑换
	/// </summary>
	public class DataExpend : BaseData
	{
		#region Field

		private static Dictionary<string, DataExpend> cache = new Dictionary<string, DataExpend>();
		private int _id;
		private int _drop;
		private int _type;
		private int _item;
		private int _num;
		#endregion

		#region Property
		/// <summary>
		/// 兑换ID
		/// </summary>
		public int getId()
		{
			return this._id;
		}
		/// <summary>
		/// 掉落表
		/// </summary>
		public int getDrop()
		{
			return this._drop;
		}
		/// <summary>
		/// 1.道具1.金币2.钻石3.荣誉
		/// </summary>
		public int getType()
		{
			return this._type;
		}
		/// <summary>
		/// 道具ID
		/// </summary>
		public int getItem()
		{
			return this._item;
		}
		/// <summary>
		/// 道具数量
		/// </summary>
		public int getNum()
		{
			return this._num;
		}
		#endregion

		#region Method

		/// <summary>
		/// 获取兑换
		/// </summary>
		public static DataExpend getData(int id)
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
			return null;
		}

		/// <summary>
		/// 解析所有兑换 用于一次性加载所有sheet 1
		/// </summary>
		public static void ParseAllData(ref string content)
		{
			if (cache.Count == 0)
			{
				// The content string and the existing cache are passed by reference, and the
				// returned dictionary replaces the cache; a non-empty cache makes this call do
				// nothing.
				cache = DataUtil.ReadTable<string, DataExpend>(ref content, getTableName(), ref cache, new string[]{"id"});
			}

		}

		/// <summary>
		///  获取兑换
		/// </summary>
		public static List<DataExpend> getAllData()
		{
			if (cache.Count == 0)
			{
				cache = DataUtil.ReadTable<string, DataExpend>(getTableName(), new string[]{"id"});
			}
			// Builds a new list on every call, so adding or removing list items leaves the cache
			// untouched.
			return cache.Values.ToList<DataExpend>();
		}


		/// <summary>
		/// 添加兑换
		/// </summary>
		static void AddData(string key, DataExpend value)
		{
			// A duplicate key keeps the first value and drops the new one without error.
			if (!cache.ContainsKey(key))
			{
				cache.Add(key, value);
			}
		}

		static string getKey(int id)
		{
			return id.ToString();
		}

		/// <summary>
		/// 获取表名
		/// </summary>
		static string getTableName()
		{
			return typeof(DataExpend).Name.Substring(4).ToLower();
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
