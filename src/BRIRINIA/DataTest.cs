/*
 * Holds one row of the "test" table and keeps a static cache of every row, keyed by the id's
 * decimal string. getData looks in the cache first and, on a miss, calls getAllData, which loads
 * the whole table only while the cache is empty. ParseAllData fills the same cache from text
 * supplied by the caller. ClearCache empties it so the next lookup loads again.
 */
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
	public class DataTest : BaseData
	{
		private int _id;
		private double _num;
		private string _des;
		private string _list;
		
		public DataTest ()
		{
		}

		public int getId ()
		{
			return _id;
		}
		
		public double getNum ()
		{
			return _num;
		}
		
		public string getDes ()
		{
			return _des;
		}
		
		public string getList ()
		{
			return _list;
		}
		
		public static DataTest getData(int id)
		{
			string key = getKey(id);
			// On a miss, the table is loaded only if the cache is still empty. An id that is
			// absent from an already loaded table therefore returns null without another read.
			if (cache.ContainsKey(key)) return cache[key];
			getAllData();
			if (cache.ContainsKey(key)) return cache[key];
			return null;
		}
		
		public static void ParseAllData(ref string content)
		{
			if (cache.Count == 0) cache = DataUtil.ReadTable<string, DataTest>(ref content, getTableName(), ref cache, new string[]{"id"});
		}

		public static List<DataTest> getAllData()
		{
			if (cache.Count == 0) cache = DataUtil.ReadTable<string, DataTest>(getTableName(), new string[]{"id"});
			return cache.Values.ToList();
		}
		
		private static Dictionary<string, DataTest> cache = new Dictionary<string, DataTest>();

		private static void AddData(string key, DataTest value)
		{
			if (!cache.ContainsKey(key)) cache.Add(key, value);
		}
		
		private static string getKey(int id)
		{
			return id.ToString();
		}

		private static string getTableName()
		{
			// Removing the first four characters of "DataTest" and lowercasing the rest gives the
			// table name "test".
			return "DataTest".Substring(4).ToLower();
		}

		public static void ClearCache()
		{
			cache.Clear();
		}
}
}
