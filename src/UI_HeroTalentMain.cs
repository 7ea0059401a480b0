/*
 * Main talent panel for the current hero. Init caches controls, sets the label texts, hooks the
 * close and help buttons, and subscribes to "ResetTalent" and "FavorHandler". After Enter,
 * PostEnter runs TalentHandler. TalentHandler shows the hero's favor and loads the talent card
 * prefab once, asynchronously, under the list view; on later calls it refreshes the existing card.
 * It also rebinds the pay-tribute and reset buttons. The static _instance is set in Init and
 * cleared in OnDestroy, so load callbacks here and in UI_HeroTalent can tell that the panel is
 * gone.
 */
using UnityEngine;
using UnityEngine.UI;
using BRIRINIA;
using SyvaTro;

/// <summary>
/// 天赋专精主面板
/// </summary>
public class UI_HeroTalentMain : BaseDialog
{
	//实例
	private static UI_HeroTalentMain _instance = null;
	//天赋
	GameObject m_talents;
	//关闭按钮
	GameObject close;
	//帮助按钮
	GameObject help;
	//标题
	TMPro.TextMeshProUGUI title;
	//支付贡品
	TMPro.TextMeshProUGUI paytribute;
	//重置
	TMPro.TextMeshProUGUI reset;
	//天赋技能
	Talent TalentInfo;
	//遮罩组件
	UIPaticleMask uimask;

	public UI_HeroTalentMain()
	{
	}

	//实例
	public static UI_HeroTalentMain Instance()
	{
		// Returns null before Init runs and after OnDestroy.
		return _instance;
	}
	//初始化
	public override void Init()
	{
		base.Init();
		//赋值
		_instance = this;
		//获取游戏物体
		close = InterfaceHelper.FindChid(root, "bg/close");
		help = InterfaceHelper.FindChid(root, "bg/talent/helpbtn");
		uimask = root.FindComponent<UIPaticleMask>("bg/talent/talentskill/itemScroll/Viewport");
		title = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(root, "bg/title");

		paytribute = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(root, "bg/talent/paytributebtn/Text");
		reset = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(root, "bg/talent/resetbtn/Text");
		//渲染物体
		title.text = CodeHelper.GetWord(95012);

		//注册点击事件
		SyvaTro.ExtensionUtil.AddClickEvent(close, CloseWindow);
		SyvaTro.ExtensionUtil.AddClickEvent(help, HelpHandler);
		paytribute.text = CodeHelper.GetWord(95013);
		reset.text = CodeHelper.GetWord(95014);
		//注册事件
		XSingleton<EventManager>.Singleton.Subscrib("ResetTalent", ResetTalent);
		XSingleton<EventManager>.Singleton.Subscrib("FavorHandler", FavorHandler);
	}
	//关闭界面
	void CloseWindow()
	{
		XSingleton<WindowManager>.Singleton.DestroyDialog(this.name);
	}

	//帮助
	void HelpHandler()
	{
		//打开帮助面板 根据id
		CodeHelper.WindowHelpDialog(CodeHelper.GetWord(110204), CodeHelper.GetWord(95080));
	}
	// 进入
	public override void Enter()
	{
		base.Enter();
	}
	//当Enter方法结束后回调
	protected override void PostEnter()
	{
		base.PostEnter();
		//初始化界面
		TalentHandler();
	}
	//销毁
	public override void OnDestroy()
	{
		//注销物体
		if (m_talents != null)
		{
			GameObject.Destroy(m_talents);
		}
		if (close) SyvaTro.ExtensionUtil.RemoveClickEvent(close, CloseWindow);
		if (help) SyvaTro.ExtensionUtil.RemoveClickEvent(help, HelpHandler);
		//注销事件
		XSingleton<EventManager>.Singleton.unSubscrib("ResetTalent", ResetTalent);
		XSingleton<EventManager>.Singleton.unSubscrib("FavorHandler", FavorHandler);
		// Cleared so a prefab load still pending skips instantiation.
		_instance = null;
		base.OnDestroy();
	}

	//刷新天赋
	private void TalentHandler()
	{
		//获取消息组件
		if (TalentInfo == null)
		{
			// The Talent component is looked up once and cached; FavorHandler does the same, since
			// its event may arrive before TalentHandler has run.
			TalentInfo = InterfaceHelper.GetComponent<Talent>(root, "bg/talent");
		}
		//刷新忠诚数值
		TalentInfo.m_coinnum.text = XSingleton<HeroManager>.Singleton.GetCurHeroData().favor.ToString();
		//未创建则加载
		if (m_talents == null)
		{
			//天赋预制体
			Util.LoadOneResource(CodeHelper.pUIWindowPath + "hero/talent1.prefab", (file) =>
			{
				//如果创建完后 实例为空 不加载
				if (_instance)
				{
					// Runs only if _instance is still set when the load finishes.
					m_talents = GameObject.Instantiate(file._Data as GameObject);
					// worldPositionStays is false, so the card keeps its prefab-local layout; the
					// content is then moved back to the origin.
					m_talents.transform.SetParent(TalentInfo.m_ListView.transform, false);
					TalentInfo.m_Content.transform.localPosition = Vector3.zero;
					var its = m_talents.GetComponent<TalentCard>();
					its.Refresh(XSingleton<HeroManager>.Singleton.m_curHeroID, this, uimask);
				}
			});
		}
		else
		{
			TalentCard its = m_talents.GetComponent<TalentCard>();
			its.Refresh(XSingleton<HeroManager>.Singleton.m_curHeroID, this, uimask);
		}
		//支付贡品按钮
		TalentInfo.m_paytributebtn.onClick.RemoveAllListeners();
		TalentInfo.m_paytributebtn.onClick.AddListener(delegate ()
		{
			XSingleton<WindowManager>.Singleton.OpenDialog("hero/UI_HeroPayTribute", null, false);
			// The tribute dialog is opened first, then this panel is destroyed.
			XSingleton<WindowManager>.Singleton.DestroyDialog(this.name);
		});
		//重置按钮
		TalentInfo.m_resetbtn.gameObject.SetActive(XSingleton<HeroManager>.Singleton.GetCurHeroData().ActivationTalent());
		TalentInfo.m_resetbtn.onClick.RemoveAllListeners();
		TalentInfo.m_resetbtn.onClick.AddListener(delegate ()
		{
			// Confirmation prompt whose message is word 95044 formatted with the number from
			// DataValue entry 34; confirming calls EvtSendResetStunt.
			CodeHelper.Common2Tip(CodeHelper.GetWord(95043), string.Format(CodeHelper.GetWord(95044), DataValue.getData(34).getNum().ToString()), null, EvtSendResetStunt);
		});
	}
	//重置天赋
	private void EvtSendResetStunt()
	{
		// Sends the reset request only; the panel refreshes when "ResetTalent" arrives.
		XSingleton<UI_HeroModel>.Singleton.SendCResetHeroTalent(XSingleton<HeroManager>.Singleton.m_curHeroID);
	}
	//忠诚度刷新
	private void FavorHandler(EventData ev)
	{
		if (TalentInfo == null)
		{
			//获取消息组件
			TalentInfo = InterfaceHelper.GetComponent<Talent>(root, "bg/talent");
		}
		//刷新忠诚数值
		TalentInfo.m_coinnum.text = XSingleton<HeroManager>.Singleton.GetCurHeroData().favor.ToString();
		//忠诚度变化重置按钮
		TalentInfo.m_resetbtn.gameObject.SetActive(XSingleton<HeroManager>.Singleton.GetCurHeroData().ActivationTalent());
	}
	//刷新数据
	public void ResetTalent(EventData ev)
	{
		TalentHandler();
	}
}
