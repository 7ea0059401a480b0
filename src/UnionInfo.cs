/*
 * Holds plain data for a union and its members. UnionInfo keeps union fields and keyed maps, and
 * two lookups read its technology map.
 */
#pragma warning disable 414
using System;
using System.Collections.Generic;

using XLua;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using Object = UnityEngine.Object;
using SyvaTro;
using Org.Star.Io.Protobuf;
using BRIRINIA;

/// <summary>
/// Fields for one member row. The constructor sets nothing, so name starts null and the numbers
/// start at zero.
/// </summary>
public class UnionMemberInfo
{
	public long roleid;

	public int icon;

	public string name;

	public int lv;

	public int vipExp;

	public int time;

	public int donate;

	[XLua.BlackList]
	public UnionMemberInfo ()
	{
	}
}
public class UnionInfo {
	public int unionid;

	public string leader;

	public DiffFlag flag;

	public string name;

	public string nick;

	public string notice;

	public int language;

	public int lv;

	public int exp;

	public int fight;

	public int person;

	public int maxperson;

	public Dictionary<int, long> duty;

	public int setting;

	public int needdonate;

	public int needlv;

	public Dictionary<long, int> member;

	public Dictionary<long, int> applymember;

	public int tech;

	public Dictionary<int, DiffTech> unionTech;

	public int vipexp;

	public Dictionary<string,DiffHelpList> unionHelpMap;

	public Dictionary<int,int> unionTaskMap;

	public List<DiffUnionMessage> unionInfoList;

	[XLua.BlackList]
	public UnionInfo ()
	{
		// Every collection is created here, so a freshly built instance has no null maps.
		duty = new Dictionary<int, long>();
		member = new Dictionary<long, int>();
		applymember = new Dictionary<long, int>();
		unionTech = new Dictionary<int, DiffTech>();
		unionHelpMap = new Dictionary<string, DiffHelpList>();
		unionTaskMap = new Dictionary<int, int>();
		unionInfoList = new List<DiffUnionMessage>();
	}

	public int GetUnionTechLvSum ()
	{
		int num = 0;
		foreach (KeyValuePair<int, DiffTech> item in unionTech) {
			// Adds up each technology's level as an int. An empty map gives 0, and levels 2 and 3
			// give 5.
			num += (int)item.Value.Lv;
		}

		return num;
	}

	public DiffTech GetDiffTechById (int id)
	{
		// Returns null instead of throwing when the id is absent.
		if (unionTech.ContainsKey (id)) {
			return unionTech [id];
		}

		return null;
	}
}
