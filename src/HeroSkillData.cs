/*
 * Builds one hero skill's display data from the DataHeroskill table: its name, icon, level cap and
 * a description whose placeholders are filled with values scaled by the current level. The
 * constructor and UpdateData build the description with the same steps, so any change to that
 * formula has to be made in both. UpdateData can also queue a level-up popup when the level rises.
 * A level of zero or below replaces the description with the unlock text.
 */
using BRIRINIA;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class HeroSkillData
{
	/// <summary>
	/// Row key into DataHeroskill; UpdateData returns at once for any other id.
	/// </summary>
	public int skill_id;
	public string skill_name;
	public string skill_icon;
	public string skill_dec;
	public int skill_maxLev;
	public int skill_curLev;
	/// <summary>
	/// Base values for the description placeholders; null means the description is plain text, and
	/// so does a first entry of -1.
	/// </summary>
	public List<int> skill_dec_num;
	/// <summary>
	/// Per-level increments paired with skill_dec_num, read only when skill_dec_num is non-null and
	/// its first entry isn't -1.
	/// </summary>
	public List<int> skill_dec_num_up;

	[XLua.Hotfix]
	public HeroSkillData(int id, int lev)
	{
		// Every default here is overwritten by the table reads below.
		this.skill_id = -1;
		this.skill_name = string.Empty;
		this.skill_icon = string.Empty;
		this.skill_dec = string.Empty;
		this.skill_maxLev = 100;
		this.skill_id = id;
		this.skill_name = CodeHelper.GetWord(BRIRINIA.DataHeroskill.getData(this.skill_id).getName());
		this.skill_icon = BRIRINIA.DataHeroskill.getData(this.skill_id).getIcon();
		this.skill_maxLev = BRIRINIA.DataHeroskill.getData(this.skill_id).getMaxlevel();
		this.skill_curLev = lev;
		this.skill_dec_num = BRIRINIA.DataHeroskill.getData(this.skill_id).getValue();
		this.skill_dec_num_up = BRIRINIA.DataHeroskill.getData(this.skill_id).getAdd();
		if (this.skill_dec_num == null)
		{
			this.skill_dec = CodeHelper.GetWord(BRIRINIA.DataHeroskill.getData(this.skill_id).getDes());
		}
		else
		{
			int num;
			int num2;
			int num3;
			if (this.skill_dec_num[0] != -1)
			{
				// Level 1 gives the base value and each further level adds one increment, e.g.
				// base 10 and increment 5 at level 3 give 10 + 5 * 2 = 20.
				num = this.skill_dec_num[0] + this.skill_dec_num_up[0] * (this.skill_curLev - 1);
				num2 = this.skill_dec_num[1] + this.skill_dec_num_up[1] * (this.skill_curLev - 1);
				num3 = this.skill_dec_num[2] + this.skill_dec_num_up[1] * (this.skill_curLev - 1);
				this.skill_dec = string.Format(CodeHelper.GetWord(BRIRINIA.DataHeroskill.getData(this.skill_id).getDes()), num, num2, num3);
			}
			else
			{
				this.skill_dec = CodeHelper.GetWord(BRIRINIA.DataHeroskill.getData(this.skill_id).getDes());
			}
		}
		// This check runs after the description is built, so a skill at level zero or below shows
		// the unlock text instead.
		if (this.skill_curLev <= 0)
		{
			if (BRIRINIA.DataHeroskill.getData(this.skill_id).getQuest() == -1)
			{
				this.skill_dec = CodeHelper.GetWord(BRIRINIA.DataHeroskill.getData(this.skill_id).getUnlock());
			}
			else
			{
				// The skill's quest id selects a DataBiography row whose name is a DataQuestword
				// key, and that word fills the unlock text's placeholder.
				this.skill_dec = string.Format(CodeHelper.GetWord(BRIRINIA.DataHeroskill.getData(this.skill_id).getUnlock()), BRIRINIA.DataQuestword.getData(BRIRINIA.DataBiography.getData(BRIRINIA.DataHeroskill.getData(this.skill_id).getQuest()).getName()).getWord());
			}
		}
	}

	[XLua.Hotfix]
	public void UpdateData(int id, int lev)
	{
		if (id != this.skill_id)
		{
			return;
		}
		// The popup is queued only when the level rises while UI_HeroInfo or
		// UI_TaskDailyAndAchievement exists; the new level is stored either way.
		if ((UI_HeroInfo.Instance() != null || UI_TaskDailyAndAchievement.Instance() != null) && this.skill_curLev < lev)
		{
			int oldLev = this.skill_curLev;
			// The delegate goes to ActionQueueManager with 120000 and false, so the dialog opens
			// when the queue runs it, not during this call.
			XSingleton<global::Gameplay.ActionQueueManager>.Singleton.RegisterQueueAction(120000, delegate
			{
				XSingleton<WindowManager>.Singleton.OpenTopDialog<UI_SkillUpTip>("levelup/UI_SkillUpTip", TopDialogLayer.LevelUp, delegate(UI_SkillUpTip win)
				{
					// The closure uses the level captured before the assignment below, since the
					// queued action runs later.
					win.SetData(oldLev, lev, this.skill_icon, this.skill_name);
				}, true);
			}, false);
		}
		// From here the description is rebuilt with the same steps as the constructor, using the
		// new level.
		this.skill_curLev = lev;
		if (this.skill_dec_num == null)
		{
			this.skill_dec = CodeHelper.GetWord(BRIRINIA.DataHeroskill.getData(this.skill_id).getDes());
		}
		else
		{
			int num;
			int num2;
			int num3;
			if (this.skill_dec_num[0] != -1)
			{
				num = this.skill_dec_num[0] + this.skill_dec_num_up[0] * (this.skill_curLev - 1);
				num2 = this.skill_dec_num[1] + this.skill_dec_num_up[1] * (this.skill_curLev - 1);
				num3 = this.skill_dec_num[2] + this.skill_dec_num_up[1] * (this.skill_curLev - 1);
				this.skill_dec = string.Format(CodeHelper.GetWord(BRIRINIA.DataHeroskill.getData(this.skill_id).getDes()), num, num2, num3);
			}
			else
			{
				this.skill_dec = CodeHelper.GetWord(BRIRINIA.DataHeroskill.getData(this.skill_id).getDes());
			}
		}
		if (this.skill_curLev <= 0)
		{
			if (BRIRINIA.DataHeroskill.getData(this.skill_id).getQuest() == -1)
			{
				this.skill_dec = CodeHelper.GetWord(BRIRINIA.DataHeroskill.getData(this.skill_id).getUnlock());
			}
			else
			{
				this.skill_dec = string.Format(CodeHelper.GetWord(BRIRINIA.DataHeroskill.getData(this.skill_id).getUnlock()), BRIRINIA.DataQuestword.getData(BRIRINIA.DataBiography.getData(BRIRINIA.DataHeroskill.getData(this.skill_id).getQuest()).getName()).getWord());
			}
		}
	}
}
