namespace BRIRINIA
{
	using System;
	using System.Collections.Generic;
	using System.Linq;


	public class DataShop : BaseData
	{
		public DataShop()
		{
		}
		private int _id;
		private int _shop;
		private int _type;
		private int _item;
		private int _num;
		private int _buy;
		private int _money;
		private int _price;
		private int _limit;
		private int _lifelong;
		private int _month;
		private int _title;
		private int _prestige;

		static Dictionary<string, DataShop> cache = new Dictionary<string, DataShop>();

		public int getId()
		{
			return _id;
		}

		public int getShop()
		{
			return _shop;
		}

		public int getType()
		{
			return _type;
		}

		public int getItem()
		{
			return _item;
		}

		public int getNum()
		{
			return _num;
		}

		public int getBuy()
		{
			return _buy;
		}

		public int getMoney()
		{
			return _money;
		}

		public int getPrice()
		{
			return _price;
		}

		public int getLimit()
		{
			return _limit;
		}

		public int getLifelong()
		{
			return _lifelong;
		}

		public int getMonth()
		{
			return _month;
		}

		public int getTitle()
		{
			return _title;
		}

		public int getPrestige()
		{
			return _prestige;
		}

		public static DataShop getData(int id)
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
				// The current cache is passed by ref along with "id" as the key column, and
				// whatever ReadTable returns becomes the cache.
				cache = DataUtil.ReadTable<string, DataShop>(ref content, getTableName(), ref cache, new string[] { "id" });
			}
		}

		public static List<DataShop> getAllData()
		{
			if (cache.Count == 0)
			{
				cache = DataUtil.ReadTable<string, DataShop>(getTableName(), new string[] { "id" });
			}

			return cache.Values.ToList();
		}

		static void AddData(string key, DataShop value)
		{
			if (!cache.ContainsKey(key))
			{
				cache.Add(key, value);
			}
		}

		static string getKey(int id)
		{
        	// Keys are the id's ToString text, so id 105 is stored and looked up as "105".
        	return id.ToString();
		}

		static string getTableName()
		{
			return typeof(DataShop).Name.Substring(4).ToLower();
		}

		public static void ClearCache()
		{
			cache.Clear();
		}
	}
}
