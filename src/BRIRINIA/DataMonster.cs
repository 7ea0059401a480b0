/*
 * Describes rows of the monster table, with appearance, stat and placement fields plus a list of
 * integers returned by getPosition, and caches them in a static dictionary keyed by id text. Rows
 * are reached through getData, which calls getAllData on a miss. Both getAllData and ParseAllData
 * load only while the cache is empty, and ClearCache makes them load again.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using System.Security;
using XLua;

namespace BRIRINIA
{
	[Hotfix]
	public class DataMonster : BaseData
	{
		private int _id;
		private int _type;
		private int _name;
		private string _avatar;
		private int _angle;
		private float _scale;
		private string _atlas;
		private string _icon;
		private int _des;
		private int _level;
		private int _skilllevel;
		private int _mp;
		private int _crit;
		private int _def;
		private int _three;
		private int _x;
		private int _y;
		private int _drop;
		private int _life;
		private int _battle;
		private int _score;
		private List<int> _position;

		public DataMonster ()
			{
				// Starts the position list empty so the field is non-null from construction.
				_position = new List<int>();
			}

		public int getId()
		{
			return this._id;
		}

		public int getType()
		{
			return this._type;
		}

		public int getName()
		{
			return this._name;
		}

		public string getAvatar()
		{
			return this._avatar;
		}

		public int getAngle()
		{
			return this._angle;
		}

		public float getScale()
		{
			return this._scale;
		}

		public string getAtlas()
		{
			return this._atlas;
		}

		public string getIcon()
		{
			return this._icon;
		}

		public int getDes()
		{
			return this._des;
		}

		public int getLevel()
		{
			return this._level;
		}

		public int getSkilllevel()
		{
			return this._skilllevel;
		}

		public int getMp()
		{
			return this._mp;
		}

		public int getCrit()
		{
			return this._crit;
		}

		public int getDef()
		{
			return this._def;
		}

		public int getThree()
		{
			return this._three;
		}

		public int getX()
		{
			return this._x;
		}

		public int getY()
		{
			return this._y;
		}

		public int getDrop()
		{
			return this._drop;
		}

		public int getLife()
		{
			return this._life;
		}

		public int getBattle()
		{
			return this._battle;
		}

		public int getScore()
		{
			return this._score;
		}

		public List<int> getPosition()
		{
			// Returns the row's own list, not a copy, so changes made through it show up for every
			// later getData caller of the same cached row.
			return this._position;
		}


		private static Dictionary<string, DataMonster> cache = new Dictionary<string, DataMonster>();
		public static DataMonster getData(int id)
		{
			var key = getKey(id);
			if (cache.ContainsKey(key))
			{
				return cache[key];
			}
			else
			{
				// getAllData reads only when the cache is empty, so after a load an unknown id
				// falls through to null.
				getAllData();
				if (cache.ContainsKey(key))
				{
					return cache[key];
				}
			}
			return null;
		}

		[DoNotGen]
		public new static void ParseAllData(ref string content)
		{
			if (cache.Count == 0)
			{
				cache = DataUtil.ReadTable(ref content, getTableName(), ref cache, new string[]{"id"});
			}
		}

		public static List<DataMonster> getAllData()
		{
			if (cache.Count == 0)
			{
				cache = DataUtil.ReadTable<string, DataMonster>(getTableName(), new string[]{"id"});
			}
			// ToList builds a new list on each call, but the rows in it are the cached instances.
			return cache.Values.ToList();
		}

	 	private static void AddData(string key, DataMonster value)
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

	 	private static string getTableName()
		{
			// Yields "monster" after removing the first four characters and lowercasing.
			return "DataMonster".Substring(4).ToLower();
		}

		[DoNotGen]
	 	public static void ClearCache()
		{
			cache.Clear();
		}
	}
}
