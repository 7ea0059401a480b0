/*
 * Provides rows holding a type and two string values, looked up by id from a static cache that is
 * filled on first use. getData checks the cache and, on a miss, calls getAllData, which loads the
 * forward table only when nothing is cached yet. ParseAllData offers the same one-time fill from
 * content already in hand. ClearCache resets the cache, so the next lookup reloads the table.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
	/// <summary>
	/// 导流界面
	/// </summary>
	public class DataForward : BaseData
	{
		#region Field

		private static Dictionary<string, DataForward> cache = new Dictionary<string, DataForward>();
		private int _id;
		private int _type;
		private string _value1;
		private string _value2;
		#endregion

		#region Property
		/// <summary>
		/// id
		/// </summary>
		public int getId()
		{
			return this._id;
		}
		/// <summary>
		/// 跳转类型
		/// </summary>
		public int getType()
		{
			return this._type;
		}
		/// <summary>
		/// 跳转值1
		/// </summary>
		public string getValue1()
		{
			return this._value1;
		}
		/// <summary>
		/// 跳转值2
		/// </summary>
		public string getValue2()
		{
			return this._value2;
		}
		#endregion

		#region Method

		/// <summary>
		/// 获取导流界面
		/// </summary>
		public static DataForward getData(int id)
		{
			string key = getKey(id);
			if (cache.ContainsKey(key))
			{
				return cache[key];
			}
			// Only the first miss after the cache is emptied loads data; later misses return null
			// without reading the table again.
			getAllData();
			if (cache.ContainsKey(key))
            {
                return cache[key];
            }
			return null;
		}

		/// <summary>
		/// 解析所有导流界面 用于一次性加载所有sheet 1
		/// </summary>
		public static void ParseAllData(ref string content)
		{
			if (cache.Count == 0)
			{
				cache = DataUtil.ReadTable<string, DataForward>(ref content, getTableName(), ref cache, new string[]{"id"});
			}

		}

		/// <summary>
		///  获取导流界面
		/// </summary>
		public static List<DataForward> getAllData()
		{
			if (cache.Count == 0)
			{
				cache = DataUtil.ReadTable<string, DataForward>(getTableName(), new string[]{"id"});
			}
			return cache.Values.ToList<DataForward>();
		}


		/// <summary>
		/// 添加导流界面
		/// </summary>
		static void AddData(string key, DataForward value)
		{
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
			// "DataForward" minus its first four characters, lowercased, gives "forward".
			return typeof(DataForward).Name.Substring(4).ToLower();
		}

		/// <summary>
		/// 清空
		/// </summary>
		public static void ClearCache()
		{
			// After this, getData or getAllData reloads the whole table on its next use.
			cache.Clear();
		}
        #endregion

    }

}
