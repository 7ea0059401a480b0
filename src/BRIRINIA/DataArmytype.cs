/*
 * Caches the "armytype" table, whose rows are identified by three columns together (target, state
 * and mass) rather than by a single id. All rows sit in one static dictionary keyed by those three
 * values joined into a string. ParseAllData and getAllData fill the dictionary only while it is
 * empty, and getData looks rows up by the three values, loading the table on a miss. ClearCache
 * resets the dictionary so the next call loads it again.
 */
using System.Collections.Generic;
using System.Linq;
using BRIRINIA;
using XLua;

namespace BRIRINIA
{
	[Hotfix]
	public class DataArmytype : BaseData
	{
		public int getTarget()
		{
			return this._target;
		}

		public int getState()
		{
			return this._state;
		}

		public int getMass()
		{
			return this._mass;
		}

		public int getAction()
		{
			return this._action;
		}

		public string getIcon()
		{
			return this._icon;
		}

		public int getName()
		{
			return this._name;
		}

		public int getAmbush()
		{
			return this._ambush;
		}

		public int getIntercept()
		{
			return this._Intercept;
		}

		public int getHidden()
		{
			return this._hidden;
		}

		/// <summary>
		/// All three values must match a row, and they must be passed in this same order. After a
		/// miss and a reload, an absent combination still yields null.
		/// </summary>
		public static DataArmytype getData(int target, int state, int mass)
		{
			string key = DataArmytype.getKey(target, state, mass);
			bool flag = DataArmytype.cache.ContainsKey(key);
			DataArmytype result;
			if (flag)
			{
				result = DataArmytype.cache[key];
			}
			else
			{
				DataArmytype.getAllData();
				bool flag2 = DataArmytype.cache.ContainsKey(key);
				if (flag2)
				{
					result = DataArmytype.cache[key];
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
			bool flag = DataArmytype.cache.Count == 0;
			if (flag)
			{
				// The three column names tell the reader which fields form the row key, in the
				// same order getKey joins them.
				DataArmytype.cache = DataUtil.ReadTable<string, DataArmytype>(ref content, DataArmytype.getTableName(), ref DataArmytype.cache, new string[]
				{
					"target",
					"state",
					"mass"
				});
			}
		}

		public static List<DataArmytype> getAllData()
		{
			bool flag = DataArmytype.cache.Count == 0;
			if (flag)
			{
				DataArmytype.cache = DataUtil.ReadTable<string, DataArmytype>(DataArmytype.getTableName(), new string[]
				{
					"target",
					"state",
					"mass"
				});
			}
			return DataArmytype.cache.Values.ToList<DataArmytype>();
		}

		private static void AddData(string key, DataArmytype value)
		{
			bool flag = !DataArmytype.cache.ContainsKey(key);
			if (flag)
			{
				DataArmytype.cache.Add(key, value);
			}
		}

		/// <summary>
		/// The values are joined with underscores: target 2, state 0 and mass 1 give "2_0_1", while
		/// negatives keep their sign, as in "-1_0_3". The separator keeps pairs such as 1 and 23
		/// apart from 12 and 3.
		/// </summary>
		private static string getKey(int target, int state, int mass)
		{
			return "" + target + "_" + state + "_" + mass;
		}

		private static string getTableName()
		{
			// "DataArmytype" drops "Data" to become "Armytype", so the table name is "armytype".
			return "DataArmytype".Substring(4).ToLower();
		}

		public static void ClearCache()
		{
			DataArmytype.cache.Clear();
		}

		private static Dictionary<string, DataArmytype> cache = new Dictionary<string, DataArmytype>();

		private int _target;

		private int _state;

		private int _mass;

		private int _action;

		private string _icon;

		private int _name;

		private int _ambush;

		private int _Intercept;

		private int _hidden;
	}
}
