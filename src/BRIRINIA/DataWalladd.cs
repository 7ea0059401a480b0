/*
 * Row type for the walladd table, keyed by the ind column as a string and cached in a static
 * dictionary. getData and getAllData load the table from datas/walladd only while the cache is
 * empty. ParseAllData fills the cache from supplied text instead, and ClearCache empties it so the
 * next access reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace BRIRINIA {
	public class DataWalladd : BaseData {
		private int _ind;
		private int _open;
		private int _skill;

		/** 下标 **/
		public int getInd(){
			return _ind;
		}

		/** 开启人数 **/
		public int getOpen(){
			return _open;
		}

		/** 开启所需技术研究 **/
		public int getSkill(){
			return _skill;
		}

		public static DataWalladd getData(int ind){
			string key = getKey (ind);
			// A miss on a filled cache returns null without reloading, because getAllData only
			// loads when the cache is empty.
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
				cache = DataUtil.ReadTable<string, DataWalladd>(ref content, getTableName(), ref cache, new string[]{"ind"});
			}
		}

		public static List<DataWalladd> getAllData(){
			if (cache.Count == 0) {
				cache = DataUtil.ReadTable<string, DataWalladd> (getTableName(), new string[]{ "ind" });
			}
			return cache.Values.ToList ();
		}

		private static void AddData(string key,DataWalladd value){
			if (!cache.ContainsKey (key)) {
				cache.Add (key, value);
			}
		}

		private static string getKey(int ind){
			return ind.ToString ();
		}

		private static string getTableName(){
			return typeof(DataWalladd).Name.Substring(4).ToLower();
		}

		static Dictionary<string, DataWalladd> cache = new Dictionary<string, DataWalladd>();

		public static void ClearCache(){
			cache.Clear();
		}
	}
}
