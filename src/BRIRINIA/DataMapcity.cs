/*
 * Caches mapcity table rows in a static dictionary keyed by each row's x and y joined as "x_y".
 * getData reads the cache and, on a miss, calls getAllData, which reads the table only while the
 * cache is empty. ParseAllData fills the cache from given text instead, and ClearCache empties it
 * so a loader runs again.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using System.Security;
using XLua;

namespace BRIRINIA
{
	[Hotfix]
	public class DataMapcity : BaseData
	{
		private int _x;
		private int _y;
		private int _id;
		private int _name;
		private string _avatar;
		private int _xwidth;
		private int _ywidth;
		private int _gift;
		private int _shop;

		public int getX()
		{
			return this._x;
		}

		public int getY()
		{
			return this._y;
		}

		public int getId()
		{
			return this._id;
		}

		public int getName()
		{
			return this._name;
		}

		public string getAvatar()
		{
			return this._avatar;
		}

		public int getXwidth()
		{
			return this._xwidth;
		}

		public int getYwidth()
		{
			return this._ywidth;
		}

		public int getGift()
		{
			return this._gift;
		}

		public int getShop()
		{
			return this._shop;
		}

		private static Dictionary<string, DataMapcity> cache = new Dictionary<string, DataMapcity>();
		public static DataMapcity getData(int x, int y)
		{
			var key = getKey(x, y);
			// On a miss with a non-empty cache nothing is reloaded, so a key absent from the
			// loaded table yields null.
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
				cache = DataUtil.ReadTable(ref content, getTableName(), ref cache, new string[]{"x","y"});
			}
		}

		public static List<DataMapcity> getAllData()
		{
			if (cache.Count == 0)
			{
				cache = DataUtil.ReadTable<string, DataMapcity>(getTableName(), new string[]{"x","y"});
			}
			return cache.Values.ToList();
		}

	 	private static void AddData(string key, DataMapcity value)
		{
			if (!cache.ContainsKey(key))
			{
				cache.Add(key, value);
			}
		}

	 	private static string getKey(int x, int y)
		{
			// Example: x = 3, y = -5 gives "3_-5"; the underscore keeps (1, 23) and (12, 3) apart.
			return x + "_" + y;
		}

	 	private static string getTableName()
		{
			// Drops the first four characters and lowercases, giving "mapcity".
			return "DataMapcity".Substring(4).ToLower();
		}

		[DoNotGen]
	 	public static void ClearCache()
		{
			cache.Clear();
		}
	}
}
