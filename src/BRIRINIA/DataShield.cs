namespace BRIRINIA
{
	using System;
	using System.Collections.Generic;
	using System.Linq;


	/// <summary>
	/// One banned word per row, looked up by id.
	/// </summary>
	public class DataShield : BaseData
	{
		public DataShield()
		{
		}
		private int _id;
		private string _word;

		static Dictionary<string, DataShield> cache = new Dictionary<string, DataShield>();

		public int getId()
		{
			return _id;
		}

		public string getWord()
		{
			return _word;
		}

		/// <summary>
		/// Returns null for ids not present after the one-time table load.
		/// </summary>
		public static DataShield getData(int id)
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

		/// <summary>
		/// Ignored once the cache has rows; clear the cache to reparse.
		/// </summary>
		public static void ParseAllData(ref string content)
		{
			if (cache.Count == 0)
			{
				cache = DataUtil.ReadTable<string, DataShield>(ref content, getTableName(), ref cache, new string[] { "id" });
			}
		}

		public static List<DataShield> getAllData()
		{
			if (cache.Count == 0)
			{
				cache = DataUtil.ReadTable<string, DataShield>(getTableName(), new string[] { "id" });
			}

			return cache.Values.ToList();
		}

		static void AddData(string key, DataShield value)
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
			// Yields "shield"; the class name must keep the four-character prefix.
			return typeof(DataShield).Name.Substring(4).ToLower();
		}

		public static void ClearCache()
		{
			cache.Clear();
		}
	}
}
