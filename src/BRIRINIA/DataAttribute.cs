/*
 * Serves rows of the "attribute" table, each an id with a name and an icon string, from a static
 * dictionary keyed by the id as text. The dictionary is filled only while empty, either from given
 * content by ParseAllData or by table name through getAllData. getData reads from it and triggers
 * a load on a miss. ClearCache empties it so the next read reloads the table.
 */
using System.Collections.Generic;
using System.Linq;
using BRIRINIA;
using XLua;

namespace BRIRINIA
{
	[Hotfix]
	public class DataAttribute : BaseData
	{
		public int getId()
		{
			return this._id;
		}

		public string getName()
		{
			return this._name;
		}

		public string getIcon()
		{
			return this._icon;
		}

		/// <summary>
		/// The first lookup of an unknown id loads the table if the cache is empty. After that,
		/// unknown ids return null without another load.
		/// </summary>
		public static DataAttribute getData(int id)
		{
			string key = DataAttribute.getKey(id);
			bool flag = DataAttribute.cache.ContainsKey(key);
			DataAttribute result;
			if (flag)
			{
				result = DataAttribute.cache[key];
			}
			else
			{
				DataAttribute.getAllData();
				bool flag2 = DataAttribute.cache.ContainsKey(key);
				if (flag2)
				{
					result = DataAttribute.cache[key];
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
			bool flag = DataAttribute.cache.Count == 0;
			if (flag)
			{
				DataAttribute.cache = DataUtil.ReadTable<string, DataAttribute>(ref content, DataAttribute.getTableName(), ref DataAttribute.cache, new string[]
				{
					"id"
				});
			}
		}

		/// <summary>
		/// Each call builds a fresh list from the cached values rather than handing out the
		/// dictionary.
		/// </summary>
		public static List<DataAttribute> getAllData()
		{
			bool flag = DataAttribute.cache.Count == 0;
			if (flag)
			{
				DataAttribute.cache = DataUtil.ReadTable<string, DataAttribute>(DataAttribute.getTableName(), new string[]
				{
					"id"
				});
			}
			return DataAttribute.cache.Values.ToList<DataAttribute>();
		}

		private static void AddData(string key, DataAttribute value)
		{
			bool flag = !DataAttribute.cache.ContainsKey(key);
			if (flag)
			{
				DataAttribute.cache.Add(key, value);
			}
		}

		/// <summary>
		/// An id of 12 gives the key "12", the same form getData uses to look rows up.
		/// </summary>
		private static string getKey(int id)
		{
			return "" + id;
		}

		private static string getTableName()
		{
			// Cutting four characters from "DataAttribute" leaves "Attribute", so the table read
			// is "attribute".
			return "DataAttribute".Substring(4).ToLower();
		}

		public static void ClearCache()
		{
			DataAttribute.cache.Clear();
		}

		private static Dictionary<string, DataAttribute> cache = new Dictionary<string, DataAttribute>();

		private int _id;

		private string _name;

		private string _icon;
	}
}
