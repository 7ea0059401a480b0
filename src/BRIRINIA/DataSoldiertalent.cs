/*
 * Describes one soldiertalent table row, keyed by talent, with integer, string and float columns,
 * and caches the loaded rows in a static dictionary keyed by the talent's string form. getData
 * reads the cache and on a miss calls getAllData, which loads the whole table only when the cache
 * is empty; ParseAllData loads from caller-supplied text under the same empty-cache condition.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using XLua;
using BRIRINIA;
namespace BRIRINIA
{
	public class DataSoldiertalent:BaseData
	{
		private int _talent;
		private int _soldier;
		private int _layer;
		private int _num;
		private string _icon;
		private int _name;
		private int _des;
		private int _openlevel;
		private int _tech;
		private int _techlevel;
		private float _powerup;
		[XLua.BlackList]
		[LuaCallCSharp]
		public DataSoldiertalent()
		{
		}
		public int getTalent()
		{
			return _talent;
		}
		public int getSoldier()
		{
			return _soldier;
		}
		public int getLayer()
		{
			return _layer;
		}
		public int getNum()
		{
			return _num;
		}
		public string getIcon()
		{
			return _icon;
		}
		public int getName()
		{
			return _name;
		}
		public int getDes()
		{
			return _des;
		}
		public int getOpenlevel()
		{
			return _openlevel;
		}
		public int getTech()
		{
			return _tech;
		}
		public int getTechlevel()
		{
			return _techlevel;
		}
		public float getPowerup()
		{
			return _powerup;
		}
		/// <summary>
		/// 获取DataSoldiertalent数据
		/// </summary>
		/// <param name="talent">talent</param>
		[LuaCallCSharp]
		public static DataSoldiertalent getData(int talent)
		{
			string key = getKey(talent);
			if (cache.ContainsKey(key))
			{
				return cache[key];
			}
			// getAllData reloads only into an empty cache, so once any row is loaded a missing
			// talent is not fetched again and getData returns null; only ClearCache makes it read
			// the table afresh.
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
				cache = DataUtil.ReadTable<string, DataSoldiertalent>(ref content, getTableName(),ref cache, new string[]{"talent"});
			}
		}
		/// <summary>
		/// 获取所有DataSoldiertalent的数据
		/// </summary>
		[LuaCallCSharp]
		public static List<DataSoldiertalent> getAllData()
		{
			if(cache.Count==0)
			{
				cache = DataUtil.ReadTable<string, DataSoldiertalent>(getTableName(), new string[]{"talent"});
			}
			return cache.Values.ToList();
		}
		/// <summary>
		/// 增加数据
		/// </summary>
		private static void AddData(string key, DataSoldiertalent value)
		{
			// A duplicate key is ignored, keeping the first value stored under it.
			if (!cache.ContainsKey(key))
			{
				cache.Add(key, value);
			}
		}
		/// <summary>
		/// 计算主键
		/// </summary>
		/// <param name="talent">talent</param>
		private static string getKey(int talent)
		{
			return talent.ToString();
		}
		[BlackList]
		private static string getTableName()
		{
			// Strips the four-character prefix from the type name and lowercases it:
			// DataSoldiertalent becomes soldiertalent, the name passed to DataUtil.ReadTable.
			return typeof(DataSoldiertalent).Name.Substring(4).ToLower();
		}
		/// <summary>
		/// 清除缓存数据
		/// </summary>
		public static void ClearCache()
		{
			cache.Clear();
		}
		private static Dictionary<string, DataSoldiertalent> cache = new Dictionary<string, DataSoldiertalent>();
	}
}
