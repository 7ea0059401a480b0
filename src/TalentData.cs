/*
 * Holds one hero talent's data from the DataHerotalent table plus its current level, and checks
 * whether its unlock requirements are met. The three Is...Open checks read the current hero from
 * HeroManager; TalentNeedHandler requires all three to pass, and GetTalentStringNum packs the
 * failing ones into bit flags. Refresh stores a new level and looks up the cost of the next step
 * in talent_up.
 */
using BRIRINIA;
using System.Collections.Generic;

public class TalentData
{
	public int talent_id;
	public string talent_name;
	public string talent_icon;
	public string talent_des;
	public int talent_maxLev;
	/// <summary>
	/// -1 means not learned; the constructor leaves it at -1 and only Refresh changes it.
	/// </summary>
	public int talent_curLev;
	/// <summary>
	/// Id of a prerequisite talent in the current hero's talent_data, or -1 for none.
	/// </summary>
	public int talent_needtalent;
	public int talent_needlevel;
	public int talent_herolevel;
	/// <summary>
	/// Cost per level, indexed by the current level.
	/// </summary>
	public List<int> talent_up;
	public int talent_curconsume;
	public bool talent_gray;
	public int talent_tech;
	/// <summary>
	/// Id of a hero skill that has to be unlocked, or -1 for none; it is compared with skill_id,
	/// not with a level.
	/// </summary>
	public int talent_skillLev;

	[XLua.Hotfix]
	public TalentData(int id, int lev)
	{
		this.talent_id = -1;
		this.talent_name = string.Empty;
		this.talent_icon = string.Empty;
		this.talent_des = string.Empty;
		this.talent_maxLev = 5;
		this.talent_curLev = -1;
		this.talent_needtalent = 1;
		this.talent_needlevel = 1;
		this.talent_herolevel = 1;
		this.talent_up = new List<int>();
		this.talent_curconsume = 1;
		this.talent_gray = true;
		this.talent_id = id;
		this.talent_name = CodeHelper.GetWord(BRIRINIA.DataHerotalent.getData(this.talent_id).getName());
		this.talent_icon = BRIRINIA.DataHerotalent.getData(this.talent_id).getIcon();
		this.talent_des = CodeHelper.GetWord(BRIRINIA.DataHerotalent.getData(this.talent_id).getDes());
		this.talent_maxLev = BRIRINIA.DataHerotalent.getData(this.talent_id).getMaxlevel();
		this.talent_needlevel = BRIRINIA.DataHerotalent.getData(this.talent_id).getNeedlevel();
		this.talent_needtalent = BRIRINIA.DataHerotalent.getData(this.talent_id).getNeedtalent();
		this.talent_herolevel = BRIRINIA.DataHerotalent.getData(this.talent_id).getHerolevel();
		this.talent_up = BRIRINIA.DataHerotalent.getData(this.talent_id).getUp();
		this.talent_tech = BRIRINIA.DataHerotalent.getData(this.talent_id).getTech();
		this.talent_skillLev = BRIRINIA.DataHerotalent.getData(this.talent_id).getSkilllevel();
	}

	[XLua.Hotfix]
	public bool TalentNeedHandler()
	{
		bool result = false;
		if (this.IsNeedSkillOpen() && this.IsHeroLevOpen() && this.IsHeroSkillLevOpen())
		{
			result = true;
		}
		return result;
	}

	[XLua.Hotfix]
	public bool IsNeedSkillOpen()
	{
		bool result = false;
		if (this.talent_needtalent == -1)
		{
			result = true;
		}
		else if (XSingleton<HeroManager>.Singleton.GetCurHeroData().talent_data[this.talent_needtalent].talent_curLev >= this.talent_needlevel)
		{
			result = true;
		}
		return result;
	}

	[XLua.Hotfix]
	public bool IsHeroLevOpen()
	{
		bool result = false;
		if (XSingleton<HeroManager>.Singleton.GetCurHeroData().curLev >= this.talent_herolevel)
		{
			result = true;
		}
		return result;
	}

	[XLua.Hotfix]
	public bool IsHeroSkillLevOpen()
	{
		bool result = false;
		if (this.talent_skillLev == -1)
		{
			return true;
		}
		foreach (HeroSkillData current in XSingleton<HeroManager>.Singleton.GetCurHeroData().skill_data.Values)
		{
			// Any skill of the current hero with this id and a level above zero meets the
			// requirement.
			if (current.skill_id == this.talent_skillLev && current.skill_curLev > 0)
			{
				return true;
			}
		}
		return result;
	}

	[XLua.Hotfix]
	public string GetTalentNeedString()
	{
		return CodeHelper.GetWord(95048) + XSingleton<HeroManager>.Singleton.GetCurHeroData().talent_data[this.talent_needtalent].talent_name + " Lv." + this.talent_needlevel;
	}

	[XLua.Hotfix]
	public string GetTalentHeroLevString()
	{
		return CodeHelper.GetWord(95049) + this.talent_herolevel;
	}

	[XLua.Hotfix]
	public string GetTalentHeroSkillLevString()
	{
		if (this.talent_skillLev == -1)
		{
			return string.Empty;
		}
		return string.Format(CodeHelper.GetWord(95079), CodeHelper.GetWord(BRIRINIA.DataHeroskill.getData(this.talent_skillLev).getName()));
	}

	[XLua.Hotfix]
	public int GetTalentStringNum()
	{
		// Flags: 1 for the prerequisite talent, 2 for the hero level, 4 for the skill; e.g. a hero
		// level too low plus a locked skill gives 2 + 4 = 6.
		int num = 0;
		if (!this.IsNeedSkillOpen())
		{
			num++;
		}
		if (!this.IsHeroLevOpen())
		{
			num += 2;
		}
		if (!this.IsHeroSkillLevOpen())
		{
			num += 4;
		}
		return num;
	}

	[XLua.Hotfix]
	public bool isLevMax()
	{
		if (this.talent_curLev >= this.talent_maxLev)
		{
			return true;
		}
		return false;
	}

	[XLua.Hotfix]
	public void Refresh(int lev, bool grow)
	{
		this.talent_curLev = lev;
		// At max level the cost and the gray flag keep their previous values.
		if (this.isLevMax())
		{
			return;
		}
		if (this.talent_curLev >= 0)
		{
			// The next step's cost is talent_up at the current level, e.g. level 2 reads
			// talent_up[2]; level -1 skips the lookup.
			this.talent_curconsume = this.talent_up[this.talent_curLev];
		}
		// talent_gray is changed only here, to false; a grow of true leaves it unchanged.
		if (!grow)
		{
			this.talent_gray = grow;
			return;
		}
	}
}
