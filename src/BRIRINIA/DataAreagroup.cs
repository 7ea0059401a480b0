/*
 * Keeps rows of a table keyed by a string id, each with a group number and x and y values, in a
 * static dictionary shared by every caller. The dictionary is filled from text by ParseAllData or
 * by table name in getAllData, and getData loads it when a key is missing.
 */
namespace BRIRINIA {
	using System.Collections.Generic;
	using System.Linq;
	using UnityEngine;
	
	public  class DataAreagroup : BaseData 	{
		
		// id
		private string _id;
		// group
		private int _group;
		// x
		private int _x;
		// y
		private int _y;
		
		public DataAreagroup() {
		}
		
		public string getId() {
			return _id;
		}
		
		public int getGroup() {
			return _group;
		}
		
		public int getX() {
			return _x;
		}
		
		public int getY() {
			return _y;
		}
		
		public static DataAreagroup getData(string id) 
		{
			var key = getKey(id);
			if (cache.ContainsKey(key)) {
				return cache[key];
			}
			getAllData();
			if (cache.ContainsKey(key)) {
				return cache[key];
			}
			return null;
		}
		
		public static void ParseAllData( ref string content) 
		{
			if (cache.Count == 0) {
				cache = DataUtil.ReadTable<string, DataAreagroup>(ref content, getTableName(), ref cache, "id");
			}
		}
		
		public static  List<DataAreagroup> getAllData() 
		{
			if (cache.Count == 0) {
				cache = DataUtil.ReadTable<string, DataAreagroup>(getTableName(), "id");
			}
			return cache.Values.ToList();
		}
		
		private static void AddData(string key, DataAreagroup value) 
		{
			// If a key is already present the first value stays and the new one is dropped.
			if (!cache.ContainsKey(key)) {
				cache.Add(key, value);
			}
		}
		
		private static string getKey(string id) 
		{
			// The id is used as given; a null id throws here before any lookup happens.
			return id.ToString();
		}
		
		private static string getTableName() 
		{
			// Gives the table name "areagroup".
			return "DataAreagroup".Substring(4).ToLower();
		}
		
		public static void ClearCache() 
		{
			cache.Clear();
		}
		
		private static Dictionary<string, DataAreagroup> cache = new Dictionary<string, DataAreagroup>();
	}
}
