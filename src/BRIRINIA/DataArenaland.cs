/*
 * Holds rows of the "arenaland" table as objects keyed by their id, each with six integer columns
 * read through getters. Every instance lives in one static dictionary shared by the class.
 * ParseAllData fills it from text handed in, and getAllData fills it by table name; each loads
 * only while the dictionary is empty, so whichever runs first stays until ClearCache empties it.
 * getData reads from that dictionary and loads the table on a miss.
 */
using System.Collections.Generic;
using System.Linq;
using BRIRINIA;
using XLua;

namespace BRIRINIA
{
	[Hotfix]
	public class DataArenaland : BaseData
	{
		public int getId()
		{
			return this._id;
		}

		public int getTerrain()
		{
			return this._terrain;
		}

		public int getNext()
		{
			return this._next;
		}

		public int getName1()
		{
			return this._name1;
		}

		public int getName2()
		{
			return this._name2;
		}

		public int getDes()
		{
			return this._des;
		}

		/// <summary>
		/// On a miss it loads the whole table and looks again. If the cache already held rows but
		/// not this id, getAllData reloads nothing, so the result is null.
		/// </summary>
		public static DataArenaland getData(int id)
		{
			string key = DataArenaland.getKey(id);
			bool flag = DataArenaland.cache.ContainsKey(key);
			DataArenaland result;
			if (flag)
			{
				result = DataArenaland.cache[key];
			}
			else
			{
				DataArenaland.getAllData();
				bool flag2 = DataArenaland.cache.ContainsKey(key);
				if (flag2)
				{
					result = DataArenaland.cache[key];
				}
				else
				{
					result = null;
				}
			}
			return result;
		}

		public static void ParseAllData(ref string content)
		{
			bool flag = DataArenaland.cache.Count == 0;
			if (flag)
			{
				DataArenaland.cache = DataUtil.ReadTable<string, DataArenaland>(ref content, DataArenaland.getTableName(), ref DataArenaland.cache, new string[]
				{
					"id"
				});
			}
		}

		/// <summary>
		/// Returns a new list on every call, so removing items from it leaves the cache untouched,
		/// though the row objects themselves are shared.
		/// </summary>
		public static List<DataArenaland> getAllData()
		{
			bool flag = DataArenaland.cache.Count == 0;
			if (flag)
			{
				DataArenaland.cache = DataUtil.ReadTable<string, DataArenaland>(DataArenaland.getTableName(), new string[]
				{
					"id"
				});
			}
			return DataArenaland.cache.Values.ToList<DataArenaland>();
		}

		private static void AddData(string key, DataArenaland value)
		{
			bool flag = !DataArenaland.cache.ContainsKey(key);
			if (flag)
			{
				DataArenaland.cache.Add(key, value);
			}
		}

		/// <summary>
		/// The key is just the id as text, so 7 becomes "7"; getData only finds rows stored under
		/// that same string.
		/// </summary>
		private static string getKey(int id)
		{
			return "" + id;
		}

		private static string getTableName()
		{
			// "DataArenaland" minus its first four characters is "Arenaland", which lowercases to
			// "arenaland".
			return "DataArenaland".Substring(4).ToLower();
		}

		public static void ClearCache()
		{
			DataArenaland.cache.Clear();
		}

		private static Dictionary<string, DataArenaland> cache = new Dictionary<string, DataArenaland>();

		private int _id;

		private int _terrain;

		private int _next;

		private int _name1;

		private int _name2;

		private int _des;
	}
}
