/*
 * Describes one row of the "unionmenber" table, with nine columns: eight ints and the icon string.
 * Each column is read through its own getter. Rows live in a static cache keyed by the id string.
 * getData tries the cache, then getAllData, which reads the table only when the cache is empty.
 * ParseAllData loads from content supplied by the caller, and ClearCache discards every row so the
 * next access rebuilds the cache.
 */
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
	public class DataUnionmenber : BaseData
	{
		private int _id;
		private int _name;
		private int _nametext;
		private int _buff;
		private string _icon;
		private int _type;
		private int _limit;
		private int _tech;
		private int _techlevel;
		
		public DataUnionmenber ()
		{
		}

		public int getId ()
		{
			return _id;
		}
		
		public int getName ()
		{
			return _name;
		}
		
		public int getNametext ()
		{
			return _nametext;
		}
		
		public int getBuff ()
		{
			return _buff;
		}
		
		public string getIcon ()
		{
			return _icon;
		}
		
		public int getType ()
		{
			return _type;
		}
		
		public int getLimit ()
		{
			return _limit;
		}
		
		public int getTech ()
		{
			return _tech;
		}
		
		public int getTechlevel ()
		{
			return _techlevel;
		}
		
		public static DataUnionmenber getData(int id)
		{
			string key = getKey(id);
			if (cache.ContainsKey(key)) return cache[key];
			getAllData();
			// The second check runs after the possible load. If the id is still missing, the
			// method returns null rather than throwing.
			if (cache.ContainsKey(key)) return cache[key];
			return null;
		}
		
		public static void ParseAllData(ref string content)
		{
			if (cache.Count == 0) cache = DataUtil.ReadTable<string, DataUnionmenber>(ref content, getTableName(), ref cache, new string[]{"id"});
		}

		public static List<DataUnionmenber> getAllData()
		{
			// Reads the table only when the cache has no rows. Otherwise it copies the cached
			// values into a new list.
			if (cache.Count == 0) cache = DataUtil.ReadTable<string, DataUnionmenber>(getTableName(), new string[]{"id"});
			return cache.Values.ToList();
		}
		
		private static Dictionary<string, DataUnionmenber> cache = new Dictionary<string, DataUnionmenber>();

		private static void AddData(string key, DataUnionmenber value)
		{
			if (!cache.ContainsKey(key)) cache.Add(key, value);
		}
		
		private static string getKey(int id)
		{
			return id.ToString();
		}

		private static string getTableName()
		{
			// Gives "unionmenber".
			return "DataUnionmenber".Substring(4).ToLower();
		}

		public static void ClearCache()
		{
			// Emptying the cache makes the next getData, getAllData or ParseAllData call fill it
			// again.
			cache.Clear();
		}
}
}
