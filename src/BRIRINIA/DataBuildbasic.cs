using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using BRIRINIA;
namespace BRIRINIA
{
    /// <summary>
	/// 一级调度
	/// </summary>
	public class DataBuildbasic:BaseData
	{
		private int _id;
		/// <summary>
		///ID
		/// </summary>
		public int getId()
		{
		    return _id;
		}
		private int _type;
		/// <summary>
		///类型
		/// </summary>
		public int getType()
		{
		    return _type;
		}
		private int _use;
		/// <summary>
		///作用
		/// </summary>
		public int getUse()
		{
		    return _use;
		}
		private int _god;
		public int getGod()
		{
		    return _god;
		}
		private int _job;
		public int getJob()
		{
		    return _job;
		}
		private int _name;
		public int getName()
		{
		    return _name;
		}
		private int _des;
		public int getDes()
		{
		    return _des;
		}
		private string _icon;
		public string getIcon()
		{
		    return _icon;
		}
		private string _avatar;
		/// <summary>
		///分图（第几排，第几列）
		/// </summary>
		public string getAvatar()
		{
		    return _avatar;
		}
		private int _x;
		/// <summary>
		///占用格子
		/// </summary>
		public int getX()
		{
		    return _x;
		}
		private int _y;
		public int getY()
		{
		    return _y;
		}
		private int _namehigh;
		/// <summary>
		///原始显示高度
		/// </summary>
		public int getNamehigh()
		{
		    return _namehigh;
		}
		/// <summary>
		/// Id of a main city upgrade entry tied to this building; the row is not looked up here.
		/// </summary>
		private int _upgrade;
		/// <summary>
		///主城提升id
		/// </summary>
		public int getUpgrade()
		{
		    return _upgrade;
		}
		private int _need;
		/// <summary>
		///建造需求
		/// </summary>
		public int getNeed()
		{
		    return _need;
		}
		private int _time;
		/// <summary>
		///建造时间(s)
		/// </summary>
		public int getTime()
		{
		    return _time;
		}
		/// <summary>
		/// The type's build-right value; the build cap counts only when a build right is held.
		/// </summary>
		private int _open;
		/// <summary>
		///建造权(需要建造权才能建造上限)
		/// </summary>
		public int getOpen()
		{
		    return _open;
		}
		private int _prebuild;
		/// <summary>
		///前置建筑id
		/// </summary>
		public int getPrebuild()
		{
		    return _prebuild;
		}
		private int _prelevel;
		/// <summary>
		///前置建筑等级
		/// </summary>
		public int getPrelevel()
		{
		    return _prelevel;
		}
		private int _single;
		/// <summary>
		///最大数量
		/// </summary>
		public int getSingle()
		{
		    return _single;
		}
		private int _addrate;
		/// <summary>
		///增加建造速度
		/// </summary>
		public int getAddrate()
		{
		    return _addrate;
		}
		private int _addbuild;
		/// <summary>
		///建筑权先加值
		/// </summary>
		public int getAddbuild()
		{
		    return _addbuild;
		}
		private int _uselevel;
		/// <summary>
		///建筑占自身等级
		/// </summary>
		public int getUselevel()
		{
		    return _uselevel;
		}
		private int _isremove;
		/// <summary>
		///是否可通过行军移动
		/// </summary>
		public int getIsremove()
		{
		    return _isremove;
		}
		/// <summary>
		///Values of isremove: 0 the building cannot be moved, 1 it can
		/// </summary>
		public enum IsRemove
		{
			NotSale = 0,
			Sale = 1,
		}
		private int _initial;
		/// <summary>
		///是否初始建造建筑
		/// </summary>
		public int getInitial()
		{
		    return _initial;
		}
		private int _rotate;
		/// <summary>
		///是否可旋转
		/// </summary>
		public int getRotate()
		{
		    return _rotate;
		}
		private int _openeff;
		/// <summary>
		///开启特效id
		/// </summary>
		public int getOpeneff()
		{
		    return _openeff;
		}
		private int _connect;
		/// <summary>
		///是否连接
		/// </summary>
		public int getConnect()
		{
		    return _connect;
		}
		/// <summary>
		/// Cityvalue1/num1 and cityvalue2/num2 pair a main city level with the maximum count
		/// allowed from that level.
		/// </summary>
		private int _cityvalue1;
		/// <summary>
		///限定主城等级1
		/// </summary>
		public int getCityvalue1()
		{
		    return _cityvalue1;
		}
		private int _num1;
		/// <summary>
		///最大数量1
		/// </summary>
		public int getNum1()
		{
		    return _num1;
		}
		private int _cityvalue2;
		/// <summary>
		///限定主城等级2
		/// </summary>
		public int getCityvalue2()
		{
		    return _cityvalue2;
		}
		private int _num2;
		/// <summary>
		///最大数量2
		/// </summary>
		public int getNum2()
		{
		    return _num2;
		}
		private float _create;
		public float getCreate()
		{
		    return _create;
		}
		private string _effect;
		/// <summary>
		///建造特效
		/// </summary>
		public string getEffect()
		{
		    return _effect;
		}
		/// <summary>
		/// get single instance by id
		/// </summary>
		public static DataBuildbasic getData(int id)
		{
            // Keys are the id as decimal text, so id 12 is stored under "12".
            string key = getKey(id);
            if(cache.ContainsKey(key))
            {
                return cache[key];
            }
            // A miss triggers a load only when the cache is empty; otherwise a missing id returns
            // null again without rereading the table.
            getAllData();
            if(cache.ContainsKey(key))
            {
                return cache[key];
            }
            return null;
        }

        /// <summary>
        /// initialize all data and cache 
        /// </summary>
        public static  void ParseAllData(ref string content)
        {
            // Loads only into an empty cache, so a second call is ignored until ClearCache runs.
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<string, DataBuildbasic>(ref content, DataBuildbasic.getTableName(), ref cache, new string[]{"id"} );
            }    
        }

        /// <summary>
        /// get all data and cache 
        /// </summary>
        public static  List<DataBuildbasic> getAllData()
        {
            // Every call returns a new list copied from the cache values, so changes to the list
            // never reach the cache.
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<string, DataBuildbasic>(DataBuildbasic.getTableName(), new string[]{"id"} );
            }    
            // The list follows the dictionary's enumeration order, not id order.
            return cache.Values.ToList();
        }
        
        /// <summary>
        /// add to cache
        /// </summary>
        private static void AddData(string key, DataBuildbasic value)
        {
            // On a duplicate key the first value stays and the later one is dropped.
            if (!cache.ContainsKey(key))
            {
                cache.Add( key, value );
            }
        }

        /// <summary>
        /// get data by key(id)
        /// </summary>
        private static string getKey(int id)
        {
            return "" + id;
        }
        
        /// <summary>
        /// get table name
        /// </summary>
        private static string getTableName()
        {
            // Removes the leading "Data" and lowercases the rest, giving "buildbasic".
            return("DataBuildbasic".Substring(4)).ToLower();
        }
        
        /// <summary>
        /// clear memory cache 
        /// </summary>
        public static void ClearCache()
        {
            // After clearing, the next getData or getAllData call rereads the whole table.
            cache.Clear();
        }
        
        /// <summary>
        /// Shared by every caller with no locking, so loads and clears are expected on one thread.
        /// </summary>
        private static Dictionary<string, DataBuildbasic> cache = new Dictionary<string, DataBuildbasic>();
	}
}
