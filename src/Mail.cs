/*
 * Plain data holders for mail entries and the battle details shown with them; no class here has
 * methods, so outside code fills every public field. A mail keeps its gifts and records in
 * int-keyed dictionaries and its protobuf battle data in info, MassInfo, leftAfter and rightAfter,
 * while mailBattleInfo pairs left and right sides, each with its own hero dictionary.
 */
using System.Collections.Generic;
using DG.Tweening;

public class mailInfo
{
    public long roleid;
    public int type;
    public string mailid;
	public int	template;
	public int	time;
	public string timeTxt;
    public string reportId;
	public bool selectStage = false;
    public float x = 0.0f;
    public float y = 0.0f;
	public int win = 0;
	public int hit = 0;
	public int hitlv = 0;
	public int team = 0;
	public string hitIcon;
	public string hitname;
	public int beatlv = 0;
	public int	read = 0;
	public string icon;
	public int collect = 0;
    /// <summary>
    /// Starts null, unlike the collections below, so readers must check it before use.
    /// </summary>
    public Org.Star.Io.Protobuf.DiffBattleReportMailInfo info = null;
    /// <summary>
    /// Collections are created empty with each instance, so callers can add to them without null
    /// checks.
    /// </summary>
    public List<string> ps = new List<string>();
    public Dictionary<int, giftInfo> gifts = new Dictionary<int, giftInfo>();
	public Dictionary<int,recordInfo> record = new Dictionary<int, recordInfo>();
	public Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffMassBattleReportMailInfo> MassInfo =  new Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffMassBattleReportMailInfo>();
	public Org.Star.Io.Protobuf.DiffHurtMail leftAfter = null;
	public Org.Star.Io.Protobuf.DiffHurtMail rightAfter = null;
	public string beatname;
	public int wall;
}

public class recordInfo
{
	public int id;
	public int time;
	public List<string> ps = new List<string>();
}
public class giftInfo
{
	public int type;
	public int id;
	public int value;
}

public class mailBattleInfo
{
	public string leftName;
	public string rightName;
	public string leftUnion;
	public string rightUnion;
	public int leftSoldier = 0 ;
	public int rightSoldier = 0;
	public int leftSoldierMax = 0 ;
	public int rightSoldierMax  = 0;
	public int leftfightingBefore = 0;
	public int rightfightingBefore = 0;
	public int leftfightingAfter = 0;
	public int rightfightingAfter = 0;
	/// <summary>
	/// Wall values start at -1 rather than 0, so a real zero can be told apart from a value never
	/// set.
	/// </summary>
	public int leftWallBefore = -1;
	public int rightWallBefore = -1;
	public int leftWallAfter = -1;
	public int rightWallAfter = -1;
	public Dictionary<int, hero> leftHero = new Dictionary<int, hero>();
	public Dictionary<int, hero> rightHero = new Dictionary<int, hero>();
}

public class hero
{
	public int	type;
	public int	heroid ;
	public int	herolv ;
	public int	soldier ;
	public int	soldierMax ;
	public int	dead;
	public int	hurt;
	public int	cure;
	public int	hp;
	public int	def;
	public int	atk;
	public int	str;
	public int	agi;
	public int	mana;
}
