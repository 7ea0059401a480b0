/*
 * Holds one row of the "herotalent" table and caches all rows in a static dictionary keyed by the
 * id as text. ParseAllData or getAllData fill the cache only while it is empty, getData loads on a
 * miss and returns null for an id still absent, and ClearCache forces a reload.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
	public class DataHerotalent : BaseData
	{
        private int _id; 
		private int _name; 
		private string _icon; 
		private int _des; 
		private int _maxlevel; 
		private int _needtalent; 
		private int _needlevel; 
		private int _herolevel; 
		private int _skilllevel; 
		private int _tech; 
		private List<int> _up; 
		
		public DataHerotalent () 
		{
			// Starts empty so getUp never returns null for a new row.
			_up = new List<int>(); 
			
		}

		public int getId () 
		{ 
			return this._id;
		} 

		public int getName () 
		{ 
			return this._name;
		} 

		public string getIcon () 
		{ 
			return this._icon;
		} 

		public int getDes () 
		{ 
			return this._des;
		} 

		public int getMaxlevel () 
		{ 
			return this._maxlevel;
		} 

		public int getNeedtalent () 
		{ 
			return this._needtalent;
		} 

		public int getNeedlevel () 
		{ 
			return this._needlevel;
		} 

		public int getHerolevel () 
		{ 
			return this._herolevel;
		} 

		public int getSkilllevel () 
		{ 
			return this._skilllevel;
		} 

		public int getTech () 
		{ 
			return this._tech;
		} 

		/// <summary>
		/// Returns the cached list itself; changes made through it show up in later lookups.
		/// </summary>
		public List<int> getUp () 
		{ 
			return this._up;
		} 

		
		private static Dictionary<String,DataHerotalent> cache = new Dictionary<string, DataHerotalent>();
		public static DataHerotalent getData(int id)
		{
			string key = getKey(id);
			if (cache.ContainsKey(key)) {
				return cache[key];
			} 

			// No reload happens if the cache already has rows, so an unknown id yields null
			// without another read.
			DataHerotalent.getAllData();
			if (cache.ContainsKey(key)) {
				return cache[key];
			} 

			return null;
		}

		public static void ParseAllData (ref string content) {
			if (cache.Count == 0) {
				cache = DataUtil.ReadTable<string, DataHerotalent>(ref content, DataHerotalent.getTableName (), ref cache ,new string[]{ "id" });
			} 
		}

		// use linq
		public static List<DataHerotalent> getAllData()
		{
			if (cache.Count == 0) {
				cache = DataUtil.ReadTable<string, DataHerotalent>(DataHerotalent.getTableName (), new string[]{ "id" });
			}

			return cache.Values.ToList();
		}

		private static void AddData(string key, DataHerotalent value) {
			if (!cache.ContainsKey(key)) {
				cache.Add(key, value);
			}
		}

		private static string getKey (int id) {
			return id.ToString ();
		}

		private static string getTableName()
		{
			// Drops the "Data" prefix and lowercases, giving "herotalent".
			return "DataHerotalent".Substring(4).ToLower();
		}

		public static void ClearCache () {
			cache.Clear ();
		}
	}
}
