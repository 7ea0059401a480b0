/*
 * Caches the "attrtips" table, whose rows carry a name and a tip string and are identified by an
 * id and a type together. Each row is stored in a static dictionary under those two values joined
 * into one string. The dictionary is filled only while empty, by ParseAllData from given text or
 * by getAllData from the table name. getData looks rows up by the id and type pair and loads the
 * table on a miss.
 */
using System.Collections.Generic;
using System.Linq;
using BRIRINIA;
using XLua;

namespace BRIRINIA
{
	[Hotfix]
	public class DataAttrtips : BaseData
	{
		public int getId()
		{
			return this._id;
		}

		public int getType()
		{
			return this._type;
		}

		public string getName()
		{
			return this._name;
		}

		public string getTips()
		{
			return this._tips;
		}

		/// <summary>
		/// The order of the arguments matters: getData(3, 1) looks up "3_1", whereas getData(1, 3)
		/// looks up "1_3", a different row. A pair absent after loading returns null.
		/// </summary>
		public static DataAttrtips getData(int id, int type)
		{
			string key = DataAttrtips.getKey(id, type);
			bool flag = DataAttrtips.cache.ContainsKey(key);
			DataAttrtips result;
			if (flag)
			{
				result = DataAttrtips.cache[key];
			}
			else
			{
				DataAttrtips.getAllData();
				bool flag2 = DataAttrtips.cache.ContainsKey(key);
				if (flag2)
				{
					result = DataAttrtips.cache[key];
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
			bool flag = DataAttrtips.cache.Count == 0;
			if (flag)
			{
				DataAttrtips.cache = DataUtil.ReadTable<string, DataAttrtips>(ref content, DataAttrtips.getTableName(), ref DataAttrtips.cache, new string[]
				{
					"id",
					"type"
				});
			}
		}

		public static List<DataAttrtips> getAllData()
		{
			bool flag = DataAttrtips.cache.Count == 0;
			if (flag)
			{
				DataAttrtips.cache = DataUtil.ReadTable<string, DataAttrtips>(DataAttrtips.getTableName(), new string[]
				{
					"id",
					"type"
				});
			}
			return DataAttrtips.cache.Values.ToList<DataAttrtips>();
		}

		private static void AddData(string key, DataAttrtips value)
		{
			bool flag = !DataAttrtips.cache.ContainsKey(key);
			if (flag)
			{
				DataAttrtips.cache.Add(key, value);
			}
		}

		/// <summary>
		/// The underscore keeps keys distinct, so id 1 with type 23 gives "1_23", while id 12 with
		/// type 3 gives "12_3".
		/// </summary>
		private static string getKey(int id, int type)
		{
			return "" + id + "_" + type;
		}

		private static string getTableName()
		{
			// "DataAttrtips" without its first four characters is "Attrtips", which becomes the
			// table name "attrtips".
			return "DataAttrtips".Substring(4).ToLower();
		}

		public static void ClearCache()
		{
			DataAttrtips.cache.Clear();
		}

		private static Dictionary<string, DataAttrtips> cache = new Dictionary<string, DataAttrtips>();

		private int _id;

		private int _type;

		private string _name;

		private string _tips;
	}
}
