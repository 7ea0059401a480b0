/*
 * Looks up buildadd rows, each with an id, an area, a build and a float amount, through a static
 * cache keyed by id. A cache miss in getData triggers one full-table read through DataUtil and a
 * second lookup. ParseAllData can fill the cache from text instead, but only while the cache is
 * empty.
 */
using BRIRINIA;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
    public class DataBuildadd : BaseData
    {
        private int _id;
        private int _area;
        private int _build;
        private float _num;

        public int getId()
        {
            return _id;
        }

        public int getArea()
        {
            return _area;
        }

        public int getBuild()
        {
            return _build;
        }

        public float getNum()
        {
            return _num;
        }

        /// <summary>
        /// Returns null for an unknown id, so callers need a null check before calling getNum or
        /// the other getters.
        /// </summary>
        public static DataBuildadd getData(int id)
        {
            string key = getKey(id);
            if (cache.ContainsKey(key))
            {
                return cache[key];
            }


            getAllData();

            if (cache.ContainsKey(key))
            {
                return cache[key];
            }

            return null;
        }

        private static Dictionary<string, DataBuildadd> cache = new Dictionary<string, DataBuildadd>();

        public static void ParseAllData(ref string content)
        {
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<string, DataBuildadd>(ref content, getTableName(), ref cache, "id" );
            }

        }

        public static List<DataBuildadd> getAllData()
        {
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<string, DataBuildadd>(getTableName(), "id" );
            }
            return cache.Values.ToList();
        }

        private static void AddData(string key, DataBuildadd value)
        {
            if (!cache.ContainsKey(key))
            {
                cache.Add(key, value);
            }
        }

        private static string getKey(int id)
        {
            return id.ToString();
        }

        /// <summary>
        /// Yields "buildadd" by removing the leading "Data" from the class name and lowercasing the
        /// rest, so renaming the class changes which table is read.
        /// </summary>
        private static string getTableName()
        {
            return typeof(DataBuildadd).Name.Substring(4).ToLower();
        }

        public static void ClearCache()
        {
            cache.Clear();
        }
    }
}
