/*
 * Maps an atlas id to two strings, an atlas name and a sprite directory, loaded from the "atlas"
 * table. Rows are kept in a static dictionary shared by the class and keyed by the id as text.
 * That dictionary is filled once by ParseAllData or getAllData, whichever runs first while it is
 * empty, and read by getData, which loads the table on a miss.
 */
using System.Collections.Generic;
using System.Linq;
using BRIRINIA;
using XLua;

namespace BRIRINIA
{
	[Hotfix]
	public class DataAtlas : BaseData
	{
		public int getId()
		{
			return this._id;
		}

		public string getAtlasname()
		{
			return this._atlasname;
		}

		public string getSpritedir()
		{
			return this._spritedir;
		}

		/// <summary>
		/// Returns null for an id the loaded table does not contain. A cache that already holds
		/// rows is never reloaded here.
		/// </summary>
		public static DataAtlas getData(int id)
		{
			string key = DataAtlas.getKey(id);
			bool flag = DataAtlas.cache.ContainsKey(key);
			DataAtlas result;
			if (flag)
			{
				result = DataAtlas.cache[key];
			}
			else
			{
				DataAtlas.getAllData();
				bool flag2 = DataAtlas.cache.ContainsKey(key);
				if (flag2)
				{
					result = DataAtlas.cache[key];
				}
				else
				{
					result = null;
				}
			}
			return result;
		}

		/// <summary>
		/// The content is used only when the cache is empty; otherwise the call does nothing.
		/// </summary>
		public static void ParseAllData(ref string content)
		{
			bool flag = DataAtlas.cache.Count == 0;
			if (flag)
			{
				DataAtlas.cache = DataUtil.ReadTable<string, DataAtlas>(ref content, DataAtlas.getTableName(), ref DataAtlas.cache, new string[]
				{
					"id"
				});
			}
		}

		public static List<DataAtlas> getAllData()
		{
			bool flag = DataAtlas.cache.Count == 0;
			if (flag)
			{
				DataAtlas.cache = DataUtil.ReadTable<string, DataAtlas>(DataAtlas.getTableName(), new string[]
				{
					"id"
				});
			}
			return DataAtlas.cache.Values.ToList<DataAtlas>();
		}

		private static void AddData(string key, DataAtlas value)
		{
			bool flag = !DataAtlas.cache.ContainsKey(key);
			if (flag)
			{
				DataAtlas.cache.Add(key, value);
			}
		}

		private static string getKey(int id)
		{
			return "" + id;
		}

		private static string getTableName()
		{
			// "DataAtlas".Substring(4) is "Atlas", which lowercases to "atlas".
			return "DataAtlas".Substring(4).ToLower();
		}

		public static void ClearCache()
		{
			DataAtlas.cache.Clear();
		}

		private static Dictionary<string, DataAtlas> cache = new Dictionary<string, DataAtlas>();

		private int _id;

		private string _atlasname;

		private string _spritedir;
	}
}
