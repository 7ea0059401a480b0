/*
 * Caches rows of the maploadprefab table, each with an id, a type string and a name string, in a
 * static dictionary keyed by the id's decimal text. getData falls back to getAllData on a miss. A
 * load happens only while the cache is empty, either through getAllData or through ParseAllData
 * with given text.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using System.Security;
using XLua;

namespace BRIRINIA
{
	[Hotfix]
	public class DataMaploadprefab : BaseData
	{
		private int _id;
		private string _type;
		private string _name;

		public int getId()
		{
			return this._id;
		}

		public string getType()
		{
			return this._type;
		}

		public string getName()
		{
			return this._name;
		}

		private static Dictionary<string, DataMaploadprefab> cache = new Dictionary<string, DataMaploadprefab>();
		public static DataMaploadprefab getData(int id)
		{
			var key = getKey(id);
			if (cache.ContainsKey(key))
			{
				return cache[key];
			}
			else
			{
				getAllData();
				if (cache.ContainsKey(key))
				{
					return cache[key];
				}
			}
			return null;
		}

		[DoNotGen]
		public new static void ParseAllData(ref string content)
		{
			// Skips parsing once anything is cached, so new text is ignored until ClearCache runs.
			if (cache.Count == 0)
			{
				cache = DataUtil.ReadTable(ref content, getTableName(), ref cache, new string[]{"id"});
			}
		}

		public static List<DataMaploadprefab> getAllData()
		{
			if (cache.Count == 0)
			{
				cache = DataUtil.ReadTable<string, DataMaploadprefab>(getTableName(), new string[]{"id"});
			}
			return cache.Values.ToList();
		}

	 	private static void AddData(string key, DataMaploadprefab value)
		{
			if (!cache.ContainsKey(key))
			{
				cache.Add(key, value);
			}
		}

	 	private static string getKey(int id)
		{
			// Example: id 42 becomes "42".
			return id.ToString();
		}

	 	private static string getTableName()
		{
			return "DataMaploadprefab".Substring(4).ToLower();
		}

		[DoNotGen]
	 	public static void ClearCache()
		{
			cache.Clear();
		}
	}
}
