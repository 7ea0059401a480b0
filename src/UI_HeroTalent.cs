/*
 * Shows the detail dialog for one talent and lets the player raise its level. Init binds the
 * controls and click handlers, subscribes to the "ResetTalent" event and fills the view through
 * InitData. InitData reads the talent from HeroManager and picks one of three layouts: locked
 * (level -1, with requirement texts), at max level, or upgradable (current and next level
 * effects). The strengthen button checks the hero's favor against the talent's cost before sending
 * an upgrade request. When "ResetTalent" fires, InitData rebuilds the view and an upgrade effect
 * plays on the icon.
 */
using UnityEngine;
using UnityEngine.UI;
using BRIRINIA;
using SyvaTro;

/// <summary>
/// 天赋专精
/// </summary>
public class UI_HeroTalent : BaseDialog
{
	//关闭按钮
	GameObject blackBtn;
	TMPro.TextMeshProUGUI title;
	//天赋图标
	public Image m_talentIcon;
	//天赋描述
	public Text m_des;
	//旧等级
	public TMPro.TextMeshProUGUI m_oldlev;
	//新等级
	public TMPro.TextMeshProUGUI m_newlev;
	//增加属性旧值
	public TMPro.TextMeshProUGUI m_oldatt;
	//增加属性新值
	public TMPro.TextMeshProUGUI m_newatt;
	//仕途忠心数量
	public TMPro.TextMeshProUGUI m_num;
	//强化按钮
	public Button m_strengthenbtn;
	//未满级
	public GameObject m_nomax;
	//满级
	public GameObject m_yesmax;
	//强化UIroot
	public GameObject m_strengthenbtnall;
	//最高等级
	public TMPro.TextMeshProUGUI m_maxlev;
	//最高属性
	public TMPro.TextMeshProUGUI m_maxatt;
	//满级文本
	public TMPro.TextMeshProUGUI m_maxtxt;
	//需求文本
	public TMPro.TextMeshProUGUI m_needtxt;
	//需求文本2
	public TMPro.TextMeshProUGUI m_needtxt2;
	/// <summary>
	/// Third requirement line; it stays visible only when GetTalentStringNum returns 7.
	/// </summary>
	public TMPro.TextMeshProUGUI m_needtxt3;
	//人物名字
	public TMPro.TextMeshProUGUI m_name;
	/// <summary>
	/// Talent snapshot taken in InitData; StrengthenHandler reads its cost and id, so they match
	/// the last refresh.
	/// </summary>
	TalentData m_td;
	//升级特效
	public GameObject ui_inte05;

    public UI_HeroTalent()
	{
	}

	//初始化
	public override void Init()
	{
		base.Init();
		blackBtn = InterfaceHelper.FindChid(transform, "root/bg/close");

		//获取控件
		title = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(transform, "root/bg/title");
		((TMPro.TMP_Text)InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(m_strengthenbtn.transform, "Text")).text = CodeHelper.GetWord(110302);
		//注册事件
		m_strengthenbtn.gameObject.AddClickEvent(StrengthenHandler);
		blackBtn.AddClickEvent(closeHandler);
		//注册事件
		XSingleton<EventManager>.Singleton.Subscrib("ResetTalent", ResetTalent);
		m_maxtxt.SetText(CodeHelper.GetWord(106625));
		//初始化数值
		InitData();
	}

	// 进入
	public override void Enter()
	{
		base.Enter();
	}

	//初始化数值
	public void InitData()
	{
		//获取相应数值
		m_td = XSingleton<HeroManager>.Singleton.GetTalentData();
		//刷新UI
		title.text = CodeHelper.GetWord(95037);
		//图标
		AtlasHelper.SetTexture(m_talentIcon, m_td.talent_icon);
		//描述
		m_des.text = m_td.talent_des;
		//当前等级
		m_oldlev.text = "Lv." + m_td.talent_curLev;
		//需求忠心值
		m_num.text = m_td.talent_curconsume.ToString();
		//下一级数值
		m_newlev.text = "Lv." + (m_td.talent_curLev + 1).ToString();
		//最高等级
		m_maxlev.text = "Lv." + m_td.talent_curLev;
		//天赋名称
		m_name.text = m_td.talent_name;
		//如果未开
		if (m_td.talent_curLev == -1)
		{
			//当前等级为0
			m_oldlev.text = "Lv.0";
			//旧属性值
			m_oldatt.text = CodeHelper.GetWord(95047);
			//新等级
			m_newlev.text = "Lv." + 1;
			//获取新数据表
			var td = DataTechgrow.getData(m_td.talent_tech, 1);
			//新增属性
			m_newatt.text = CodeHelper.GetWord(DataNormaltech.getData(m_td.talent_tech).getDes()) + td.getEffect();
			//设置需求
            m_needtxt.gameObject.SetActive(true);
			// All three requirement texts are switched on first, then the switch hides the ones
			// not needed; a value outside the listed cases leaves all three visible with their
			// previous text.
			m_needtxt2.gameObject.SetActive(true);
			m_needtxt3.gameObject.SetActive(true);
			// The value works as a sum of flags: 1 is the general need string, 2 the hero level
			// string, 4 the skill level string. For example, 6 = 2 + 4 shows hero level in
			// m_needtxt and skill level in m_needtxt2; 7 shows all three.
			switch (m_td.GetTalentStringNum())
			{
				case 1:
					m_needtxt.gameObject.SetActive(false);
					m_needtxt3.gameObject.SetActive(false);
					m_needtxt2.text = m_td.GetTalentNeedString();
					break;
				case 2:
					m_needtxt.gameObject.SetActive(false);
					m_needtxt3.gameObject.SetActive(false);
					m_needtxt2.text = m_td.GetTalentHeroLevString();
					break;
				case 4:
					m_needtxt.gameObject.SetActive(false);
					m_needtxt3.gameObject.SetActive(false);
					m_needtxt2.text = m_td.GetTalentHeroSkillLevString();
					break;
				case 3:
					m_needtxt3.gameObject.SetActive(false);
					m_needtxt.text = m_td.GetTalentNeedString();
					m_needtxt2.text = m_td.GetTalentHeroLevString();
					break;
				case 5:
					m_needtxt3.gameObject.SetActive(false);
					m_needtxt.text = m_td.GetTalentNeedString();
					m_needtxt2.text = m_td.GetTalentHeroSkillLevString();
					break;
				case 6:
					m_needtxt3.gameObject.SetActive(false);
					m_needtxt.text = m_td.GetTalentHeroLevString();
					m_needtxt2.text = m_td.GetTalentHeroSkillLevString();
					break;
				case 7:
					m_needtxt.text = m_td.GetTalentHeroLevString();
					m_needtxt2.text = m_td.GetTalentNeedString();
					m_needtxt3.text = m_td.GetTalentHeroSkillLevString();
					break;
			}
			// A locked talent gets no strengthen button, only its requirements.
			m_strengthenbtnall.SetActive(false);
			m_maxtxt.gameObject.SetActive(false);
			m_nomax.gameObject.SetActive(true);
			m_yesmax.gameObject.SetActive(false);
		}
		else if (m_td.isLevMax())
		{
			// At max level there is no next row, so the effect shown comes from the current
			// level's DataTechgrow row.
			var td = DataTechgrow.getData(m_td.talent_tech, m_td.talent_curLev);
			m_maxatt.text = CodeHelper.GetWord(DataNormaltech.getData(m_td.talent_tech).getDes()) + td.getEffect();
			m_nomax.gameObject.SetActive(false);
			m_yesmax.gameObject.SetActive(true);
			m_strengthenbtnall.SetActive(false);
			m_maxtxt.gameObject.SetActive(true);
			m_needtxt.gameObject.SetActive(false);
			m_needtxt2.gameObject.SetActive(false);
			m_needtxt3.gameObject.SetActive(false);
		}
		else
		{
			// m_maxatt is only shown in the max-level layout; it is cleared so text from an
			// earlier refresh does not stay behind.
			m_maxatt.text = string.Empty;
			// Button visibility depends on TalentNeedHandler only; the favor cost is checked
			// separately when the button is clicked.
			if (m_td.TalentNeedHandler())
			{
				m_strengthenbtnall.SetActive(true);
			}
			else
			{
				m_strengthenbtnall.SetActive(false);
			}
			//如果等级等于0
			if (m_td.talent_curLev == 0)
			{
				// Level 0 has no DataTechgrow row to read, so the old effect shows word 95047 and
				// the new effect reads row 1.
				m_oldlev.text = "Lv.0";
				m_oldatt.text = CodeHelper.GetWord(95047);
				m_newlev.text = "Lv.1";
				var td = DataTechgrow.getData(m_td.talent_tech, 1);
				m_newatt.text = CodeHelper.GetWord(DataNormaltech.getData(m_td.talent_tech).getDes()) + td.getEffect();
			}
			else
			{
				//旧等级
				m_oldlev.text = "Lv." + m_td.talent_curLev;
				//新等级
				m_newlev.text = "Lv." + (m_td.talent_curLev + 1);
				//旧属性
				var td1 = DataTechgrow.getData(m_td.talent_tech, m_td.talent_curLev);
				//新属性
				var td2 = DataTechgrow.getData(m_td.talent_tech, m_td.talent_curLev + 1);
				// Both texts use the same description word plus each row's effect; for example, at
				// level 3 rows 3 and 4 are read and shown as "Lv.3" and "Lv.4".
				m_oldatt.text = CodeHelper.GetWord(DataNormaltech.getData(m_td.talent_tech).getDes()) + td1.getEffect();
				m_newatt.text = CodeHelper.GetWord(DataNormaltech.getData(m_td.talent_tech).getDes()) + td2.getEffect();
			}
			//未满属性
			m_nomax.gameObject.SetActive(true);
			//满属性
			m_yesmax.gameObject.SetActive(false);
			//满级文本
			m_maxtxt.gameObject.SetActive(false);
			//需求文本
			m_needtxt.gameObject.SetActive(false);
			// Requirement texts belong only to the locked layout.
			m_needtxt2.gameObject.SetActive(false);
			m_needtxt3.gameObject.SetActive(false);
		}
	}

	// 关闭入口
	public override void Disable()
	{
		base.Disable();
	}

	//播放特效
	private  void PlayEff(Image att_img, BaseWindow window)
	{
		//排序偏移
		int OrderAddNum = 1;
		// The scale is applied to both the effect root and its "bofang" child.
		float mScale = 1.5f;
		//特效未加载
		if (ui_inte05 == null)
		{
			//加载升级特效
			Util.LoadOneResource(CodeHelper.pUIEffectPath + "ui_inte05.prefab", (file) =>
			{
				//销毁掉 则不加载
				if (UI_HeroTalentMain.Instance())
				{
					// The prefab loads in a callback, so it is instantiated only if
					// UI_HeroTalentMain.Instance() is still set, meaning the main panel was not
					// destroyed meanwhile.
					ui_inte05 = GameObject.Instantiate(file._Data as GameObject);
					// Parented under the icon with local position and rotation reset, so the
					// effect sits centered on it.
					ui_inte05.transform.parent = att_img.transform;
					ui_inte05.transform.localPosition = Vector3.zero;
					ui_inte05.transform.localEulerAngles = new Vector3(0f, 0f, 0f);
					ui_inte05.transform.localScale = new Vector3(mScale, mScale, mScale);
					ui_inte05.transform.Find("bofang").localScale = new Vector3(mScale, mScale, mScale);
					CodeHelper.ChangeLayer(ui_inte05.transform, "UI");
					//加自定义排序
					EffectOrder eo = ui_inte05.AddComponent<EffectOrder>();
					// EffectOrder gets the owning window and an order offset of 1 before SetOrder
					// is called.
					eo.window = window;
					if (OrderAddNum != 0) { eo.OrderAddNum = OrderAddNum; }
					eo.SetOrder();
					ui_inte05.gameObject.SetActive(true);
				}
			});
		}
		else
		{
			// Later upgrades reuse the same instance: it is reactivated and its "bofang" particle
			// system restarted.
			ui_inte05.gameObject.SetActive(true);
			//播放特效
			ui_inte05.transform.Find("bofang").GetComponent<ParticleSystem>().Play();
		}
	}
	//强化事件
	private void StrengthenHandler()
	{
		//判断强化所需忠诚是否足够
		if (XSingleton<HeroManager>.Singleton.GetCurHeroData().favor < m_td.talent_curconsume)
		{
			// Not enough favor: tip 95045 is shown and no request is sent.
			CodeHelper.SimpleTips(95045);
			return;
		}
		// Only a request is sent here; the view changes when the "ResetTalent" event comes back.
		XSingleton<UI_HeroModel>.Singleton.SendCTalentUp(XSingleton<HeroManager>.Singleton.m_curHeroID, m_td.talent_id);
	}
	//刷新数据
	public void ResetTalent(EventData ev)
	{
		//刷新数值
		InitData();
		// Data is refreshed before the effect plays, so the icon already shows the new state.
		PlayEff(m_talentIcon, this);
	}
	//退出事件
	private void closeHandler()
	{
		// The dialog is destroyed by name; OnDestroy then removes its subscriptions and handlers.
		XSingleton<WindowManager>.Singleton.DestroyDialog(this.name);
	}

	//销毁
	public override void OnDestroy()
	{
		base.OnDestroy();
		//注销事件
		XSingleton<EventManager>.Singleton.unSubscrib("ResetTalent", ResetTalent);
		// Each reference is checked with Unity's object test first, because it may be unset or
		// already destroyed.
		if (blackBtn) blackBtn.RemoveClickEvent(closeHandler);
		if (m_strengthenbtn) m_strengthenbtn.gameObject.RemoveClickEvent(StrengthenHandler);//强化
		// The effect is a separate instance under the icon and is destroyed explicitly here.
		if (ui_inte05) GameObject.Destroy(ui_inte05);
	}
	public override void Tick(float deltaTime)
    {
	}
}
