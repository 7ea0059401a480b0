/*
 * Serializable data classes made of public fields marked [SerializeField], which Unity's
 * serializer can read and write. SpyOnData and AlterInfoData are the outer types. They nest arrays
 * of resource, team, defence-team and building records. BuildData is shared by SpyOnData,
 * AlterInfoData and AlterBuildData.
 */
using System;
using UnityEngine;
using UnityEngine.UI;


[Serializable]
public class SpyOnData
{
	[SerializeField]
	public AlterInfoData spy;

	[SerializeField]
	public BuildData[] build;
}
[Serializable]
public class AlterInfoData
{
	[SerializeField]
	public float x;

	[SerializeField]
	public float y;

	[SerializeField]
	public int armyid;

	[SerializeField]
	public string roleid;

	/// <summary>
	/// InveInfoDefTeam reads this level in three bands: above 6, 1 to 6, and 0 or below.
	/// </summary>
	[SerializeField]
	public int spylv;

	[SerializeField]
	public string name;

	[SerializeField]
	public string union;

	[SerializeField]
	public int time;

	/// <summary>
	/// RedWarnAni compares this against LoginManager.serverTime, so both must use the same clock
	/// and unit.
	/// </summary>
	[SerializeField]
	public int reachtime;

	[SerializeField]
	public ResData[] resource;

	[SerializeField]
	public TeamData[] team;

	[SerializeField]
	public DefTeamData[] defteam;

	[SerializeField]
	public int fight;

	[SerializeField]
	public int mass;

	[SerializeField]
	public BuildData[] build;
}
[Serializable]
public class ResData
{
	[SerializeField]
	public int type;

	[SerializeField]
	public int id;

	[SerializeField]
	public int value;
}
[Serializable]
public class TeamData
{
	[SerializeField]
	public int type;

	[SerializeField]
	public int unitid;

	[SerializeField]
	public int soliderNum;

	[SerializeField]
	public int lv;

	[SerializeField]
	public int soldier;

	/// <summary>
	/// InveInfoDefTeam uses seat as a dictionary key, so two members of one team with the same seat
	/// make Dictionary.Add throw.
	/// </summary>
	[SerializeField]
	public int seat;
}
[Serializable]
public class DefTeamData
{
	[SerializeField]
	public TeamData[] team;

	[SerializeField]
	public int fight;

	[SerializeField]
	public string name;

	[SerializeField]
	public int armyid;

	[SerializeField]
	public string roleid;
}
[Serializable]
public class AlterBuildData
{
	[SerializeField]
	public BuildData[] build;
}
[Serializable]
public class BuildData
{
	[SerializeField]
	public int modelid;

	[SerializeField]
	public int lv;

	[SerializeField]
	public int maxendurance;

	[SerializeField]
	public int endurance;
}
