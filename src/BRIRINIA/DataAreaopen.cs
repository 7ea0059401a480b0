/*
 * Stores rows of a table keyed by integer id, each holding a tree string, two coordinate pairs and
 * two integer lists named need and open. Rows live in a static dictionary shared by all callers,
 * filled from text by ParseAllData or by table name in getAllData; getData reads it and loads on a
 * miss.
 */
namespace BRIRINIA {
	using System.Collections.Generic;
	using System.Linq;
	using UnityEngine;
	
	public  class DataAreaopen : BaseData 	{
		
		// id
		private int _id;
		// tree
		private string _tree;
		// x
		private int _x;
		// y
		private int _y;
		// x0
		private int _x0;
		// y0
		private int _y0;
		// need
		private List<int> _need;
		// open
		private List<int> _open;
		
		public DataAreaopen() {
			// Both lists start empty rather than null, so a new row can be read before any values
			// are added.
			_need = new List<int>();
			_open = new List<int>();
		}
		
		public int getId() {
			return _id;
		}
		
		public string getTree() {
			return _tree;
		}
		
		public int getX() {
			return _x;
		}
		
		public int getY() {
			return _y;
		}
		
		public int getX0() {
			return _x0;
		}
		
		public int getY0() {
			return _y0;
		}
		
		/// <summary>
		/// Returns the row's own list, so changes made by a caller also change the cached row.
		/// </summary>
		public List<int> getNeed() {
			return _need;
		}
		
		public List<int> getOpen() {
			return _open;
		}
		
		public static DataAreaopen getData(int id) 
		{
			var key = getKey(id);
			if (cache.ContainsKey(key)) {
				return cache[key];
			}
			// Rows are loaded only if the cache is empty; otherwise a missing id returns null
			// without reloading.
			getAllData();
			if (cache.ContainsKey(key)) {
				return cache[key];
			}
			return null;
		}
		
		public static void ParseAllData( ref string content) 
		{
			if (cache.Count == 0) {
				cache = DataUtil.ReadTable<string, DataAreaopen>(ref content, getTableName(), ref cache, "id");
			}
		}
		
		public static  List<DataAreaopen> getAllData() 
		{
			if (cache.Count == 0) {
				cache = DataUtil.ReadTable<string, DataAreaopen>(getTableName(), "id");
			}
			return cache.Values.ToList();
		}
		
		private static void AddData(string key, DataAreaopen value) 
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
			// Gives the table name "areaopen".
			return "DataAreaopen".Substring(4).ToLower();
		}
		
		public static void ClearCache() 
		{
			cache.Clear();
		}
		
		private static Dictionary<string, DataAreaopen> cache = new Dictionary<string, DataAreaopen>();
	}
}
