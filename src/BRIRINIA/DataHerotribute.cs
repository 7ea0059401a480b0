/*
 * Holds one row of the "herotribute" table: an id plus three integer lists. Rows are cached in a
 * static dictionary keyed by the id as text, loaded once while empty by ParseAllData or
 * getAllData, read by getData, and dropped by ClearCache.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
	public class DataHerotribute : BaseData
	{
        private int _id; 
		private List<int> _item; 
		private List<int> _type; 
		private List<int> _value; 
		
		public DataHerotribute () 
		{
			// The three lists start empty, so the getters return an empty list rather than null
			// for a new instance.
			_item = new List<int>(); 
			_type = new List<int>(); 
			_value = new List<int>(); 
			
		}

		public int getId () 
		{ 
			return this._id;
		} 

		/// <summary>
		/// Each list getter hands out the stored list, not a copy.
		/// </summary>
		public List<int> getItem () 
		{ 
			return this._item;
		} 

		public List<int> getType () 
		{ 
			return this._type;
		} 

		public List<int> getValue () 
		{ 
			return this._value;
		} 

		
		private static Dictionary<String,DataHerotribute> cache = new Dictionary<string, DataHerotribute>();
		public static DataHerotribute getData(int id)
		{
			string key = getKey(id);
			if (cache.ContainsKey(key)) {
				return cache[key];
			} 

			DataHerotribute.getAllData();
			if (cache.ContainsKey(key)) {
				return cache[key];
			} 

			return null;
		}

		public static void ParseAllData (ref string content) {
			if (cache.Count == 0) {
				// Parses content only if nothing is cached yet, keyed by the "id" column.
				cache = DataUtil.ReadTable<string, DataHerotribute>(ref content, DataHerotribute.getTableName (), ref cache ,new string[]{ "id" });
			} 
		}

		// use linq
		public static List<DataHerotribute> getAllData()
		{
			if (cache.Count == 0) {
				cache = DataUtil.ReadTable<string, DataHerotribute>(DataHerotribute.getTableName (), new string[]{ "id" });
			}

			return cache.Values.ToList();
		}

		private static void AddData(string key, DataHerotribute value) {
			if (!cache.ContainsKey(key)) {
				cache.Add(key, value);
			}
		}

		private static string getKey (int id) {
			return id.ToString ();
		}

		private static string getTableName()
		{
			// Yields "herotribute".
			return "DataHerotribute".Substring(4).ToLower();
		}

		public static void ClearCache () {
			cache.Clear ();
		}
	}
}
