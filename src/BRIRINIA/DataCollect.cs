/*
 * Holds rows of the "collect" table as read-only records with integer fields and a string avatar.
 * A static dictionary caches the rows keyed by the id as text. getData looks there first and falls
 * back to a full load through getAllData. ParseAllData offers a way to fill the cache from
 * supplied content, and ClearCache empties it so a later call reads the table again.
 */
using System;
using System.Collections.Generic;
using System.Linq;

// DataCollect
    namespace BRIRINIA{
    public class DataCollect: BaseData
	{

		private int _id;
	
		private int _name;
	
		private string _avatar;
	
		private int _level;
	
		private int _resource;
	
		private int _num;
	
		private int _onetime;
	
		private int _total;
	
		private int _reback;
	
		private int _x;
	
		private int _y;
	
		private int _city;
	
		public int getId(){
			return _id;
		}
	
		public int getName(){
			return _name;
		}
	
		public string getAvatar(){
			return _avatar;
		}
	
		public int getLevel(){
			return _level;
		}
	
		public int getResource(){
			return _resource;
		}
	
		public int getNum(){
			return _num;
		}
	
		public int getOnetime(){
			return _onetime;
		}
	
		public int getTotal(){
			return _total;
		}
	
		public int getReback(){
			return _reback;
		}
	
		public int getX(){
			return _x;
		}
	
		public int getY(){
			return _y;
		}
	
		public int getCity(){
			return _city;
		}
	

		/// <summary>
		/// The fallback load runs only while the cache is empty. An id missing from a loaded table
		/// returns null without a reread.
		/// </summary>
		public static DataCollect getData(int id){
			string key = getKey(id);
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
		
		/// <summary>
		/// Content passed while the cache already holds rows is not parsed at all.
		/// </summary>
		public static void ParseAllData(ref string content){
			if (cache.Count == 0) {
				cache = DataUtil.ReadTable<string, DataCollect>(ref content, getTableName(), ref cache, "id");
			}
		}
		
		/// <summary>
		/// Each call returns a fresh list over the cached records.
		/// </summary>
		public static List<DataCollect> getAllData(){
			if (cache.Count == 0) {
				cache = DataUtil.ReadTable<string, DataCollect>(getTableName(), "id");
			}
			return cache.Values.ToList();
		}
		/// <summary>
		/// The first value for a key stays, and later duplicates are dropped without error.
		/// </summary>
		private static void AddData(string key, DataCollect value){
			if(!cache.ContainsKey(key)){
				cache.Add(key, value);
			}
		}


		/// <summary>
		/// Id 7 becomes "7".
		/// </summary>
		private static string getKey(int id){
			return id.ToString();
		}
	
		private static string getTableName(){
			// This gives "collect".
			return "DataCollect".Substring(4).ToLower();
		}

		private static Dictionary<string, DataCollect> cache = new Dictionary<string, DataCollect>();
		
		public static void ClearCache(){
			cache.Clear();
		}
	}
}
