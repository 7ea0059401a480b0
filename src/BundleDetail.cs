/*
 * Builds a bundle description from a parsed Hashtable: a name, a source, a dependency flag and
 * three string lists copied in order from ArrayLists stored under lowercase keys.
 */
using System;
using System.Collections;
using System.Collections.Generic;

[Serializable]
public class BundleDetail
{
	public string Name;
	public string Src;
	public bool IsDependen;
	public List<string> ResourceList;
	public List<string> DependenciesList;
	public List<string> DepBundleList; 

	/// <summary>
	/// Lists start empty and non-null so ConvertFromHashTable can append to them straight away.
	/// </summary>
	public BundleDetail()
	{
		Name = string.Empty;
		Src = string.Empty;
		ResourceList = new List<string>();
		DependenciesList = new List<string>();
		DepBundleList = new List<string>();
	}

	/// <summary>
	/// Appends rather than replaces, so a second call on the same object duplicates entries; a
	/// missing or wrongly typed key makes its cast or Count throw.
	/// </summary>
	public void ConvertFromHashTable(Hashtable hastable)
	{
		this.Name = (string)hastable["name"];
		this.Src = (string)hastable["src"];
		this.IsDependen = (bool)hastable["isdependen"];
		ArrayList resultlist = (ArrayList)hastable["resourcelist"];
		int i = 0;
		while(i < resultlist.Count)
		{
			this.ResourceList.Add((string)resultlist[i]);
			i ++;
		}
		i = 0;
		resultlist = (ArrayList)hastable["dependencieslist"];
		while(i < resultlist.Count)
		{
			this.DependenciesList.Add((string)resultlist[i]);
			i ++;
		}
		i = 0;
		resultlist = (ArrayList)hastable["depbundlelist"];
		while(i < resultlist.Count)
		{
			this.DepBundleList.Add((string)resultlist[i]);
			i ++;
		}
	}
}
