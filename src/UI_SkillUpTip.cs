/*
 * Shows a skill level-up tip. SetData fills the icon, the skill name and the before and after
 * level texts. PostEnter plays the title and new-level effects and connects the background close
 * click one second later. OnDestroy clears the static instance, removes that click handler and
 * calls CompleteQueueAction.
 */
using UnityEngine;
using UnityEngine.UI;
using SyvaTro;
using Gameplay;
using TMPro;

public class UI_SkillUpTip : BaseDialog
{
	private static UI_SkillUpTip _instance = null;

	/// <summary>
	/// Background object; a click on it destroys this dialog once AddEvent has run.
	/// </summary>
	GameObject m_colse;
	Image m_icon;
	TextMeshProUGUI m_skillName;
	TextMeshProUGUI m_oldLv;
	TextMeshProUGUI m_newLv;
	GameObject m_title;
	public static UI_SkillUpTip Instance()
	{
		return _instance;
	}

	public override void Init()
	{
		base.Init();
		_instance = this;
		m_colse = base.transform.Find("blackBg").gameObject;
		m_title = root.Find("title").gameObject;
		m_icon = root.FindComponent<Image>("icon0");
		m_skillName = root.FindComponent<TextMeshProUGUI>("name");
		m_oldLv = root.FindComponent<TextMeshProUGUI>("img1/v");
		m_newLv = root.FindComponent<TextMeshProUGUI>("img1/vv");

	}

	public override void Enter()
	{
		base.Enter();

	}

	public override void Disable()
	{
		base.Disable();
	}

	public override void OnDestroy()
	{
		base.OnDestroy();
		_instance = null;
		m_colse.RemoveClickEvent(closeHandler);
		XSingleton<ActionQueueManager>.Singleton.CompleteQueueAction();

	}

	public void SetData(int old,int now, string skill_icon,string name)
    {
        AtlasHelper.SetTexture(m_icon, skill_icon);
        // The old level shown is derived from now: now = 5 displays 4 and 5, each followed by word
        // 50720.
        m_oldLv.SetText((now-1) + CodeHelper.GetWord(50720));
        m_newLv.SetText(now + CodeHelper.GetWord(50720));
        m_skillName.SetText(name);
    }

	protected override void PostEnter()
	{
		base.PostEnter();

		// Until this delayed call runs, the background cannot close the dialog.
		Invoke("AddEvent", 1);
		XSingleton<ArtsEffectManager>.Singleton.PlayUI(CodeHelper.pUIEffectPath + "ui_inte40", m_title.transform, UnityEngine.Vector3.zero, UnityEngine.Vector3.zero, true, this);
		XSingleton<ArtsEffectManager>.Singleton.PlayUI(CodeHelper.pUIEffectPath + "ui_inte40_1", m_title.transform, new UnityEngine.Vector3(0, -110), UnityEngine.Vector3.zero, false, this);
		XSingleton<ArtsEffectManager>.Singleton.PlayUI(CodeHelper.pUIEffectPath + "ui_inte41", m_newLv.transform, UnityEngine.Vector3.zero, UnityEngine.Vector3.zero, false, this);
	}

	void AddEvent()
	{
		m_colse.AddClickEvent(closeHandler);

	}

	void closeHandler()
	{
		XSingleton<WindowManager>.Singleton.DestroyTopDialogByName(gameObject.name);

	}
}
