/*
 * Text entries keyed by integer id, loaded from the word table into a static cache on first access
 * or from text handed to ParseAllData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace BRIRINIA {
	public class DataWord : BaseData {
		private int _id;
		private string _word;

		/** id **/
		public int getId(){
			return _id;
		}

		/** 文本 **/
		public string getWord(){
			return _word;
		}

		public static DataWord getData(int id){
			string key = getKey (id);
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
				// ReadTable fills the same dictionary passed by reference and returns it, so the
				// assignment leaves cache pointing at that instance.
				cache = DataUtil.ReadTable<string, DataWord>(ref content, getTableName(), ref cache, new string[]{"id"});
			}
		}

		public static List<DataWord> getAllData(){
			if (cache.Count == 0) {
				cache = DataUtil.ReadTable<string, DataWord> (getTableName(), new string[]{ "id" });
			}
			return cache.Values.ToList ();
		}

		private static void AddData(string key,DataWord value){
			if (!cache.ContainsKey (key)) {
				cache.Add (key, value);
			}
		}

		private static string getKey(int id){
			return id.ToString ();
		}

		private static string getTableName(){
			return typeof(DataWord).Name.Substring(4).ToLower();
		}

		static Dictionary<string, DataWord> cache = new Dictionary<string, DataWord>();

		public static void ClearCache(){
			// After clearing, the next getData or getAllData reloads from datas/word, and
			// ParseAllData parses again.
			cache.Clear();
		}
	}
}
