/*
 * Supplies effect playback settings for each hero value: animation and effect names, speed, delay,
 * a placement type, a bind point, and x, y and z coordinates. Rows live in one static cache keyed
 * by the hero column as a string, so the cache holds at most one row per hero value. getData
 * checks the cache and falls back once to getAllData, which loads the table when the cache is
 * empty. It returns null if the hero is still absent. ParseAllData lets the same cache be filled
 * from supplied text.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
	/// <summary>
	/// 通用特效
	/// </summary>
	public class DataGeneraleffects : BaseData
	{
		#region Field

		/// <summary>
		/// Replaced wholesale by each load and emptied by ClearCache; every lookup on this type
		/// shares it.
		/// </summary>
		private static Dictionary<string, DataGeneraleffects> cache = new Dictionary<string, DataGeneraleffects>();
		private int _hero;
		private string _act;
		private string _effect;
		private float _speed;
		private float _delay;
		private int _type;
		private int _point;
		private float _x;
		private float _y;
		private float _z;
		#endregion

		#region Property
		/// <summary>
		/// 方式点ID
		/// </summary>
		public int getHero()
		{
			return this._hero;
		}
		/// <summary>
		/// 对应动画
		/// </summary>
		public string getAct()
		{
			return this._act;
		}
		/// <summary>
		/// 对应特效
		/// </summary>
		public string getEffect()
		{
			return this._effect;
		}
		/// <summary>
		/// 播放速度
		/// </summary>
		public float getSpeed()
		{
			return this._speed;
		}
		/// <summary>
		/// 播放延时
		/// </summary>
		public float getDelay()
		{
			return this._delay;
		}
		/// <summary>
		/// 1.在父节点下2.在节点所在层级下3绑定点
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
		/// x坐标
		/// </summary>
		public float getX()
		{
			return this._x;
		}
		/// <summary>
		/// Y坐标
		/// </summary>
		public float getY()
		{
			return this._y;
		}
		/// <summary>
		/// z坐标
		/// </summary>
		public float getZ()
		{
			return this._z;
		}
		#endregion

		#region Method

		/// <summary>
		/// 获取通用特效
		/// </summary>
		public static DataGeneraleffects getData(int hero)
		{
			string key = getKey(hero);
			if (cache.ContainsKey(key))
			{
				return cache[key];
			}
			// If the cache already holds other heroes, this does not reload, so the second check
			// fails and null is returned.
			getAllData();
			if (cache.ContainsKey(key))
            {
                return cache[key];
            }
			return null;
		}

		/// <summary>
		/// 解析所有通用特效 用于一次性加载所有sheet 1
		/// </summary>
		public static void ParseAllData(ref string content)
		{
			if (cache.Count == 0)
			{
				cache = DataUtil.ReadTable<string, DataGeneraleffects>(ref content, getTableName(), ref cache, new string[]{"hero"});
			}

		}

		/// <summary>
		///  获取通用特效
		/// </summary>
		public static List<DataGeneraleffects> getAllData()
		{
			if (cache.Count == 0)
			{
				cache = DataUtil.ReadTable<string, DataGeneraleffects>(getTableName(), new string[]{"hero"});
			}
			return cache.Values.ToList<DataGeneraleffects>();
		}


		/// <summary>
		/// 添加通用特效
		/// </summary>
		static void AddData(string key, DataGeneraleffects value)
		{
			if (!cache.ContainsKey(key))
			{
				cache.Add(key, value);
			}
		}

		static string getKey(int hero)
		{
			return hero.ToString();
		}

		/// <summary>
		/// 获取表名
		/// </summary>
		static string getTableName()
		{
			// "DataGeneraleffects" loses its first four characters and is lowercased to
			// "generaleffects", the table name that both loaders use.
			return typeof(DataGeneraleffects).Name.Substring(4).ToLower();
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
