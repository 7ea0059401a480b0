/*
 * Holds rows of the productmenu table, one per activity, in a static cache keyed by the activity
 * number as a string. getData checks the cache and, on a miss, calls getAllData, which reads the
 * table only when the cache is empty, so once any rows are present a missing activity returns
 * null. ParseAllData fills the cache from supplied text and is skipped if the cache is already
 * filled. The first loader to run therefore decides the contents until ClearCache empties the
 * cache.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
    public class DataProductmenu : BaseData 
    {
		public DataProductmenu()
		{
		}
		
		private int _activity;

		public int getActivity() { return _activity; }


		private int _time;

		public int getTime() { return _time; }


		private int _acttype;

		public int getActtype() { return _acttype; }


		private int _type;

		public int getType() { return _type; }


		private int _id;

		public int getId() { return _id; }


		private int _num;

		public int getNum() { return _num; }


		private int _need;

		public int getNeed() { return _need; }


		private int _crit;

		public int getCrit() { return _crit; }


		private int _job;

		public int getJob() { return _job; }


		private int _build;

		public int getBuild() { return _build; }


		private int _buildlevel;

		public int getBuildlevel() { return _buildlevel; }


		private int _needskill;

		public int getNeedskill() { return _needskill; }


		private int _skilllevel;

		public int getSkilllevel() { return _skilllevel; }


		private int _prop;

		public int getProp() { return _prop; }


		private int _skillup;

		public int getSkillup() { return _skillup; }


		private int _exp;

		public int getExp() { return _exp; }


		private int _ps;

		public int getPs() { return _ps; }


		private int _value;

		public int getValue() { return _value; }


		private string _anim;

		public string getAnim() { return _anim; }


		private int _movex;

		public int getMovex() { return _movex; }


		private int _movey;

		public int getMovey() { return _movey; }


		private string _effect;

		public string getEffect() { return _effect; }


		private int _loop;

		public int getLoop() { return _loop; }


		private int _sound;

		public int getSound() { return _sound; }


		private int _score;

		public int getScore() { return _score; }


		static Dictionary<string, DataProductmenu> cache = new Dictionary<string, DataProductmenu>(); 
		public static DataProductmenu getData(int activity)
		{
		    string key = getKey(activity);
            if (cache.ContainsKey(key))
                return cache[key];
            
			// A miss triggers a table read only while the cache is empty; otherwise this call
			// returns the same cache and the second check fails.
			getAllData();

			if (cache.ContainsKey(key))
			    return cache[key];

			return null; 
		}
		
        public static void ParseAllData(ref string content)
        {
            // The count check makes this a no-op after getAllData or an earlier parse, so content
            // supplied at that point is ignored.
            if (DataProductmenu.cache.Count == 0)
                DataProductmenu.cache = DataUtil.ReadTable<string, DataProductmenu>(ref content, getTableName(), ref DataProductmenu.cache, "activity");
        }

		public static List<DataProductmenu> getAllData() 
        { 		
			if (DataProductmenu.cache.Count == 0)
                DataProductmenu.cache = DataUtil.ReadTable<string, DataProductmenu>(getTableName(), "activity");
                
			// ToList copies the values into a new list on each call, so adding or removing entries
			// in that list leaves the cache untouched, though the row objects are shared.
			var listRet = DataProductmenu.cache.Values.ToList<DataProductmenu>();
			return listRet; 
		}

        static void AddData(string key, DataProductmenu value)
        {
            if (!DataProductmenu.cache.ContainsKey(key))
                DataProductmenu.cache.Add(key, value);
        }

        static string getKey(int activity)
        {
		    return activity.ToString();
        }

        static string getTableName()
        {
            // Removing the first four characters of the class name gives "productmenu".
            return "DataProductmenu".Substring(4).ToLower();
        }
		
        public static void ClearCache()
        {
            DataProductmenu.cache.Clear();
        }
    }
}
