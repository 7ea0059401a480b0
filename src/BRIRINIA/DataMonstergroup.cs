/*
 * Caches monstergroup table rows, each pairing an id with a monster value, a count and a type, in
 * a static dictionary keyed by id text. getData serves from the cache and on a miss calls
 * getAllData, which loads only while the cache is empty. ParseAllData loads from given text under
 * the same rule, and ClearCache empties the cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using System.Security;
using XLua;

namespace BRIRINIA
{
	[Hotfix]
	public class DataMonstergroup : BaseData
	{
		private int _id;
		private int _monster;
		private int _count;
		private int _type;

		public int getId()
		{
			return this._id;
		}

		public int getMonster()
		{
			return this._monster;
		}

		public int getCount()
		{
			return this._count;
		}

		public int getType()
		{
			return this._type;
		}

		private static Dictionary<string, DataMonstergroup> cache = new Dictionary<string, DataMonstergroup>();
		public static DataMonstergroup getData(int id)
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
			if (cache.Count == 0)
			{
				cache = DataUtil.ReadTable(ref content, getTableName(), ref cache, new string[]{"id"});
			}
		}

		public static List<DataMonstergroup> getAllData()
		{
			if (cache.Count == 0)
			{
				cache = DataUtil.ReadTable<string, DataMonstergroup>(getTableName(), new string[]{"id"});
			}
			return cache.Values.ToList();
		}

	 	private static void AddData(string key, DataMonstergroup value)
		{
			// Keeps the first value stored for a key; a later value with the same key is dropped
			// instead of throwing.
			if (!cache.ContainsKey(key))
			{
				cache.Add(key, value);
			}
		}

	 	private static string getKey(int id)
		{
			return id.ToString();
		}

	 	private static string getTableName()
		{
			return "DataMonstergroup".Substring(4).ToLower();
		}

		[DoNotGen]
	 	public static void ClearCache()
		{
			cache.Clear();
		}
	}
}
