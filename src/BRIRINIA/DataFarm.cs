/*
 * Serves farm output rows looked up by the pair of id and level from a static cache that is filled
 * once after each clear. The composite key joins both numbers with an underscore, and the table
 * loaders are told to key on the "id" and "level" columns. getData tries the cache and then
 * triggers getAllData, which reads the table only when the cache is empty. ParseAllData does the
 * same from supplied text.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
	/// <summary>
	/// 农场
	/// </summary>
	public class DataFarm : BaseData
	{
		#region Field

		private static Dictionary<string, DataFarm> cache = new Dictionary<string, DataFarm>();
		private int _id;
		private int _level;
		private int _type;
		private int _key;
		private int _num;
		private int _reserve;
		#endregion

		#region Property
		/// <summary>
		/// ID
		/// </summary>
		public int getId()
		{
			return this._id;
		}
		/// <summary>
		/// 等级
		/// </summary>
		public int getLevel()
		{
			return this._level;
		}
		/// <summary>
		/// 产出类型
		/// </summary>
		public int getType()
		{
			return this._type;
		}
		/// <summary>
		/// 产出类型值
		/// </summary>
		public int getKey()
		{
			return this._key;
		}
		/// <summary>
		/// 产出数量
		/// </summary>
		public int getNum()
		{
			return this._num;
		}
		/// <summary>
		/// 开放
		/// </summary>
		public int getReserve()
		{
			return this._reserve;
		}
		#endregion

		#region Method

		/// <summary>
		/// 获取农场
		/// </summary>
		public static DataFarm getData(int id, int level)
		{
			// Both parts must match: id 3 at level 12 is looked up as "3_12", and the same id at
			// another level is a separate row.
			string key = getKey(id, level);
			if (cache.ContainsKey(key))
			{
				return cache[key];
			}
			getAllData();
			if (cache.ContainsKey(key))
            {
                return cache[key];
            }
			// Reached when the pair is still absent after the load attempt, so callers must handle
			// null.
			return null;
		}

		/// <summary>
		/// 解析所有农场 用于一次性加载所有sheet 1
		/// </summary>
		public static void ParseAllData(ref string content)
		{
			if (cache.Count == 0)
			{
				cache = DataUtil.ReadTable<string, DataFarm>(ref content, getTableName(), ref cache, new string[]{"id", "level"});
			}

		}

		/// <summary>
		///  获取农场
		/// </summary>
		public static List<DataFarm> getAllData()
		{
			if (cache.Count == 0)
			{
				cache = DataUtil.ReadTable<string, DataFarm>(getTableName(), new string[]{"id", "level"});
			}
			return cache.Values.ToList<DataFarm>();
		}


		/// <summary>
		/// 添加农场
		/// </summary>
		static void AddData(string key, DataFarm value)
		{
			if (!cache.ContainsKey(key))
			{
				cache.Add(key, value);
			}
		}

		static string getKey(int id, int level)
		{
			// Negative values keep their minus sign, so id -1 at level 2 gives "-1_2".
			return id+"_"+level+"";
		}

		/// <summary>
		/// 获取表名
		/// </summary>
		static string getTableName()
		{
			return typeof(DataFarm).Name.Substring(4).ToLower();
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
