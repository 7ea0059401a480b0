/*
 * Holds one row of the "unionquest" table with id, type, value, drop and icon. Rows are cached in
 * a static dictionary keyed by the id as a string. getData answers from the cache and, on a miss,
 * loads the table through getAllData, but only when nothing is cached. ParseAllData offers a load
 * from supplied text, and ClearCache resets the cache.
 */
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
	public class DataUnionquest : BaseData
	{
		private int _id;
		private int _type;
		private int _value;
		private int _drop;
		private string _icon;
		
		public DataUnionquest ()
		{
		}

		public int getId ()
		{
			return _id;
		}
		
		public int getType ()
		{
			return _type;
		}
		
		public int getValue ()
		{
			return _value;
		}
		
		public int getDrop ()
		{
			return _drop;
		}
		
		public string getIcon ()
		{
			return _icon;
		}
		
		public static DataUnionquest getData(int id)
		{
			string key = getKey(id);
			// A cache hit returns at once. A miss can trigger a full table read, which happens
			// only if the cache is empty.
			if (cache.ContainsKey(key)) return cache[key];
			getAllData();
			if (cache.ContainsKey(key)) return cache[key];
			return null;
		}
		
		public static void ParseAllData(ref string content)
		{
			// The call is skipped when rows are already cached, so call ClearCache first if the
			// content should replace them.
			if (cache.Count == 0) cache = DataUtil.ReadTable<string, DataUnionquest>(ref content, getTableName(), ref cache, new string[]{"id"});
		}

		public static List<DataUnionquest> getAllData()
		{
			if (cache.Count == 0) cache = DataUtil.ReadTable<string, DataUnionquest>(getTableName(), new string[]{"id"});
			return cache.Values.ToList();
		}
		
		private static Dictionary<string, DataUnionquest> cache = new Dictionary<string, DataUnionquest>();

		private static void AddData(string key, DataUnionquest value)
		{
			if (!cache.ContainsKey(key)) cache.Add(key, value);
		}
		
		private static string getKey(int id)
		{
			return id.ToString();
		}

		private static string getTableName()
		{
			// Gives "unionquest".
			return "DataUnionquest".Substring(4).ToLower();
		}

		public static void ClearCache()
		{
			// Later lookups then reload the whole table.
			cache.Clear();
		}
}
}
