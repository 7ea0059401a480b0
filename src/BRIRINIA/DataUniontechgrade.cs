/*
 * Maps each grade to a need value. The whole table is loaded into a static string-keyed dictionary
 * on first use, and later lookups are served from it. ClearCache resets that dictionary so the
 * next getData, getAllData or ParseAllData reloads it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace BRIRINIA
{
    public class DataUniontechgrade:BaseData
	{
		private int _grade; 	//grade
		public int getGrade()
		{
			return _grade;
		}
		private int _need; 	//need
		public int getNeed()
		{
			return _need;
		}
        private static Dictionary<string, DataUniontechgrade> cache = new Dictionary<string, DataUniontechgrade>();
        /// <summary>
        /// Example: getData(2) looks up "2". On a miss with an empty cache, the table is read once
        /// and "2" is checked again; null comes back if it is still absent.
        /// </summary>
        public static DataUniontechgrade getData(int grade)
        {
            // **KEY**
            string key = getKey(grade);

            if (cache.ContainsKey(key))
                return cache[key];

            getAllData();

            if (cache.ContainsKey(key))
                return cache[key];

            return null;
        }		
        public static void ParseAllData(ref string content)
        {
            if (cache.Count == 0)
                cache = DataUtil.ReadTable<string, DataUniontechgrade>(ref content, getTableName(), ref cache, new string[] { "grade" });
        }
        public static List<DataUniontechgrade> getAllData()
        {
            if (cache.Count == 0)
                cache = DataUtil.ReadTable<string, DataUniontechgrade>(getTableName(), new string[] { "grade" });
            return cache.Values.ToList();
        }
        private static void AddData(string key, DataUniontechgrade value)
        {
            if (!cache.ContainsKey(key))
                cache.Add(key, value);
        }
        private static string getKey(int grade)
        { 		//grade
            // **KEY**
            return grade.ToString();
        }
        /// <summary>
        /// Cutting the first four characters from "DataUniontechgrade" and lowercasing gives
        /// "uniontechgrade".
        /// </summary>
        private static string getTableName()
        {
            /// **TABLE**
            return "DataUniontechgrade".Substring(4).ToLower();
        }
        public static void ClearCache()
        {
            cache.Clear();
        }
    }
}
