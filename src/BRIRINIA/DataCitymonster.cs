/*
 * Holds rows of the "citymonster" table, each identified by a stage and a number within that
 * stage. A static dictionary caches them under a combined string key built from both values.
 * Lookups load the whole table lazily when the cache is empty, ParseAllData fills it from given
 * content, and ClearCache forces a reload.
 */
using System;
using System.Collections.Generic;
using System.Linq;

// DataCitymonster
    namespace BRIRINIA{
    public class DataCitymonster: BaseData
	{

		private int _stage;
	
		private int _num;
	
		private int _monster;
	
		private int _avatype;
	
		private string _avatar;
	
		private int _angle;
	
		private float _scale;
	
		private float _x;
	
		private float _y;
	
		public int getStage(){
			return _stage;
		}
	
		public int getNum(){
			return _num;
		}
	
		public int getMonster(){
			return _monster;
		}
	
		public int getAvatype(){
			return _avatype;
		}
	
		public string getAvatar(){
			return _avatar;
		}
	
		public int getAngle(){
			return _angle;
		}
	
		public float getScale(){
			return _scale;
		}
	
		public float getX(){
			return _x;
		}
	
		public float getY(){
			return _y;
		}
	

		/// <summary>
		/// For example, stage 3 and num 5 look up "3_5". If the table is already cached and lacks
		/// that pair, the result is null.
		/// </summary>
		public static DataCitymonster getData(int stage, int num){
			string key = getKey(stage, num);
			if(cache.ContainsKey(key)){
				return cache[key];
			}

			//try again
			getAllData();
			if(cache.ContainsKey(key)){
				return cache[key];
			}
				return null;
		}
		
		public static void ParseAllData(ref string content){
			if (cache.Count == 0) {
				// The two column names follow the same stage-then-num order that getKey uses.
				cache = DataUtil.ReadTable<string, DataCitymonster>(ref content, getTableName(), ref cache, "stage", "num");
			}
		}
		
		public static List<DataCitymonster> getAllData(){
			if (cache.Count == 0) {
				cache = DataUtil.ReadTable<string, DataCitymonster>(getTableName(), "stage", "num");
			}
			return cache.Values.ToList();
		}
		private static void AddData(string key, DataCitymonster value){
			if(!cache.ContainsKey(key)){
				cache.Add(key, value);
			}
		}


		/// <summary>
		/// The underscore keeps pairs apart that would otherwise run together: (1, 23) gives "1_23"
		/// and (12, 3) gives "12_3".
		/// </summary>
		private static string getKey(int stage, int num){
			return stage + "_" + num;
		}
	
		private static string getTableName(){
			// This yields "citymonster".
			return "DataCitymonster".Substring(4).ToLower();
		}

		private static Dictionary<string, DataCitymonster> cache = new Dictionary<string, DataCitymonster>();
		
		public static void ClearCache(){
			cache.Clear();
		}
	}
}
