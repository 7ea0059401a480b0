/*
 * Holds one row of the herobasic table: a hero record of numeric and string fields plus a list of
 * skill ids, behind a static cache keyed by the id as a string. Lookups go through getData, which
 * on a miss calls getAllData. getAllData reads the whole table through DataUtil.ReadTable only
 * while the cache is empty, so the table is loaded once until ClearCache empties it. ParseAllData
 * fills the same cache from text already in memory, also only when it is empty, so whichever
 * loader runs first decides the contents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace BRIRINIA
{
	public class DataHerobasic : BaseData
	{
		private int _id;
		private int _name;
		private int _avatype;
		private string _avatar;
		private string _movement;
		private string _icon;
		private string _pic;
		private int _des;
		private int _color;
		private int _soldier;
		private int _distance;
		private int _reach;
		private float _radius;
		private int _num;
		private int _numgrow;
		private int _str;
		private int _mana;
		private int _agi;
		private int _atk;
		private int _atkgrow;
		private int _def;
		private int _defgrow;
		private int _mp;
		private int _mpadd;
		private int _crit;
		private int _miss;
		private int _destroy;
		private int _build;
		private int _talent;
		private int _shardshow;
		private int _shard;
		private int _shardid;
		private int _source;
		private int _sort;
		private int _tribute;
		private int _angle;
		private float _scale1;
		private float _scale2;
		private int _biography;
		private int _preface;
		private int _biostart;
		private int _addpower;
		private int _uppower;
		private int _forward;
		/// <summary>
		/// Skill ids for this hero; the constructor starts this as an empty list.
		/// </summary>
		private List<int> _skill;

		public DataHerobasic()
		{
			// Because the list is created here, getSkill on a fresh object yields an empty list
			// rather than null.
			this._skill = new List<int>();
		}

		public int getId()
		{
			return (this._id);
		}

		public int getName()
		{
			return (this._name);
		}

		public int getAvatype()
		{
			return (this._avatype);
		}

		public string getAvatar()
		{
			return (this._avatar);
		}

		public string getMovement()
		{
			return (this._movement);
		}

		public string getIcon()
		{
			return (this._icon);
		}

		public string getPic()
		{
			return (this._pic);
		}

		public int getDes()
		{
			return (this._des);
		}

		public int getColor()
		{
			return (this._color);
		}

		public int getSoldier()
		{
			return (this._soldier);
		}

		public int getDistance()
		{
			return (this._distance);
		}

		public int getReach()
		{
			return (this._reach);
		}

		public float getRadius()
		{
			return (this._radius);
		}

		public int getNum()
		{
			return (this._num);
		}

		public int getNumgrow()
		{
			return (this._numgrow);
		}

		public int getStr()
		{
			return (this._str);
		}

		public int getMana()
		{
			return (this._mana);
		}

		public int getAgi()
		{
			return (this._agi);
		}

		public int getAtk()
		{
			return (this._atk);
		}

		public int getAtkgrow()
		{
			return (this._atkgrow);
		}

		public int getDef()
		{
			return (this._def);
		}

		public int getDefgrow()
		{
			return (this._defgrow);
		}

		public int getMp()
		{
			return (this._mp);
		}

		public int getMpadd()
		{
			return (this._mpadd);
		}

		public int getCrit()
		{
			return (this._crit);
		}

		public int getMiss()
		{
			return (this._miss);
		}

		public int getDestroy()
		{
			return (this._destroy);
		}

		public int getBuild()
		{
			return (this._build);
		}

		public int getTalent()
		{
			return (this._talent);
		}

		public int getShardshow()
		{
			return (this._shardshow);
		}

		public int getShard()
		{
			return (this._shard);
		}

		public int getShardid()
		{
			return (this._shardid);
		}

		public int getSource()
		{
			return (this._source);
		}

		public int getSort()
		{
			return (this._sort);
		}

		public int getTribute()
		{
			return (this._tribute);
		}

		public int getAngle()
		{
			return (this._angle);
		}

		public float getScale1()
		{
			return (this._scale1);
		}

		public float getScale2()
		{
			return (this._scale2);
		}

		public int getBiography()
		{
			return (this._biography);
		}

		public int getPreface()
		{
			return (this._preface);
		}

		public int getBiostart()
		{
			return (this._biostart);
		}

		public int getAddpower()
		{
			return (this._addpower);
		}

		public int getUppower()
		{
			return (this._uppower);
		}

		public int getForward()
		{
			return (this._forward);
		}

		/// <summary>
		/// Returns the cached list itself, not a copy, so changing it alters the shared record that
		/// later getData calls hand out.
		/// </summary>
		public List<int> getSkill()
		{
			return (this._skill);
		}

		/// <summary>
		/// Returns null when the id is absent. A miss calls getAllData, but that only reads the
		/// table while the cache is empty. If the cache already holds other rows, a missing id
		/// returns null without any reload. Example: id 105 is looked up under the key "105".
		/// </summary>
		public static DataHerobasic getData(int id)
		{
			string key = getKey(id);

			if (cache.ContainsKey(key))
			{
				return cache[key];
			}
			else
			{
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

		public static void ParseAllData(ref string content)
		{
			// The content is ignored once the cache has any rows, so call ClearCache first to
			// parse fresh text.
			if (cache.Count == 0)
			{
				cache = DataUtil.ReadTable<string, DataHerobasic>(ref content, getTableName(), ref cache, "id");
			}
		}

		public static List<DataHerobasic> getAllData()
		{
			// An empty cache is the only trigger for loading; a filled cache is returned as it is.
			if (cache.Count == 0)
			{
				cache = DataUtil.ReadTable<string, DataHerobasic>(getTableName(), "id");
			}

			// A new list is built on each call, but its elements are the cached instances
			// themselves.
			return cache.Values.ToList();
		}

		/// <summary>
		/// Shared by every caller for the life of the process; keys are the decimal id strings made
		/// by getKey.
		/// </summary>
		private static Dictionary<string, DataHerobasic> cache = new Dictionary<string, DataHerobasic>();

		private static void AddData(string key, DataHerobasic value)
		{
			// An existing key is kept, so a duplicate key never replaces the first record.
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
			// Strips the leading "Data" and lowercases the rest, so "DataHerobasic" becomes
			// "herobasic".
			return "DataHerobasic".Substring(4).ToLower();
		}

		public static void ClearCache()
		{
			// After this, the next getData or getAllData reloads the whole table.
			cache.Clear();
		}
	}
}
