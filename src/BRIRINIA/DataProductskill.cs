/*
 * Holds rows of the productskill table in a static cache keyed by the skill number as a string.
 * getData looks in the cache and, on a miss, asks getAllData to fill it. That read happens only
 * while the cache is empty, so a skill absent from the loaded rows returns null.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
    public class DataProductskill : BaseData 
    {
		public DataProductskill()
		{
		}
		
		private int _skill;

		public int getSkill() { return _skill; }


		private int _name;

		public int getName() { return _name; }


		private int _des;

		public int getDes() { return _des; }


		private int _job;

		public int getJob() { return _job; }


		static Dictionary<string, DataProductskill> cache = new Dictionary<string, DataProductskill>(); 
		public static DataProductskill getData(int skill)
		{
		    string key = getKey(skill);
            if (cache.ContainsKey(key))
                return cache[key];
            
			getAllData();

			if (cache.ContainsKey(key))
			    return cache[key];

			// Reached when the key is still absent after the load attempt, so callers must handle
			// null.
			return null; 
		}
		
        public static void ParseAllData(ref string content)
        {
            if (DataProductskill.cache.Count == 0)
                DataProductskill.cache = DataUtil.ReadTable<string, DataProductskill>(ref content, getTableName(), ref DataProductskill.cache, "skill");
        }

		public static List<DataProductskill> getAllData() 
        { 		
			if (DataProductskill.cache.Count == 0)
                DataProductskill.cache = DataUtil.ReadTable<string, DataProductskill>(getTableName(), "skill");
                
			// Each call builds a fresh list from the cached values, which copies the whole table.
			var listRet = DataProductskill.cache.Values.ToList<DataProductskill>();
			return listRet; 
		}

        static void AddData(string key, DataProductskill value)
        {
            if (!DataProductskill.cache.ContainsKey(key))
                DataProductskill.cache.Add(key, value);
        }

        static string getKey(int skill)
        {
		    return skill.ToString();
        }

        static string getTableName()
        {
            return "DataProductskill".Substring(4).ToLower();
        }
		
        public static void ClearCache()
        {
            // After clearing, the next getData, getAllData or ParseAllData call loads the table
            // again.
            DataProductskill.cache.Clear();
        }
    }
}
