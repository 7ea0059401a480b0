/*
 * Keeps rows of a table keyed by an integer id, each with kill, product and farm values alongside
 * three drop values, in a static dictionary shared across the program. ParseAllData fills it from
 * given text, getAllData loads it by table name when empty, and getData reads from it, loading on
 * a miss.
 */
namespace BRIRINIA {
	using System.Collections.Generic;
	using System.Linq;
	using UnityEngine;
	
	public  class DataActicverate : BaseData 	{
		
		// id
		private int _id;
		// kill
		private int _kill;
		// drop1
		private int _drop1;
		// product
		private int _product;
		// drop2
		private int _drop2;
		// farm
		private int _farm;
		// drop3
		private int _drop3;
		
		public DataActicverate() {
		}
		
		public int getId() {
			return _id;
		}
		
		public int getKill() {
			return _kill;
		}
		
		public int getDrop1() {
			return _drop1;
		}
		
		public int getProduct() {
			return _product;
		}
		
		public int getDrop2() {
			return _drop2;
		}
		
		public int getFarm() {
			return _farm;
		}
		
		public int getDrop3() {
			return _drop3;
		}
		
		public static DataActicverate getData(int id) 
		{
			// An id such as 42 becomes the key "42".
			var key = getKey(id);
			if (cache.ContainsKey(key)) {
				return cache[key];
			}
			// No reload happens if the cache already holds any rows, so an unknown id then yields
			// null.
			getAllData();
			if (cache.ContainsKey(key)) {
				return cache[key];
			}
			return null;
		}
		
		public static void ParseAllData( ref string content) 
		{
			// Once the cache holds rows, the given content is ignored; call ClearCache first to
			// parse new text.
			if (cache.Count == 0) {
				cache = DataUtil.ReadTable<string, DataActicverate>(ref content, getTableName(), ref cache, "id");
			}
		}
		
		public static  List<DataActicverate> getAllData() 
		{
			if (cache.Count == 0) {
				cache = DataUtil.ReadTable<string, DataActicverate>(getTableName(), "id");
			}
			// Builds a new list on each call, so changing the list does not change the cache,
			// though the row objects in it are shared.
			return cache.Values.ToList();
		}
		
		private static void AddData(string key, DataActicverate value) 
		{
			if (!cache.ContainsKey(key)) {
				cache.Add(key, value);
			}
		}
		
		private static string getKey(int id) 
		{
			return "" + id;
		}
		
		private static string getTableName() 
		{
			// Gives the table name "acticverate".
			return "DataActicverate".Substring(4).ToLower();
		}
		
		public static void ClearCache() 
		{
			cache.Clear();
		}
		
		private static Dictionary<string, DataActicverate> cache = new Dictionary<string, DataActicverate>();
	}
}
