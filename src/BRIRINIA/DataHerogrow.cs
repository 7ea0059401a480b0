/*
 * Holds one row of the herogrow table, keyed by level and carrying exp and sumexp. The rows sit
 * behind a static cache that getAllData and ParseAllData fill only when it is empty. getData
 * returns null, without a reload, for a level missing from a cache that is already loaded.
 * ClearCache makes the next call read the table again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace BRIRINIA
{
	public class DataHerogrow : BaseData
	{
		private int _level;
		private int _exp;
		private int _sumexp;

		public DataHerogrow()
		{
		}

		public int getLevel()
		{
			return (this._level);
		}

		public int getExp()
		{
			return (this._exp);
		}

		public int getSumexp()
		{
			return (this._sumexp);
		}

		public static DataHerogrow getData(int level)
		{
			string key = getKey(level);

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
				else
				{
					return null;
				}
			}
		}

		public static void ParseAllData(ref string content)
		{
			if (cache.Count == 0)
			{
				cache = DataUtil.ReadTable<string, DataHerogrow>(ref content, getTableName(), ref cache, "level");
			}
		}

		public static List<DataHerogrow> getAllData()
		{
			if (cache.Count == 0)
			{
				cache = DataUtil.ReadTable<string, DataHerogrow>(getTableName(), "level");
			}

			return cache.Values.ToList();
		}

		private static Dictionary<string, DataHerogrow> cache = new Dictionary<string, DataHerogrow>();

		private static void AddData(string key, DataHerogrow value)
		{
			if (!cache.ContainsKey(key))
			{
				cache.Add(key, value);
			}
		}

		private static string getKey(int level)
		{
			// Level 7 maps to the key "7".
			return level.ToString();
		}

		private static string getTableName()
		{
			// Yields "herogrow".
			return "DataHerogrow".Substring(4).ToLower();
		}

		public static void ClearCache()
		{
			cache.Clear();
		}
	}
}
