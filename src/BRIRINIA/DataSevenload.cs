namespace BRIRINIA
{
	using System;
	using System.Collections.Generic;
	using System.Linq;


	public class DataSevenload : BaseData
	{
		public DataSevenload()
		{
		}
		private int _id;
		private int _drop;
		private int _day;
		private string _pic;
		private int _title;
		private int _des;
		private int _getdrop;

		static Dictionary<string, DataSevenload> cache = new Dictionary<string, DataSevenload>();

		public int getId()
		{
			return _id;
		}

		public int getDrop()
		{
			return _drop;
		}

		public int getDay()
		{
			return _day;
		}

		public string getPic()
		{
			return _pic;
		}

		public int getTitle()
		{
			return _title;
		}

		public int getDes()
		{
			return _des;
		}

		public int getGetdrop()
		{
			return _getdrop;
		}

		public static DataSevenload getData(int id)
		{
			var key = getKey(id);
		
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

		public static void ParseAllData(ref string content)
		{
			if (cache.Count == 0)
			{
				// Skipped when any rows are cached, so content passed in after a load is ignored
				// unless ClearCache runs first.
				cache = DataUtil.ReadTable<string, DataSevenload>(ref content, getTableName(), ref cache, new string[] { "id" });
			}
		}

		public static List<DataSevenload> getAllData()
		{
			if (cache.Count == 0)
			{
				cache = DataUtil.ReadTable<string, DataSevenload>(getTableName(), new string[] { "id" });
			}

			return cache.Values.ToList();
		}

		static void AddData(string key, DataSevenload value)
		{
			if (!cache.ContainsKey(key))
			{
				cache.Add(key, value);
			}
		}

		static string getKey(int id)
		{
        	return id.ToString();
		}

		static string getTableName()
		{
			// "DataSevenload" minus its first four characters, lowercased, gives "sevenload".
			return typeof(DataSevenload).Name.Substring(4).ToLower();
		}

		public static void ClearCache()
		{
			cache.Clear();
		}
	}
}
