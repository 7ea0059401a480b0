/*
 * Compares two manifests made of newline-separated 'key|value' lines. It returns the keys added in
 * the new one, the keys removed from it, and the keys present in both with a changed value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using XLua;


public class VersionComparisonTool{
	public static void Comparison(string _oldStr,string _newStr,out List<string> _add,out List<string> _del,out List<string> _diff)
	{
		Dictionary<string,string> newDic = new Dictionary<string, string>();
		_add = new List<string>();
		_del = new List<string>();
		_diff = new List<string>();
		var newArr = _newStr.Split('\n');
		for(int i = 0;i < newArr.Length;i++)
		{
			if(!string.IsNullOrEmpty(newArr[i]))
			{
				var t = newArr[i].Split('|');
				// A duplicate key makes Add throw, and a line without '|' makes t[1] throw.
				newDic.Add(t[0],t[1]);
			}
		}
		
		var newList = newDic.Keys.ToList();
		if(!string.IsNullOrEmpty(_oldStr))
		{
			Dictionary<string,string> oldDic = new Dictionary<string, string>();
			var oldArr = _oldStr.Split('\n');
			for(int i = 0;i < oldArr.Length;i++)
			{
				if(!string.IsNullOrEmpty(oldArr[i]))
				{
					var t = oldArr[i].Split('|');
					oldDic.Add(t[0],t[1]);
				}
			}
			var oldList = oldDic.Keys.ToList();
			_add = newList.Except(oldList).ToList();
			_del = oldList.Except(newList).ToList();
			var comList = newList.Intersect(oldList).ToList();
			for(int i = 0;i < comList.Count;i++)
			{
				string k = comList[i];
				if(oldDic[k] != newDic[k])
				{
					_diff.Add(k);
				}
			}
		}
		else
		{
			// With no old manifest every new key counts as added, so 'a|1\nb|2' gives add [a,b].
			_add = newList;
		}
	}
}
