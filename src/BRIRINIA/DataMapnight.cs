/*
 * Caches the mapnight table, one row per hour holding a float night value, in a static dictionary
 * keyed by the hour as text. Lookups go through getData, which triggers getAllData's load while
 * the cache is empty. ParseAllData is the other loader, working from given text, and ClearCache
 * lets either load again.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using System.Security;
using XLua;

namespace BRIRINIA
{
	[Hotfix]
	public class DataMapnight : BaseData
	{
		private int _hour;
		private float _night;

		public int getHour()
		{
			return this._hour;
		}

		public float getNight()
		{
			return this._night;
		}

		private static Dictionary<string, DataMapnight> cache = new Dictionary<string, DataMapnight>();
		public static DataMapnight getData(int hour)
		{
			var key = getKey(hour);
			if (cache.ContainsKey(key))
			{
				return cache[key];
			}
			else
			{
				// Loads only when the cache is empty, so an hour missing from a loaded table
				// returns null rather than rereading.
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
			if (cache.Count == 0)
			{
				cache = DataUtil.ReadTable(ref content, getTableName(), ref cache, new string[]{"hour"});
			}
		}

		public static List<DataMapnight> getAllData()
		{
			if (cache.Count == 0)
			{
				cache = DataUtil.ReadTable<string, DataMapnight>(getTableName(), new string[]{"hour"});
			}
			return cache.Values.ToList();
		}

	 	private static void AddData(string key, DataMapnight value)
		{
			if (!cache.ContainsKey(key))
			{
				cache.Add(key, value);
			}
		}

	 	private static string getKey(int hour)
		{
			return hour.ToString();
		}

	 	private static string getTableName()
		{
			return "DataMapnight".Substring(4).ToLower();
		}

		[DoNotGen]
	 	public static void ClearCache()
		{
			cache.Clear();
		}
	}
}
