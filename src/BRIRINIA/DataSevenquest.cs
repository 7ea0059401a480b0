namespace BRIRINIA
{
	using System;
	using System.Collections.Generic;
	using System.Linq;


	public class DataSevenquest : BaseData
	{
		public DataSevenquest()
		{
		}
		private int _id;
		private int _day;
		private int _title;
		private int _des;
		private int _eventtype;
		private int _value1;
		private int _value2;
		private int _reward;

		static Dictionary<string, DataSevenquest> cache = new Dictionary<string, DataSevenquest>();

		public int getId()
		{
			return _id;
		}

		public int getDay()
		{
			return _day;
		}

		public int getTitle()
		{
			return _title;
		}

		public int getDes()
		{
			return _des;
		}

		public int getEventtype()
		{
			return _eventtype;
		}

		public int getValue1()
		{
			return _value1;
		}

		public int getValue2()
		{
			return _value2;
		}

		public int getReward()
		{
			return _reward;
		}

		public static DataSevenquest getData(int id)
		{
			var key = getKey(id);
		
			if (cache.ContainsKey(key))
			{
				return cache[key];
			}

			// On a cold cache this loads the whole table, so the first lookup costs a full read
			// and later lookups are dictionary hits.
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
				cache = DataUtil.ReadTable<string, DataSevenquest>(ref content, getTableName(), ref cache, new string[] { "id" });
			}
		}

		public static List<DataSevenquest> getAllData()
		{
			if (cache.Count == 0)
			{
				cache = DataUtil.ReadTable<string, DataSevenquest>(getTableName(), new string[] { "id" });
			}

			// ToList builds a new list on each call, so callers can reorder or shrink it without
			// touching the cache, though the row objects themselves are shared.
			return cache.Values.ToList();
		}

		static void AddData(string key, DataSevenquest value)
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
			return typeof(DataSevenquest).Name.Substring(4).ToLower();
		}

		public static void ClearCache()
		{
			cache.Clear();
		}
	}
}
