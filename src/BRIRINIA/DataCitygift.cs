/*
 * Holds rows of the "citygift" table as read-only records of integer fields. All rows sit in one
 * static dictionary keyed by the "id" value as a string. getData loads the whole table through
 * getAllData when the cache is empty, ParseAllData fills the same cache from text already in
 * memory, and ClearCache empties it so the next lookup reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;

// DataCitygift
    namespace BRIRINIA{
    public class DataCitygift: BaseData
	{

		private int _id;
	
		private int _city;
	
		private int _group;
	
		private int _name;
	
		private int _type;
	
		private int _item;
	
		private int _num;
	
		private int _prestige;
	
		private int _weight;
	
		public int getId(){
			return _id;
		}
	
		public int getCity(){
			return _city;
		}
	
		public int getGroup(){
			return _group;
		}
	
		public int getName(){
			return _name;
		}
	
		public int getType(){
			return _type;
		}
	
		public int getItem(){
			return _item;
		}
	
		public int getNum(){
			return _num;
		}
	
		public int getPrestige(){
			return _prestige;
		}
	
		public int getWeight(){
			return _weight;
		}
	

		/// <summary>
		/// A miss triggers getAllData, but that reads only when the cache is empty, so an id absent
		/// from an already loaded table returns null without a reread.
		/// </summary>
		public static DataCitygift getData(int id){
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
		
		public static void ParseAllData(ref string content){
			if (cache.Count == 0) {
				cache = DataUtil.ReadTable<string, DataCitygift>(ref content, getTableName(), ref cache, "id");
			}
		}
		
		public static List<DataCitygift> getAllData(){
			if (cache.Count == 0) {
				cache = DataUtil.ReadTable<string, DataCitygift>(getTableName(), "id");
			}
			return cache.Values.ToList();
		}
		private static void AddData(string key, DataCitygift value){
			if(!cache.ContainsKey(key)){
				cache.Add(key, value);
			}
		}


		/// <summary>
		/// The key is the id's decimal text, so 42 becomes "42".
		/// </summary>
		private static string getKey(int id){
			return id.ToString();
		}
	
		private static string getTableName(){
			// Dropping the first four characters and lowercasing gives "citygift".
			return "DataCitygift".Substring(4).ToLower();
		}

		private static Dictionary<string, DataCitygift> cache = new Dictionary<string, DataCitygift>();
		
		public static void ClearCache(){
			cache.Clear();
		}
	}
}
