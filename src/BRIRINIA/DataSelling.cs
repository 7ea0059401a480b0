/*
 * Holds one row of the "selling" table per instance and keeps every loaded row in a static
 * dictionary keyed by the row's id as a string. Rows load lazily: getData and getAllData read the
 * table through DataUtil only while the cache is empty, and ParseAllData fills it from supplied
 * text instead. ClearCache empties the cache so that the next load call reads the table again.
 */
namespace BRIRINIA
{
	using System;
	using System.Collections.Generic;
	using System.Linq;


	public class DataSelling : BaseData
	{
		public DataSelling()
		{
		}
		private int _id;
		private int _type;
		private int _page;
		private int _price;
		private float _min;
		private float _max;
		private float _selltax1;
		private float _selltax2;
		private float _gettax1;
		private float _gettax2;
		private int _num;
		private int _isrobot;
		private int _robotnum;

		/// <summary>
		/// Shared by all callers. An empty count is the only thing that triggers a load, so a cache
		/// that is already partly filled is never reloaded.
		/// </summary>
		static Dictionary<string, DataSelling> cache = new Dictionary<string, DataSelling>();

		public int getId()
		{
			return _id;
		}

		public int getType()
		{
			return _type;
		}

		public int getPage()
		{
			return _page;
		}

		public int getPrice()
		{
			return _price;
		}

		public float getMin()
		{
			return _min;
		}

		public float getMax()
		{
			return _max;
		}

		public float getSelltax1()
		{
			return _selltax1;
		}

		public float getSelltax2()
		{
			return _selltax2;
		}

		public float getGettax1()
		{
			return _gettax1;
		}

		public float getGettax2()
		{
			return _gettax2;
		}

		public int getNum()
		{
			return _num;
		}

		public int getIsrobot()
		{
			return _isrobot;
		}

		public int getRobotnum()
		{
			return _robotnum;
		}

		public static DataSelling getData(int id)
		{
			var key = getKey(id);
		
			if (cache.ContainsKey(key))
			{
				return cache[key];
			}

			// Loads only if the cache is empty. If rows are already cached but this id is absent,
			// the call does nothing and the method returns null.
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
				cache = DataUtil.ReadTable<string, DataSelling>(ref content, getTableName(), ref cache, new string[] { "id" });
			}
		}

		public static List<DataSelling> getAllData()
		{
			if (cache.Count == 0)
			{
				cache = DataUtil.ReadTable<string, DataSelling>(getTableName(), new string[] { "id" });
			}

			return cache.Values.ToList();
		}

		static void AddData(string key, DataSelling value)
		{
			// Keeps the first value stored for a key; a later duplicate is dropped rather than
			// replacing it or throwing.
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
			return typeof(DataSelling).Name.Substring(4).ToLower();
		}

		public static void ClearCache()
		{
			// After this, the next getData, getAllData or ParseAllData call loads the table again.
			cache.Clear();
		}
	}
}
