/*
 * Holds one guide row, looked up by integer id through a static cache shared by all callers. The
 * first getData or getAllData call on an empty cache reads the full guide table. ParseAllData
 * builds the same cache from supplied content, and ClearCache resets it so either path can load
 * again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using XLua;

namespace BRIRINIA
{
    public  class DataGuide : BaseData
	{
		private int _id; 
		private int _send; 
		private int _type; 
		private int _dialog; 
		private int _x; 
		private int _y; 
		private int _open; 
		private string _win; 
		private string _path; 
		private string _start; 
		private string _end; 
		private int _dir; 
		public int getId()
		{
			return _id;
		}
		public int getSend()
		{
			return _send;
		}
		public int getType()
		{
			return _type;
		}
		public int getDialog()
		{
			return _dialog;
		}
		public int getX()
		{
			return _x;
		}
		public int getY()
		{
			return _y;
		}
		public int getOpen()
		{
			return _open;
		}
		public string getWin()
		{
			return _win;
		}
		public string getPath()
		{
			return _path;
		}
		public string getStart()
		{
			return _start;
		}
		public string getEnd()
		{
			return _end;
		}
		public int getDir()
		{
			return _dir;
		}
		private static Dictionary<string, DataGuide> cache = new Dictionary<string, DataGuide>();
		public static DataGuide getData(int id)
		{
			string key = getKey(id);
			if(cache.ContainsKey(key))
			{
				return cache[key];
			}
			getAllData();
			if(cache.ContainsKey(key))
			{
				return cache[key];
			}
			return null;
		}
		public static void ParseAllData(ref string content)
		{
			if(cache.Count == 0)
			{
				// Runs only on an empty cache, so content passed after the table is loaded is
				// ignored until ClearCache.
				cache = DataUtil.ReadTable<string, DataGuide>(ref content, getTableName(), ref cache, "id");
			}
		}
		public static List<DataGuide> getAllData()
		{
			if(cache.Count == 0)
			{
				cache = DataUtil.ReadTable<string, DataGuide>(getTableName(), "id");
			}
			// Returns a new list each call, but the rows in it are the cached objects themselves.
			return cache.Values.ToList();
		}
		private static void AddData(string key, DataGuide value)
		{
			// A duplicate key keeps the row already stored and drops the new one.
			if(!cache.ContainsKey(key))
			{
				cache.Add(key, value);
			}
		}
		private static string getKey(int id)
		{
			return id.ToString();
		}
		private static string getTableName()
		{
			return nameof(DataGuide).Substring(4).ToLower();
		}
		public static void ClearCache()
		{
			cache.Clear();
		}
	}
}
