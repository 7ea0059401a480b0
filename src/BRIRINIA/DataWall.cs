/*
 * Defines per-level wall stats such as life, attack, defence, crit, evade and attack radius. Every
 * level's row is cached in a static dictionary keyed by the level as text. Reads go through
 * getData, which falls back to loading the whole table via getAllData when the cache is empty, or
 * through getAllData directly. ParseAllData can preload the cache from text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace BRIRINIA
{
    public class DataWall:BaseData
	{
		private int _level; 	//等级
		public int getLevel()
		{
			return _level;
		}
		private int _life; 	//生命
		public int getLife()
		{
			return _life;
		}
		private int _skill; 	//术值
		public int getSkill()
		{
			return _skill;
		}
		private int _facility; 	//设施
		public int getFacility()
		{
			return _facility;
		}
		private string _avatar; 	//资源
		public string getAvatar()
		{
			return _avatar;
		}
		private int _speed; 	//移速
		public int getSpeed()
		{
			return _speed;
		}
		private int _str; 	//威力
		public int getStr()
		{
			return _str;
		}
		private int _mana; 	//决意
		public int getMana()
		{
			return _mana;
		}
		private int _agi; 	//意志
		public int getAgi()
		{
			return _agi;
		}
		private int _atktype; 	//物理攻击
		public int getAtktype()
		{
			return _atktype;
		}
		private int _atk; 	//物理攻击
		public int getAtk()
		{
			return _atk;
		}
		private int _deftype; 	//物理防御
		public int getDeftype()
		{
			return _deftype;
		}
		private int _def; 	//物理防御
		public int getDef()
		{
			return _def;
		}
		private int _crit; 	//暴击
		public int getCrit()
		{
			return _crit;
		}
		private int _miss; 	//回避
		public int getMiss()
		{
			return _miss;
		}
		/// <summary>
		/// The only float column; every other numeric stat here is an int.
		/// </summary>
		private float _radius; 	//攻击距离
		public float getRadius()
		{
			return _radius;
		}
        private static Dictionary<string, DataWall> cache = new Dictionary<string, DataWall>();
        /// <summary>
        /// A level missing from an already loaded table returns null without reloading, since
        /// getAllData only reads when the cache is empty.
        /// </summary>
        public static DataWall getData(int level)
        {
            // **KEY**
            string key = getKey(level);

            if (cache.ContainsKey(key))
                return cache[key];

            getAllData();

            if (cache.ContainsKey(key))
                return cache[key];

            return null;
        }		
        public static void ParseAllData(ref string content)
        {
            if (cache.Count == 0)
                cache = DataUtil.ReadTable<string, DataWall>(ref content, getTableName(), ref cache, new string[] { "level" });
        }
        public static List<DataWall> getAllData()
        {
            if (cache.Count == 0)
                cache = DataUtil.ReadTable<string, DataWall>(getTableName(), new string[] { "level" });
            // ToList copies the values into a fresh list on every call, so frequent callers pay
            // for the copy each time.
            return cache.Values.ToList();
        }
        private static void AddData(string key, DataWall value)
        {
            if (!cache.ContainsKey(key))
                cache.Add(key, value);
        }
        private static string getKey(int level)
        { 		//等级
            // **KEY**
            return level.ToString();
        }
        /// <summary>
        /// Yields "wall": the first four characters are cut from "DataWall" and the rest is
        /// lowercased.
        /// </summary>
        private static string getTableName()
        {
            /// **TABLE**
            return "DataWall".Substring(4).ToLower();
        }
        public static void ClearCache()
        {
            cache.Clear();
        }
    }
}
