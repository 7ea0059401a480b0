/*
 * Holds rows of the "citylevel" table, one record per level, with int, float and string fields
 * exposed through getters. Records are cached in a static dictionary keyed by the level as text.
 * getData and getAllData read the table lazily, and ParseAllData can fill the cache from supplied
 * content instead. Whichever fills the cache first wins, because both loaders do nothing once it
 * holds any row. ClearCache resets that state.
 */
using System;
using System.Collections.Generic;
using System.Linq;

// DataCitylevel
    namespace BRIRINIA{
    public class DataCitylevel: BaseData
	{

		private int _level;
	
		private int _lordlevel;
	
		private int _prebuild1;
	
		private int _prelevel1;
	
		private int _prebuild2;
	
		private int _prelevel2;
	
		private int _time;
	
		private int _need;
	
		private int _open;
	
		private string _apollo;
	
		private string _ares;
	
		private string _athena;
	
		private float _wscale;
	
		private float _nscale;
	
		private float _txcale;
	
		private int _lordexp;
	
		private int _power;
	
		private int _addpower;
	
		private int _battlenum;
	
		private int _taxnum;
	
		private int _tax;
	
		private int _unlock;
	
		private int _hero;
	
		private int _cityvalue;
	
		private int _num;
	
		private float _roadmoney;
	
		private int _moneymax;
	
		private int _team;
	
		public int getLevel(){
			return _level;
		}
	
		public int getLordlevel(){
			return _lordlevel;
		}
	
		public int getPrebuild1(){
			return _prebuild1;
		}
	
		public int getPrelevel1(){
			return _prelevel1;
		}
	
		public int getPrebuild2(){
			return _prebuild2;
		}
	
		public int getPrelevel2(){
			return _prelevel2;
		}
	
		public int getTime(){
			return _time;
		}
	
		public int getNeed(){
			return _need;
		}
	
		public int getOpen(){
			return _open;
		}
	
		public string getApollo(){
			return _apollo;
		}
	
		public string getAres(){
			return _ares;
		}
	
		public string getAthena(){
			return _athena;
		}
	
		public float getWscale(){
			return _wscale;
		}
	
		public float getNscale(){
			return _nscale;
		}
	
		public float getTxcale(){
			return _txcale;
		}
	
		public int getLordexp(){
			return _lordexp;
		}
	
		public int getPower(){
			return _power;
		}
	
		public int getAddpower(){
			return _addpower;
		}
	
		public int getBattlenum(){
			return _battlenum;
		}
	
		public int getTaxnum(){
			return _taxnum;
		}
	
		public int getTax(){
			return _tax;
		}
	
		public int getUnlock(){
			return _unlock;
		}
	
		public int getHero(){
			return _hero;
		}
	
		public int getCityvalue(){
			return _cityvalue;
		}
	
		public int getNum(){
			return _num;
		}
	
		public float getRoadmoney(){
			return _roadmoney;
		}
	
		public int getMoneymax(){
			return _moneymax;
		}
	
		public int getTeam(){
			return _team;
		}
	

		/// <summary>
		/// A missing level first forces a load attempt. If the cache already has rows, getAllData
		/// reads nothing, so the second check fails the same way and null comes back.
		/// </summary>
		public static DataCitylevel getData(int level){
			string key = getKey(level);
			if(cache.ContainsKey(key)){
				return cache[key];
			}

			//try again
			getAllData();
			if(cache.ContainsKey(key)){
				return cache[key];
			}
				return null;
		}
		
		/// <summary>
		/// The content is parsed only into an empty cache. Once any row is loaded, the call is
		/// ignored. The cache goes in by ref and is then replaced with the returned dictionary.
		/// </summary>
		public static void ParseAllData(ref string content){
			if (cache.Count == 0) {
				cache = DataUtil.ReadTable<string, DataCitylevel>(ref content, getTableName(), ref cache, "level");
			}
		}
		
		/// <summary>
		/// ToList returns a new list each call, so adding to or removing from it leaves the cache
		/// unchanged. The records themselves are shared.
		/// </summary>
		public static List<DataCitylevel> getAllData(){
			if (cache.Count == 0) {
				cache = DataUtil.ReadTable<string, DataCitylevel>(getTableName(), "level");
			}
			return cache.Values.ToList();
		}
		/// <summary>
		/// This keeps the first value stored for a key. A duplicate is skipped silently, where
		/// Dictionary.Add alone would throw.
		/// </summary>
		private static void AddData(string key, DataCitylevel value){
			if(!cache.ContainsKey(key)){
				cache.Add(key, value);
			}
		}


		/// <summary>
		/// Level 10 maps to "10", matching the "level" column passed to ReadTable.
		/// </summary>
		private static string getKey(int level){
			return level.ToString();
		}
	
		private static string getTableName(){
			// This yields "citylevel".
			return "DataCitylevel".Substring(4).ToLower();
		}

		private static Dictionary<string, DataCitylevel> cache = new Dictionary<string, DataCitylevel>();
		
		/// <summary>
		/// Afterwards the next getData, getAllData or ParseAllData call loads the table again.
		/// </summary>
		public static void ClearCache(){
			cache.Clear();
		}
	}
}
