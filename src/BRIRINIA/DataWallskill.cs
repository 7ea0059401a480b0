/*
 * Row type for the wallskill table, keyed by facilityid. Each row describes a facility's icon,
 * durability, repair timing and cost, unlock conditions and two reduction values. Rows are cached
 * in a static dictionary, filled on first access from datas/wallskill or from text given to
 * ParseAllData. ClearCache empties it so the next access reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace BRIRINIA {
	public class DataWallskill : BaseData {
		private int _facilityid;
		private string _icon;
		private int _durable;
		private int _repair;
		private int _cd;
		private int _need;
		private int _fresh;
		private int _open;
		private int _skill;
		private int _reduce1;
		private int _reduce2;

		/** 建筑id **/
		public int getFacilityid(){
			return _facilityid;
		}

		/** 建筑图标 **/
		public string getIcon(){
			return _icon;
		}

		/** 建筑耐久 **/
		public int getDurable(){
			return _durable;
		}

		/** 维修间隔（秒） **/
		public int getRepair(){
			return _repair;
		}

		/** 维修CD **/
		public int getCd(){
			return _cd;
		}

		/** 维修需要（材料/管理经验） **/
		public int getNeed(){
			return _need;
		}

		/** 单次耐久恢复 **/
		public int getFresh(){
			return _fresh;
		}

		/** 开启人数 **/
		public int getOpen(){
			return _open;
		}

		/** 开启所需军卒库 **/
		public int getSkill(){
			return _skill;
		}

		/** 降低2秒防御值（军需受损量） **/
		public int getReduce1(){
			return _reduce1;
		}

		/** 降低2秒防御值（军卒损失量） **/
		public int getReduce2(){
			return _reduce2;
		}

		/// <summary>
		/// Ids are turned into strings to match the dictionary keys, so facility 12 is looked up as
		/// "12"; a miss on a non-empty cache gives null.
		/// </summary>
		public static DataWallskill getData(int facilityid){
			string key = getKey (facilityid);
			if (cache.ContainsKey (key)) {
				return cache [key];
			} else {
				getAllData ();
				if (cache.ContainsKey (key)) {
					return cache [key];
				} else {
					return null;
				}
			}
		}

		public static void ParseAllData(ref string content){
			if(cache.Count == 0){
				cache = DataUtil.ReadTable<string, DataWallskill>(ref content, getTableName(), ref cache, new string[]{"facilityid"});
			}
		}

		public static List<DataWallskill> getAllData(){
			if (cache.Count == 0) {
				cache = DataUtil.ReadTable<string, DataWallskill> (getTableName(), new string[]{ "facilityid" });
			}
			// ToList returns a new list on each call, but its elements are the cached objects
			// themselves.
			return cache.Values.ToList ();
		}

		private static void AddData(string key,DataWallskill value){
			// The first value stored for a key is kept; later ones are ignored.
			if (!cache.ContainsKey (key)) {
				cache.Add (key, value);
			}
		}

		private static string getKey(int facilityid){
			return facilityid.ToString ();
		}

		private static string getTableName(){
			return typeof(DataWallskill).Name.Substring(4).ToLower();
		}

		static Dictionary<string, DataWallskill> cache = new Dictionary<string, DataWallskill>();

		public static void ClearCache(){
			cache.Clear();
		}
	}
}
