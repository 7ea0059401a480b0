/*
 * Caches rows of the "selecthero" table, each with hero, soldier, weight and num values, in a
 * static dictionary keyed by the hero value as text. getData returns the cached row for a hero
 * and, when the cache is empty, first loads the full table through getAllData. ParseAllData fills
 * the same cache from content the caller passes in. ClearCache resets the dictionary so that the
 * next access reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
    public class DataSelecthero : BaseData
    {
        private int _hero;

        private int _soldier;

        private int _weight;

        private int _num;

        public DataSelecthero()
        {
        }

        public int getHero()
        {
            
            return _hero;
        }

        public int getSoldier()
        {
            
            return _soldier;
        }

        public int getWeight()
        {
            
            return _weight;
        }

        public int getNum()
        {
            
            return _num;
        }

        ///<summary>
        ///read data by hero
        ///</summary>
        public static DataSelecthero getData(int hero)
        {
            // The hero value is the only key part, so hero 101 is looked up as "101" and each hero
            // maps to at most one row.
            var key = getKey(hero);

            if (cache.ContainsKey(key))
            {
                return cache[key];
            }
            else
            {
                // The table is read only when the cache is empty, so an absent hero in a loaded
                // table returns null.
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

        public static void ParseAllData(ref String content)
        {
            if (cache.Count == 0)
            {
                // Content is used only while the cache is empty; call ClearCache first to replace
                // what is already loaded.
                cache = DataUtil.ReadTable<String, DataSelecthero>(
                    ref content,
                    getTableName(),
                    ref cache,
                    new string[] { "hero" }
                );
            }
        }

        ///<summary>
        ///get full data
        ///</summary>
        public static List<DataSelecthero> getAllData()
        {
            if (cache.Count == 0)
            {
                // The key column is "hero", matching the one getData parameter.
                cache = DataUtil.ReadTable<String, DataSelecthero>(
                    getTableName(),
                    new string[] { "hero" }
                );
            }
            // A fresh list is returned on each call, and changing it leaves the cache unchanged.
            return cache.Values.ToList();
        }

        private static void AddData(string key, DataSelecthero value)
        {
            if (!cache.ContainsKey(key))
            {
                // Adds only keys not yet present, so with duplicates the first row wins.
                cache.Add(key, value);
            }
        }

        private static string getKey(int hero)
        {
            // The same text form must be used here and in the stored keys for getData to find a
            // row.
            return hero.ToString();
        }

        private static string getTableName()
        {
            // The first four characters are cut from "DataSelecthero" and the rest lowercased:
            // "Selecthero" becomes "selecthero".
            return nameof(DataSelecthero).Substring(4).ToLower();
        }

        public static void ClearCache()
        {
            cache.Clear();
        }

        /// <summary>
        /// Static and shared across the program, so ClearCache from any caller empties it for
        /// everyone.
        /// </summary>
        private static Dictionary<string, DataSelecthero> cache = new Dictionary<string, DataSelecthero>();
    }
}
