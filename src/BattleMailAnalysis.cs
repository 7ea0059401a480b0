/*
 * Serializable data for one battle mail: ids, template, time and string parameters.
 */
using UnityEngine;

[System.Serializable]
public class BattleMailAnalysis {

	public long roleid;
	public int type;
	public string mailid;
	public string[] ps;
	public int template;
	public int time;
	public string reportid;
}
