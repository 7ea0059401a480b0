/*
 * Caches the "arenalevel" table as objects keyed by id, each with integer columns and an icon
 * string exposed through getters. A static dictionary shared by the class holds every row. It is
 * filled once, either from supplied text by ParseAllData or by table name through getAllData, and
 * neither fills it again until ClearCache empties it. getData answers from the dictionary and
 * falls back to a full load on a miss. The Hotfix attribute marks the class for XLua, so its
 * methods can be patched from Lua at run time.
 */
using System.Collections.Generic;
using System.Linq;
using BRIRINIA;
using XLua;

namespace BRIRINIA
{
	[Hotfix]
	public class DataArenalevel : BaseData
	{
		public int getId()
		{
			return this._id;
		}

		public int getName()
		{
			return this._name;
		}

		public string getIcon()
		{
			return this._icon;
		}

		public int getMin()
		{
			return this._min;
		}

		public int getMax()
		{
			return this._max;
		}

		public int getAward()
		{
			return this._award;
		}

		public int getNum()
		{
			return this._num;
		}

		public int getMonster1()
		{
			return this._monster1;
		}

		public int getMonster2()
		{
			return this._monster2;
		}

		public int getLevel()
		{
			return this._level;
		}

		public int getSkilllevel()
		{
			return this._skilllevel;
		}

		/// <summary>
		/// A second miss after loading returns null rather than throwing. Callers must check for
		/// null before using the getters.
		/// </summary>
		public static DataArenalevel getData(int id)
		{
			string key = DataArenalevel.getKey(id);
			bool flag = DataArenalevel.cache.ContainsKey(key);
			DataArenalevel result;
			if (flag)
			{
				result = DataArenalevel.cache[key];
			}
			else
			{
				DataArenalevel.getAllData();
				bool flag2 = DataArenalevel.cache.ContainsKey(key);
				if (flag2)
				{
					result = DataArenalevel.cache[key];
				}
				else
				{
					result = null;
				}
			}
			return result;
		}

		/// <summary>
		/// When the cache already has rows, the content is ignored and the earlier data stays in
		/// place.
		/// </summary>
		public static void ParseAllData(ref string content)
		{
			bool flag = DataArenalevel.cache.Count == 0;
			if (flag)
			{
				DataArenalevel.cache = DataUtil.ReadTable<string, DataArenalevel>(ref content, DataArenalevel.getTableName(), ref DataArenalevel.cache, new string[]
				{
					"id"
				});
			}
		}

		public static List<DataArenalevel> getAllData()
		{
			bool flag = DataArenalevel.cache.Count == 0;
			if (flag)
			{
				DataArenalevel.cache = DataUtil.ReadTable<string, DataArenalevel>(DataArenalevel.getTableName(), new string[]
				{
					"id"
				});
			}
			return DataArenalevel.cache.Values.ToList<DataArenalevel>();
		}

		/// <summary>
		/// For a duplicate key the first value is kept and later ones are dropped without notice.
		/// </summary>
		private static void AddData(string key, DataArenalevel value)
		{
			bool flag = !DataArenalevel.cache.ContainsKey(key);
			if (flag)
			{
				DataArenalevel.cache.Add(key, value);
			}
		}

		private static string getKey(int id)
		{
			return "" + id;
		}

		private static string getTableName()
		{
			// "DataArenalevel" with its first four characters removed is "Arenalevel", giving the
			// table name "arenalevel".
			return "DataArenalevel".Substring(4).ToLower();
		}

		/// <summary>
		/// After clearing, the next getData, getAllData or ParseAllData call loads the table again.
		/// </summary>
		public static void ClearCache()
		{
			DataArenalevel.cache.Clear();
		}

		private static Dictionary<string, DataArenalevel> cache = new Dictionary<string, DataArenalevel>();

		private int _id;

		private int _name;

		private string _icon;

		private int _min;

		private int _max;

		private int _award;

		private int _num;

		private int _monster1;

		private int _monster2;

		private int _level;

		private int _skilllevel;
	}
}
