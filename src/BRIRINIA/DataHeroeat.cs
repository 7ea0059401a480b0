/*
 * Holds one row of the heroeat table: a record keyed by the pair of type and level that carries a
 * list of int values. It uses the same static load-once cache as the other tables. getData builds
 * the key, falls back to a full table load only when the cache is empty, and otherwise returns
 * null on a miss. ParseAllData fills the cache from in-memory text under the same empty-cache
 * rule.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace BRIRINIA
{
	public class DataHeroeat : BaseData
	{
		private int _type;
		private int _level;
		private int _name;
		private int _color;
		private int _needlevel;
		private int _need;
		private int _addpower;
		private int _jump1;
		private int _jump2;
		private int _jump3;
		private List<int> _value;

		public DataHeroeat()
		{
			this._value = new List<int>();
		}

		public int getType()
		{
			return (this._type);
		}

		public int getLevel()
		{
			return (this._level);
		}

		public int getName()
		{
			return (this._name);
		}

		public int getColor()
		{
			return (this._color);
		}

		public int getNeedlevel()
		{
			return (this._needlevel);
		}

		public int getNeed()
		{
			return (this._need);
		}

		public int getAddpower()
		{
			return (this._addpower);
		}

		public int getJump1()
		{
			return (this._jump1);
		}

		public int getJump2()
		{
			return (this._jump2);
		}

		public int getJump3()
		{
			return (this._jump3);
		}

		public List<int> getValue()
		{
			return (this._value);
		}

		/// <summary>
		/// Both numbers form one key, so type 3 and level 5 look up "3_5"; a null result means that
		/// pair is absent.
		/// </summary>
		public static DataHeroeat getData(int type, int level)
		{
			string key = getKey(type, level);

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
				cache = DataUtil.ReadTable<string, DataHeroeat>(ref content, getTableName(), ref cache, "type", "level");
			}
		}

		public static List<DataHeroeat> getAllData()
		{
			if (cache.Count == 0)
			{
				cache = DataUtil.ReadTable<string, DataHeroeat>(getTableName(), "type", "level");
			}

			return cache.Values.ToList();
		}

		private static Dictionary<string, DataHeroeat> cache = new Dictionary<string, DataHeroeat>();

		private static void AddData(string key, DataHeroeat value)
		{
			if (!cache.ContainsKey(key))
			{
				cache.Add(key, value);
			}
		}

		private static string getKey(int type, int level)
		{
			// The underscore keeps pairs apart: type 1 with level 12 gives "1_12", while type 11
			// with level 2 gives "11_2".
			return type + "_" + level;
		}

		private static string getTableName()
		{
			// Yields "heroeat".
			return "DataHeroeat".Substring(4).ToLower();
		}

		public static void ClearCache()
		{
			cache.Clear();
		}
	}
}
