/*
 * Holds rows of a table keyed by integer id, each with a type, start and end values, a version, a
 * show flag, a circle value, a value and an icon string. All rows sit in one static dictionary.
 * ParseAllData fills it from supplied text, while getAllData reads the table by name when the
 * cache is empty; getData looks up the cache first and loads only on a miss.
 */
namespace BRIRINIA {
	using System.Collections.Generic;
	using System.Linq;
	using UnityEngine;
	
	public  class DataActicvetime : BaseData 	{
		
		// id
		private int _id;
		// type
		private int _type;
		// start
		private int _start;
		// end
		private int _end;
		// ver
		private int _ver;
		// ifshow
		private int _ifshow;
		// circle
		private int _circle;
		// value
		private int _value;
		// icon
		private string _icon;
		
		public DataActicvetime() {
		}
		
		public int getId() {
			return _id;
		}
		
		public int getType() {
			return _type;
		}
		
		public int getStart() {
			return _start;
		}
		
		public int getEnd() {
			return _end;
		}
		
		public int getVer() {
			return _ver;
		}
		
		public int getIfshow() {
			return _ifshow;
		}
		
		public int getCircle() {
			return _circle;
		}
		
		public int getValue() {
			return _value;
		}
		
		public string getIcon() {
			return _icon;
		}
		
		public static DataActicvetime getData(int id) 
		{
			// A negative id such as -5 becomes the key "-5".
			var key = getKey(id);
			if (cache.ContainsKey(key)) {
				return cache[key];
			}
			// When the cache already has rows, this does not reload, and a key still missing gives
			// null.
			getAllData();
			if (cache.ContainsKey(key)) {
				return cache[key];
			}
			return null;
		}
		
		public static void ParseAllData( ref string content) 
		{
			// Content is parsed only into an empty cache; later calls leave existing rows in
			// place.
			if (cache.Count == 0) {
				cache = DataUtil.ReadTable<string, DataActicvetime>(ref content, getTableName(), ref cache, "id");
			}
		}
		
		public static  List<DataActicvetime> getAllData() 
		{
			// Lazy load: the first call with an empty cache reads the whole table, and later calls
			// reuse it.
			if (cache.Count == 0) {
				cache = DataUtil.ReadTable<string, DataActicvetime>(getTableName(), "id");
			}
			return cache.Values.ToList();
		}
		
		private static void AddData(string key, DataActicvetime value) 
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
			// Gives the table name "acticvetime".
			return "DataActicvetime".Substring(4).ToLower();
		}
		
		public static void ClearCache() 
		{
			// After clearing, the next getData, getAllData or ParseAllData call loads the rows
			// again.
			cache.Clear();
		}
		
		private static Dictionary<string, DataActicvetime> cache = new Dictionary<string, DataActicvetime>();
	}
}
