/*
 * Holds rows of the productjob table in a static cache keyed by the job number as a string, so job
 * 12 is stored under "12". getData tries the cache, then calls getAllData, which reads the table
 * only while the cache is empty. ParseAllData can fill the cache first from given text, and after
 * that the table read is skipped.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
    public class DataProductjob : BaseData 
    {
		public DataProductjob()
		{
		}
		
		private int _job;

		public int getJob() { return _job; }


		private int _name;

		public int getName() { return _name; }


		private int _des;

		public int getDes() { return _des; }


		private string _pic;

		public string getPic() { return _pic; }


		/// <summary>
		/// getSkill returns this list itself rather than a copy, so changes made through it stay in
		/// the cached row.
		/// </summary>
		private List<int> _skill = new List<int>();


		public List<int> getSkill() { return _skill; }


		static Dictionary<string, DataProductjob> cache = new Dictionary<string, DataProductjob>(); 
		public static DataProductjob getData(int job)
		{
		    string key = getKey(job);
            if (cache.ContainsKey(key))
                return cache[key];
            
			// If the cache already had rows, this reloads nothing, so an unknown job yields null.
			getAllData();

			if (cache.ContainsKey(key))
			    return cache[key];

			return null; 
		}
		
        public static void ParseAllData(ref string content)
        {
            if (DataProductjob.cache.Count == 0)
                DataProductjob.cache = DataUtil.ReadTable<string, DataProductjob>(ref content, getTableName(), ref DataProductjob.cache, "job");
        }

		public static List<DataProductjob> getAllData() 
        { 		
			if (DataProductjob.cache.Count == 0)
                DataProductjob.cache = DataUtil.ReadTable<string, DataProductjob>(getTableName(), "job");
                
			var listRet = DataProductjob.cache.Values.ToList<DataProductjob>();
			return listRet; 
		}

        static void AddData(string key, DataProductjob value)
        {
            if (!DataProductjob.cache.ContainsKey(key))
                DataProductjob.cache.Add(key, value);
        }

        static string getKey(int job)
        {
		    return job.ToString();
        }

        static string getTableName()
        {
            return "DataProductjob".Substring(4).ToLower();
        }
		
        public static void ClearCache()
        {
            DataProductjob.cache.Clear();
        }
    }
}
