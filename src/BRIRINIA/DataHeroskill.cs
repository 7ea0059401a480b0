/*
 * Holds one row of the "heroskill" table as private fields with getters only, and keeps every
 * loaded row in a static dictionary keyed by the skill id as text. The table is filled once,
 * either from supplied text through ParseAllData or by getAllData's own ReadTable call, and both
 * skip loading while the dictionary holds any entry. getData reads from that dictionary and
 * triggers the load on a miss. ClearCache empties it so the next call loads again.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
	public class DataHeroskill : BaseData
	{
        private int _skillid; 
		private int _name; 
		private string _icon; 
		private int _des; 
		private int _maxlevel; 
		private string _act; 
		private int _show1; 
		private int _show2; 
		private int _show3; 
		private int _show4; 
		private int _show5; 
		private int _show6; 
		private int _show7; 
		private int _show8; 
		private int _show9; 
		private int _show10; 
		private int _round; 
		private int _hurt; 
		private int _stop; 
		private int _condition; 
		private float _param; 
		private int _num; 
		private int _beforecd; 
		private int _cd; 
		private int _effect; 
		private int _buff; 
		private int _addtype; 
		private int _first; 
		private int _grow; 
		private int _battle1; 
		private int _battle2; 
		private int _unlock; 
		private int _quest; 
		private List<int> _add; 
		private List<int> _value; 
		
		public DataHeroskill () 
		{
			// Both lists start empty, so getAdd and getValue return a list rather than null even
			// for a row with no data.
			_add = new List<int>(); 
			_value = new List<int>(); 
			
		}

		public int getSkillid () 
		{ 
			return this._skillid;
		} 

		public int getName () 
		{ 
			return this._name;
		} 

		public string getIcon () 
		{ 
			return this._icon;
		} 

		public int getDes () 
		{ 
			return this._des;
		} 

		public int getMaxlevel () 
		{ 
			return this._maxlevel;
		} 

		public string getAct () 
		{ 
			return this._act;
		} 

		public int getShow1 () 
		{ 
			return this._show1;
		} 

		public int getShow2 () 
		{ 
			return this._show2;
		} 

		public int getShow3 () 
		{ 
			return this._show3;
		} 

		public int getShow4 () 
		{ 
			return this._show4;
		} 

		public int getShow5 () 
		{ 
			return this._show5;
		} 

		public int getShow6 () 
		{ 
			return this._show6;
		} 

		public int getShow7 () 
		{ 
			return this._show7;
		} 

		public int getShow8 () 
		{ 
			return this._show8;
		} 

		public int getShow9 () 
		{ 
			return this._show9;
		} 

		public int getShow10 () 
		{ 
			return this._show10;
		} 

		public int getRound () 
		{ 
			return this._round;
		} 

		public int getHurt () 
		{ 
			return this._hurt;
		} 

		public int getStop () 
		{ 
			return this._stop;
		} 

		public int getCondition () 
		{ 
			return this._condition;
		} 

		public float getParam () 
		{ 
			return this._param;
		} 

		public int getNum () 
		{ 
			return this._num;
		} 

		public int getBeforecd () 
		{ 
			return this._beforecd;
		} 

		public int getCd () 
		{ 
			return this._cd;
		} 

		public int getEffect () 
		{ 
			return this._effect;
		} 

		public int getBuff () 
		{ 
			return this._buff;
		} 

		public int getAddtype () 
		{ 
			return this._addtype;
		} 

		public int getFirst () 
		{ 
			return this._first;
		} 

		public int getGrow () 
		{ 
			return this._grow;
		} 

		public int getBattle1 () 
		{ 
			return this._battle1;
		} 

		public int getBattle2 () 
		{ 
			return this._battle2;
		} 

		public int getUnlock () 
		{ 
			return this._unlock;
		} 

		public int getQuest () 
		{ 
			return this._quest;
		} 

		/// <summary>
		/// Returns the stored list itself, so a caller that changes it alters the cached row seen
		/// by every later getData.
		/// </summary>
		public List<int> getAdd () 
		{ 
			return this._add;
		} 

		public List<int> getValue () 
		{ 
			return this._value;
		} 

		
		/// <summary>
		/// Shared by all callers; a row is stored under getKey(skillid), e.g. skillid 1001 under
		/// "1001".
		/// </summary>
		private static Dictionary<String,DataHeroskill> cache = new Dictionary<string, DataHeroskill>();
		public static DataHeroskill getData(int skillid)
		{
			string key = getKey(skillid);
			if (cache.ContainsKey(key)) {
				return cache[key];
			} 

			// Loads the table only if the cache is empty; if it already holds rows, a missing id
			// is not reloaded and null is returned.
			DataHeroskill.getAllData();
			if (cache.ContainsKey(key)) {
				return cache[key];
			} 

			return null;
		}

		/// <summary>
		/// Only a call on an empty cache parses content; later calls do nothing until ClearCache,
		/// so rows already loaded by getAllData are not replaced.
		/// </summary>
		public static void ParseAllData (ref string content) {
			if (cache.Count == 0) {
				// "skillid" names the key column, and the returned dictionary replaces the cache
				// reference.
				cache = DataUtil.ReadTable<string, DataHeroskill>(ref content, DataHeroskill.getTableName (), ref cache ,new string[]{ "skillid" });
			} 
		}

		// use linq
		public static List<DataHeroskill> getAllData()
		{
			if (cache.Count == 0) {
				cache = DataUtil.ReadTable<string, DataHeroskill>(DataHeroskill.getTableName (), new string[]{ "skillid" });
			}

			// ToList builds a new list on each call, so callers can add or remove items without
			// touching the cache, though the rows in it are shared.
			return cache.Values.ToList();
		}

		/// <summary>
		/// Keeps the first value for a key; a duplicate is skipped instead of throwing as
		/// Dictionary.Add would.
		/// </summary>
		private static void AddData(string key, DataHeroskill value) {
			if (!cache.ContainsKey(key)) {
				cache.Add(key, value);
			}
		}

		private static string getKey (int skillid) {
			return skillid.ToString ();
		}

		private static string getTableName()
		{
			// Substring(4) drops the four-letter "Data" prefix and ToLower gives "heroskill".
			return "DataHeroskill".Substring(4).ToLower();
		}

		/// <summary>
		/// After this the next getData, getAllData or ParseAllData loads the table again.
		/// </summary>
		public static void ClearCache () {
			cache.Clear ();
		}
	}
}
