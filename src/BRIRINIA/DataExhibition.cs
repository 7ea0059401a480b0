/*
 * Holds the rows of the exhibition table as objects in one static cache, filled on first use and
 * keyed by the ID column's string form. getData reads the cache and, on a miss, calls getAllData,
 * which loads the whole table only while the cache is empty. ParseAllData fills the cache from
 * supplied text instead. Once anything is cached, neither loader runs again until ClearCache
 * empties it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
	/// <summary>
	/// 帅将展示
	/// </summary>
	public class DataExhibition : BaseData
	{
		#region Field

		/// <summary>
		/// Shared by every caller of this type; each loader replaces it with the dictionary that
		/// DataUtil.ReadTable returns.
		/// </summary>
		private static Dictionary<string, DataExhibition> cache = new Dictionary<string, DataExhibition>();
		private int _ID;
		private int _hero;
		private int _type;
		private int _point;
		private string _effect;
		#endregion

		#region Property
		/// <summary>
		/// ID
		/// </summary>
		public int getID()
		{
			return this._ID;
		}
		/// <summary>
		/// 对应帅将
		/// </summary>
		public int getHero()
		{
			return this._hero;
		}
		/// <summary>
		/// 1.帅将2.将
		/// </summary>
		public int getType()
		{
			return this._type;
		}
		/// <summary>
		/// 绑定点
		/// </summary>
		public int getPoint()
		{
			return this._point;
		}
		/// <summary>
		/// 特效
		/// </summary>
		public string getEffect()
		{
			return this._effect;
		}
		#endregion

		#region Method

		/// <summary>
		/// 获取帅将展示
		/// </summary>
		public static DataExhibition getData(int ID)
		{
			string key = getKey(ID);
			if (cache.ContainsKey(key))
			{
				return cache[key];
			}
			// A miss on a non-empty cache does not reload, so an ID absent from the loaded table
			// yields null.
			getAllData();
			if (cache.ContainsKey(key))
            {
                return cache[key];
            }
			return null;
		}

		/// <summary>
		/// 解析所有帅将展示 用于一次性加载所有sheet 1
		/// </summary>
		public static void ParseAllData(ref string content)
		{
			if (cache.Count == 0)
			{
				cache = DataUtil.ReadTable<string, DataExhibition>(ref content, getTableName(), ref cache, new string[]{"ID"});
			}

		}

		/// <summary>
		///  获取帅将展示
		/// </summary>
		public static List<DataExhibition> getAllData()
		{
			if (cache.Count == 0)
			{
				cache = DataUtil.ReadTable<string, DataExhibition>(getTableName(), new string[]{"ID"});
			}
			return cache.Values.ToList<DataExhibition>();
		}


		/// <summary>
		/// 添加帅将展示
		/// </summary>
		static void AddData(string key, DataExhibition value)
		{
			if (!cache.ContainsKey(key))
			{
				cache.Add(key, value);
			}
		}

		static string getKey(int ID)
		{
			return ID.ToString();
		}

		/// <summary>
		/// 获取表名
		/// </summary>
		static string getTableName()
		{
			// Drops the first four characters and lowercases the rest: "DataExhibition" becomes
			// "exhibition".
			return typeof(DataExhibition).Name.Substring(4).ToLower();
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
