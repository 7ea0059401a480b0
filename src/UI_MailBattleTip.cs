/*
 * Shows a battle report mail as a dialog: the attacking and defending sides, each side's unit
 * cards, losses, wall damage and any resources taken. Init resolves the child widgets by path and
 * subscribes to the "OpenMailBattleTip" event. When that event fires, dataHandler stores the mail
 * and its battle details and calls initInfo, which fills the texts, clones one card per unit and
 * then resizes the scroll content to fit. The click handlers that Enter registers (replay,
 * collect, share, close) read the same stored mail fields. Disable and OnDestroy undo both the
 * subscription and the click registrations.
 */
using SyvaTro;
using Google.Protobuf;
using network.socket;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UI_MailBattleTip : BaseDialog
{
	/// <summary>
	/// Template card for the left side. initInfo clones it once per entry in leftHero and puts each
	/// clone under the template's parent. The template is not used in place, so its own active
	/// state is left as it is.
	/// </summary>
	[SerializeField]
	private GameObject leftCard;

	[SerializeField]
	private GameObject rightCard;

	/// <summary>
	/// Template line for the left side's hero summary. One clone is made for each type 7 left
	/// entry, next to a clone of leftHeroSoldierTxt.
	/// </summary>
	[SerializeField]
	private GameObject leftHeroTxt;

	[SerializeField]
	private GameObject rightHeroTxt;

	[SerializeField]
	private GameObject leftHeroSoldierTxt;

	[SerializeField]
	private GameObject rightHeroSoldierTxt;

	private Text time;

	private Text pos;

	private Text leftFightTxt;

	private Text leftDead;

	private Text leftHurt;

	private Text leftWallDef;

	private Text leftMachine;

	private Text rightFightTxt;

	private Text rightDead;

	private Text rightHurt;

	private Text rightWallDef;

	private Text rightMachine;

	private Text leftCure;

	private Text rightCure;

	private Text leftName;

	private Text rightName;

	private TextMeshProUGUI leftFight;

	private TextMeshProUGUI rightFight;

	private TextMeshProUGUI leftSliderNum;

	private TextMeshProUGUI rightSliderNum;

	private TextMeshProUGUI txt;

	private TextMeshProUGUI noRes;

	private Image terrain;

	private Image win;

	private Image night;

	private Slider leftSlider;

	private Slider rightSlider;

	private GameObject battleBtn;

	private GameObject closeBtn;

	private GameObject collectBtn;

	private GameObject shareBtn;

	private GameObject TeamParent;

	private GameObject leftHeroParent;

	private GameObject rightHeroParent;

	private GameObject leftParent;

	private GameObject rightParent;

	private GameObject ContentParent;

	private GameObject DownParent;

	private GameObject point;

	private GameObject upParent;

	private GameObject res;

	private GameObject resParent;

	private List<Image> resIconList;

	private List<GameObject> resCardList;

	private List<TextMeshProUGUI> resNumList;

	/// <summary>
	/// The mail currently shown, set by dataHandler. initInfo and the click handlers all read from
	/// it, so none of them should run before the event has delivered a mail.
	/// </summary>
	private mailInfo e;

	/// <summary>
	/// Battle details for the current mail. They come from UI_MailModel by mail id, or are rebuilt
	/// from e.info in the cases that dataHandler picks out.
	/// </summary>
	private mailBattleInfo mailBattleInfo;

	/// <summary>
	/// Second event argument. It starts at 1, and a value of 2 makes dataHandler rebuild the battle
	/// info and makes initInfo hide the collect button.
	/// </summary>
	private int mailType;

	public UI_MailBattleTip()
	{
		// The three resource lists are filled in parallel by Init, so index i in each list refers
		// to the same slot "res/res/Image(i+1)".
		resIconList = new List<Image>();
		resCardList = new List<GameObject>();
		resNumList = new List<TextMeshProUGUI>();
		mailType = 1;
	}

	/// <summary>
	/// Resolves every widget by its path under root or under an already found parent. The parents
	/// (TeamParent, DownParent, upParent) must be found before the lookups that go through their
	/// transforms.
	/// </summary>
	public override void Init()
	{
		base.Init();
		closeBtn = InterfaceHelper.FindChid(root, "bg/close");
		TeamParent = InterfaceHelper.FindChid(root, "bg/itemScroll/Viewport/Content/ItemParent/team");
		leftHeroParent = InterfaceHelper.FindChid(TeamParent.transform, "left/hero");
		rightHeroParent = InterfaceHelper.FindChid(TeamParent.transform, "right/hero");
		leftParent = InterfaceHelper.FindChid(TeamParent.transform, "left");
		rightParent = InterfaceHelper.FindChid(TeamParent.transform, "right");
		ContentParent = InterfaceHelper.FindChid(root, "bg/itemScroll/Viewport/Content");
		DownParent = InterfaceHelper.FindChid(root, "bg/itemScroll/Viewport/Content/ItemParent/down");
		point = InterfaceHelper.FindChid(DownParent.transform, "Image (1)");
		upParent = InterfaceHelper.FindChid(root, "bg/itemScroll/Viewport/Content/ItemParent/up");
		battleBtn = InterfaceHelper.FindChid(upParent.transform, "battle");
		collectBtn = InterfaceHelper.FindChid(upParent.transform, "collect");
		shareBtn = InterfaceHelper.FindChid(upParent.transform, "Button");
		time = InterfaceHelper.GetComponent<Text>(upParent.transform, "time");
		pos = InterfaceHelper.GetComponent<Text>(TeamParent.transform, "Text");
		leftFightTxt = InterfaceHelper.GetComponent<Text>(DownParent.transform, "left/fight");
		leftDead = InterfaceHelper.GetComponent<Text>(DownParent.transform, "left/dead");
		leftHurt = InterfaceHelper.GetComponent<Text>(DownParent.transform, "left/hurt");
		leftWallDef = InterfaceHelper.GetComponent<Text>(DownParent.transform, "left/wallDef");
		leftMachine = InterfaceHelper.GetComponent<Text>(DownParent.transform, "left/machine");
		leftCure = InterfaceHelper.GetComponent<Text>(DownParent.transform, "left/cure");
		rightFightTxt = InterfaceHelper.GetComponent<Text>(DownParent.transform, "right/fight");
		rightDead = InterfaceHelper.GetComponent<Text>(DownParent.transform, "right/dead");
		rightHurt = InterfaceHelper.GetComponent<Text>(DownParent.transform, "right/hurt");
		rightWallDef = InterfaceHelper.GetComponent<Text>(DownParent.transform, "right/wallDef");
		rightMachine = InterfaceHelper.GetComponent<Text>(DownParent.transform, "right/machine");
		rightCure = InterfaceHelper.GetComponent<Text>(DownParent.transform, "right/cure");
		win = InterfaceHelper.GetComponent<Image>(upParent.transform, "Image/Image");
		night = InterfaceHelper.GetComponent<Image>(TeamParent.transform, "Image");
		terrain = InterfaceHelper.GetComponent<Image>(TeamParent.transform, "Image (1)");
		leftName = InterfaceHelper.GetComponent<Text>(TeamParent.transform, "left/up/namebg/name");
		rightName = InterfaceHelper.GetComponent<Text>(TeamParent.transform, "right/up/namebg/name");
		leftFight = InterfaceHelper.GetComponent<TextMeshProUGUI>(TeamParent.transform, "left/up/fightbg/name");
		rightFight = InterfaceHelper.GetComponent<TextMeshProUGUI>(TeamParent.transform, "right/up/fightbg/name");
		leftSliderNum = InterfaceHelper.GetComponent<TextMeshProUGUI>(TeamParent.transform, "left/up/Slider/num");
		rightSliderNum = InterfaceHelper.GetComponent<TextMeshProUGUI>(TeamParent.transform, "right/up/Slider/num");
		leftSlider = InterfaceHelper.GetComponent<Slider>(TeamParent.transform, "left/up/Slider");
		rightSlider = InterfaceHelper.GetComponent<Slider>(TeamParent.transform, "right/up/Slider");
		txt = InterfaceHelper.GetComponent<TextMeshProUGUI>(upParent.transform, "Image (1)/Text");
		noRes = InterfaceHelper.GetComponent<TextMeshProUGUI>(upParent.transform, "res/noRes");
		res = InterfaceHelper.FindChid(upParent.transform, "res/res");
		resParent = InterfaceHelper.FindChid(upParent.transform, "res");
		int i;
		// Builds exactly seven resource slots, Image1 to Image7. initInfo assumes this count when
		// it loops over seven gifts.
		for (i = 1; i < 8; i++)
		{
			Image resIcon = InterfaceHelper.GetComponent<Image>(upParent.transform, "res/res/Image" + i + "/icon");
			resIconList.Add(resIcon);
			GameObject resCard = InterfaceHelper.FindChid(upParent.transform, "res/res/Image" + i);
			resCardList.Add(resCard);
			TextMeshProUGUI resNum = InterfaceHelper.GetComponent<TextMeshProUGUI>(upParent.transform, "res/res/Image" + i + "/num");
			resNumList.Add(resNum);
		}
		// Only the event delivers data to this dialog. Without this subscription the widgets stay
		// empty and e stays null.
		XSingleton<EventManager>.Singleton.Subscrib("OpenMailBattleTip", new EventManager.EventHandler(dataHandler));
	}

	/// <summary>
	/// Click handlers are added here and not in Init, which pairs them with the removals in
	/// Disable.
	/// </summary>
	public override void Enter()
	{
		base.Enter();
		closeBtn.AddClickEvent(new UnityAction<BaseEventData>(closeHandler));
		battleBtn.AddClickEvent(new UnityAction<BaseEventData>(battleHandler));
		collectBtn.AddClickEvent(new UnityAction<BaseEventData>(collectHandler));
		shareBtn.AddClickEvent(new UnityAction(shareHandler));
	}

	public override void Tick(float deltaTime)
	{
	}

	/// <summary>
	/// Removes the event subscription and the click handlers. The removals pass new delegate
	/// instances built from the same methods as the ones that were added.
	/// </summary>
	public override void Disable()
	{
		base.Disable();
		XSingleton<EventManager>.Singleton.unSubscrib("OpenMailBattleTip", new EventManager.EventHandler(dataHandler));
		closeBtn.removeClickEvent(new UnityAction<BaseEventData>(closeHandler));
		battleBtn.removeClickEvent(new UnityAction<BaseEventData>(battleHandler));
		collectBtn.removeClickEvent(new UnityAction<BaseEventData>(collectHandler));
		shareBtn.RemoveClickEvent(new UnityAction(shareHandler));
	}

	public override void OnDestroy()
	{
		base.OnDestroy();
		XSingleton<EventManager>.Singleton.unSubscrib("OpenMailBattleTip", new EventManager.EventHandler(dataHandler));
		closeBtn.removeClickEvent(new UnityAction<BaseEventData>(closeHandler));
		battleBtn.removeClickEvent(new UnityAction<BaseEventData>(battleHandler));
		collectBtn.removeClickEvent(new UnityAction<BaseEventData>(collectHandler));
		shareBtn.RemoveClickEvent(new UnityAction(shareHandler));
	}

	/// <summary>
	/// Expects datas[0] to be a mailInfo and datas[1] a boxed int. The casts throw if the event
	/// sends other types.
	/// </summary>
	private void dataHandler(EventData ev)
	{
		e = (mailInfo)ev.datas[0];
		mailType = (int)ev.datas[1];
		// The cached battle info for this mail is the default. It is replaced below when e.collect
		// is 2 or mailType is 2, and in those cases it is rebuilt from the mail's own info
		// payload.
		mailBattleInfo = XSingleton<UI_MailModel>.Singleton.GetBattleInfo(e.mailid);
		if (e.collect == 2)
		{
			mailBattleInfo = XSingleton<UI_MailModel>.Singleton.SetBattleMailInfo(e.info);
		}
		if (mailType == 2)
		{
			mailBattleInfo = XSingleton<UI_MailModel>.Singleton.SetBattleMailInfo(e.info);
		}
		// Called last, so that e, mailType and mailBattleInfo are all set before initInfo reads
		// them.
		initInfo();
	}

	/// <summary>
	/// Fills the whole dialog from e and mailBattleInfo in four steps: header and buttons, resource
	/// panel, unit cards with their loss lines, and finally layout sizes worked out from the card
	/// counts. The loss totals shown in the bottom panel come from the card loop, so that loop must
	/// run before those texts are written.
	/// </summary>
	private void initInfo()
	{
		// All three buttons are turned back on first, so that hiding done for an earlier mail does
		// not carry over. The checks below then hide some of them: collect 1 hides replay and
		// collect, collect 2 hides all three, and mailType 2 also hides collect.
		battleBtn.SetActive(true);
		collectBtn.SetActive(true);
		shareBtn.SetActive(true);
		if (e.collect == 1)
		{
			battleBtn.SetActive(false);
			collectBtn.SetActive(false);
		}
		if (e.collect == 2)
		{
			battleBtn.SetActive(false);
			collectBtn.SetActive(false);
			shareBtn.SetActive(false);
		}
		if (mailType == 2)
		{
			collectBtn.SetActive(false);
		}
		noRes.text = CodeHelper.GetWord(50091);
		time.text = e.timeTxt;
		pos.text = e.x + "," + e.y;
		leftFight.text = CodeHelper.GetWord(101504) + mailBattleInfo.leftfightingAfter;
		rightFight.text = CodeHelper.GetWord(101504) + mailBattleInfo.rightfightingAfter;
		leftSliderNum.text = mailBattleInfo.leftSoldier + "/" + mailBattleInfo.leftSoldierMax;
		rightSliderNum.text = mailBattleInfo.rightSoldier + "/" + mailBattleInfo.rightSoldierMax;
		// A maximum of zero would divide by zero, so the bar is set empty instead. Otherwise the
		// value is current divided by max, for example 750/1000 gives 0.75.
		if (mailBattleInfo.leftSoldierMax == 0)
		{
			leftSlider.value = 0f;
		}
		else
		{
			leftSlider.value = (float)mailBattleInfo.leftSoldier * 1f / (float)mailBattleInfo.leftSoldierMax;
		}
		if (mailBattleInfo.rightSoldierMax == 0)
		{
			rightSlider.value = 0f;
		}
		else
		{
			rightSlider.value = (float)mailBattleInfo.rightSoldier * 1f / (float)mailBattleInfo.rightSoldierMax;
		}
		// The alliance is added in parentheses only when it is not the empty string. A name "A"
		// with alliance "B" shows as "A(B)".
		if (mailBattleInfo.leftUnion != string.Empty)
		{
			leftName.text = mailBattleInfo.leftName + "(" + mailBattleInfo.leftUnion + ")";
		}
		else
		{
			leftName.text = mailBattleInfo.leftName;
		}
		if (mailBattleInfo.rightUnion != string.Empty)
		{
			rightName.text = mailBattleInfo.rightName + "(" + mailBattleInfo.rightUnion + ")";
		}
		else
		{
			rightName.text = mailBattleInfo.rightName;
		}
		// upHeight stays 320 when e.hit is 0 and becomes 420 otherwise. The later content height
		// calculation adds this value, so it must match the height set here.
		RectTransform upRect = upParent.transform.GetComponent<RectTransform>();
		int upHeight = 320;
		if (e.hit == 0)
		{
			txt.text = CodeHelper.GetWord(50087);
			RectTransform upTarget = upParent.transform.GetComponent<RectTransform>();
			// Keeps the current width of the up panel and changes only its height.
			Rect rect = upRect.rect;
			upTarget.sizeDelta = new Vector2(rect.size.x, (float)upHeight);
			resParent.SetActive(false);
		}
		else
		{
			upHeight = 420;
			txt.text = CodeHelper.GetWord(50090);
			RectTransform upTarget = upParent.transform.GetComponent<RectTransform>();
			Rect rect = upRect.rect;
			upTarget.sizeDelta = new Vector2(rect.size.x, (float)upHeight);
			resParent.SetActive(true);
			// With no gifts, the "no resources" label shows in place of the slot row.
			if (e.gifts.Count <= 0)
			{
				noRes.gameObject.SetActive(true);
				res.SetActive(false);
			}
			else
			{
				noRes.gameObject.SetActive(false);
				res.SetActive(true);
				// Fills the seven slots made in Init. Gift i goes into slot i, and spare slots are
				// hidden. Only the first seven gifts can be shown; for example, 3 gifts show slots
				// 0 to 2 and hide 3 to 6.
				for (int i = 0; i < 7; i++)
				{
					if (i < e.gifts.Count)
					{
						resCardList[i].SetActive(true);
						AtlasHelper.SetTexture(resIconList[i], DropType.RESOURCE, e.gifts[i].id);
						// Each amount is shown with a leading minus sign and is formatted by
						// CodeHelper.SetTextNumberPub.
						resNumList[i].text = "-" + CodeHelper.SetTextNumberPub(e.gifts[i].value);
					}
					else
					{
						resCardList[i].SetActive(false);
					}
				}
			}
		}
		// Only win values 4 and 5 change the result image. For any other value the image keeps
		// whatever sprite it already had.
		if (e.win == 4)
		{
			AtlasHelper.SetTextureByPath(win, "MailAtlas", "word_img_02");
		}
		else if (e.win == 5)
		{
			AtlasHelper.SetTextureByPath(win, "MailAtlas", "word_img_03");
		}
		// Converts the mail time to hours and looks up the night data for that value. The icon
		// changes only when getNight() equals 0.1f or 0.6f exactly.
		DataMapnight nightData = DataMapnight.getData(CodeHelper.ConvertToHours(e.time));
		if (nightData.getNight() == 0.1f)
		{
			AtlasHelper.SetTextureByPath(night, "MailAtlas", "city_time_10");
		}
		else if (nightData.getNight() == 0.6f)
		{
			AtlasHelper.SetTextureByPath(night, "MailAtlas", "city_time_09");
		}
		// Maps terrain values 0 to 5 to icons, and 0 and 2 share one icon. Any other value leaves
		// the terrain image unchanged.
		if (e.info.Terrain == 0)
		{
			AtlasHelper.SetTextureByPath(terrain, "MailAtlas", "b_icon_desert");
		}
		else if (e.info.Terrain == 1)
		{
			AtlasHelper.SetTextureByPath(terrain, "MailAtlas", "b_icon_grass");
		}
		else if (e.info.Terrain == 2)
		{
			AtlasHelper.SetTextureByPath(terrain, "MailAtlas", "b_icon_desert");
		}
		else if (e.info.Terrain == 3)
		{
			AtlasHelper.SetTextureByPath(terrain, "MailAtlas", "b_icon_snow");
		}
		else if (e.info.Terrain == 4)
		{
			AtlasHelper.SetTextureByPath(terrain, "MailAtlas", "b_icon_swamp");
		}
		else if (e.info.Terrain == 5)
		{
			AtlasHelper.SetTextureByPath(terrain, "MailAtlas", "b_icon_ruin");
		}
		// Both machine lines start hidden and are shown only if a type 5 entry exists on that
		// side. If a side has several such entries, each one overwrites the text, so the last one
		// is shown.
		leftMachine.gameObject.SetActive(false);
		rightMachine.gameObject.SetActive(false);
		// These totals count only type 7 entries. Type 5 and type 6 entries add nothing to the
		// dead and wounded shown in the bottom panel.
		int leftDeadTotal = 0;
		int leftHurtTotal = 0;
		for (int j = 0; j < mailBattleInfo.leftHero.Count; j++)
		{
			GameObject leftClone = UnityEngine.Object.Instantiate(leftCard);
			leftClone.transform.parent = leftCard.transform.parent;
			leftClone.transform.localPosition = Vector3.zero;
			leftClone.transform.localScale = Vector3.one;
			// The clone is named after its list index. The click listener, and LeftTips, later
			// parse this name back with int.Parse to find the entry, so the name must stay a plain
			// index.
			leftClone.name = j.ToString();
			leftClone.SetActive(true);
			InterfaceHelper.GetComponent<TextMeshProUGUI>(leftClone.transform, "TextMeshPro Text").text = mailBattleInfo.leftHero[j].herolv + string.Empty;
			InterfaceHelper.GetComponent<TextMeshProUGUI>(leftClone.transform, "Slider/TextMeshPro Text").text = mailBattleInfo.leftHero[j].soldier + "/" + mailBattleInfo.leftHero[j].soldierMax;
			// Same zero-max guard as the side bars, applied to each unit's own soldier count.
			if (mailBattleInfo.leftHero[j].soldierMax == 0)
			{
				InterfaceHelper.GetComponent<Slider>(leftClone.transform, "Slider").value = 0f;
			}
			else
			{
				InterfaceHelper.GetComponent<Slider>(leftClone.transform, "Slider").value = (float)mailBattleInfo.leftHero[j].soldier * 1f / (float)mailBattleInfo.leftHero[j].soldierMax;
			}
			Image iconImage = InterfaceHelper.GetComponent<Image>(leftClone.transform, "Image (5)");
			Image bannerTop = InterfaceHelper.GetComponent<Image>(leftClone.transform, "Image (2)");
			Image bannerBottom = InterfaceHelper.GetComponent<Image>(leftClone.transform, "Image (3)");
			Image nameBg = InterfaceHelper.GetComponent<Image>(leftClone.transform, "Image (1)");
			Image attributeIcon = InterfaceHelper.GetComponent<Image>(leftClone.transform, "Image (4)");
			Image fillImage = InterfaceHelper.GetComponent<Image>(leftClone.transform, "Slider/Fill Area/Fill");
			TextMeshProUGUI nameText = InterfaceHelper.GetComponent<TextMeshProUGUI>(leftClone.transform, "Image (1)/TextMeshPro Text");
			// The entry type picks the data table and the look of the card: type 7 uses
			// DataHerobasic, type 5 DataMachine and type 6 DataWallskill. Other types keep the
			// template's images as they are.
			if (mailBattleInfo.leftHero[j].type == 7)
			{
				bannerTop.gameObject.SetActive(true);
				bannerBottom.gameObject.SetActive(true);
				nameBg.gameObject.SetActive(true);
				AtlasHelper.SetAttributesTexture(attributeIcon, "shuxing_bingli");
				DataHerobasic heroData = DataHerobasic.getData(mailBattleInfo.leftHero[j].heroid);
				AtlasHelper.SetTexture(iconImage, heroData.getIcon());
				AtlasHelper.SetColorBannerTexture(bannerTop, nameBg, bannerBottom, heroData.getColor());
				nameText.text = CodeHelper.GetWord(heroData.getName());
				GameObject heroTxt = UnityEngine.Object.Instantiate(leftHeroTxt);
				heroTxt.transform.parent = leftHeroTxt.transform.parent;
				heroTxt.transform.localPosition = Vector3.zero;
				heroTxt.transform.localScale = Vector3.one;
				heroTxt.name = mailBattleInfo.leftHero[j].heroid.ToString();
				heroTxt.SetActive(true);
				// Each type 7 entry adds a hero line and a soldier line to the bottom panel. Both
				// clones are named after the hero id, not after the list index.
				GameObject soldierTxt = UnityEngine.Object.Instantiate(leftHeroSoldierTxt);
				soldierTxt.transform.parent = leftHeroSoldierTxt.transform.parent;
				soldierTxt.transform.localPosition = Vector3.zero;
				soldierTxt.transform.localScale = Vector3.one;
				soldierTxt.name = mailBattleInfo.leftHero[j].heroid.ToString();
				soldierTxt.SetActive(true);
				InterfaceHelper.GetComponent<Text>(heroTxt.transform, string.Empty).text = "[" + CodeHelper.GetWord(heroData.getName()) + "]" + CodeHelper.GetWord(50093);
				// Picks the format by whether there is any cure. Word 50094 takes three arguments
				// (dead, hurt, cure) and word 50079 takes two. leftCure is turned on or off for
				// each hero, so the last type 7 entry decides whether it is visible.
				if (mailBattleInfo.leftHero[j].cure != 0)
				{
					leftCure.gameObject.SetActive(true);
					InterfaceHelper.GetComponent<Text>(soldierTxt.transform, string.Empty).text = string.Format(CodeHelper.GetWord(50094), mailBattleInfo.leftHero[j].dead, mailBattleInfo.leftHero[j].hurt, mailBattleInfo.leftHero[j].cure);
				}
				else
				{
					leftCure.gameObject.SetActive(false);
					InterfaceHelper.GetComponent<Text>(soldierTxt.transform, string.Empty).text = string.Format(CodeHelper.GetWord(50079), mailBattleInfo.leftHero[j].dead, mailBattleInfo.leftHero[j].hurt);
				}
				leftDeadTotal += mailBattleInfo.leftHero[j].dead;
				leftHurtTotal += mailBattleInfo.leftHero[j].hurt;
				AtlasHelper.SetTextureByPath(fillImage, "CommonAtlas", "pace_img_mini01");
			}
			else if (mailBattleInfo.leftHero[j].type == 5)
			{
				bannerTop.gameObject.SetActive(true);
				bannerBottom.gameObject.SetActive(true);
				nameBg.gameObject.SetActive(true);
				AtlasHelper.SetAttributesTexture(attributeIcon, "shuxing_shengming");
				DataMachine machineData = DataMachine.getData(mailBattleInfo.leftHero[j].heroid);
				AtlasHelper.SetTexture(iconImage, machineData.getIcon());
				AtlasHelper.SetColorBannerTexture(bannerTop, nameBg, bannerBottom, machineData.getColor());
				nameText.text = CodeHelper.GetWord(machineData.getName());
				leftMachine.gameObject.SetActive(true);
				leftMachine.text = "[" + CodeHelper.GetWord(machineData.getName()) + "]" + CodeHelper.GetWord(50078) + mailBattleInfo.leftHero[j].hurt;
				AtlasHelper.SetTextureByPath(fillImage, "CommonAtlas", "pace_img_mini02");
			}
			else if (mailBattleInfo.leftHero[j].type == 6)
			{
				// Type 6 cards hide the banners and the name background, and take their icon from
				// the skill atlas instead.
				bannerTop.gameObject.SetActive(false);
				bannerBottom.gameObject.SetActive(false);
				nameBg.gameObject.SetActive(false);
				AtlasHelper.SetAttributesTexture(attributeIcon, "shuxing_shengming");
				DataWallskill wallSkillData = DataWallskill.getData(mailBattleInfo.leftHero[j].heroid);
				AtlasHelper.SetSkillTexture(iconImage, wallSkillData.getIcon());
				AtlasHelper.SetTextureByPath(fillImage, "CommonAtlas", "pace_img_mini02");
			}
			Button cardButton = leftClone.transform.GetComponent<Button>();
			// The closure captures leftClone, so each card reads its own name and with it its own
			// index. The tooltip lists hp, def, atk, str, agi and mana, each labelled with a
			// DataAttribute name and separated by "&n".
			cardButton.onClick.AddListener(delegate
			{
				string text = DataAttribute.getData(1).getName() + "：" + mailBattleInfo.leftHero[int.Parse(leftClone.name)].hp + "&n" + DataAttribute.getData(4).getName() + "：" + mailBattleInfo.leftHero[int.Parse(leftClone.name)].def + "&n" + DataAttribute.getData(3).getName() + "：" + mailBattleInfo.leftHero[int.Parse(leftClone.name)].atk + "&n" + DataAttribute.getData(18).getName() + "：" + mailBattleInfo.leftHero[int.Parse(leftClone.name)].str + "&n" + DataAttribute.getData(20).getName() + "：" + mailBattleInfo.leftHero[int.Parse(leftClone.name)].agi + "&n" + DataAttribute.getData(19).getName() + "：" + mailBattleInfo.leftHero[int.Parse(leftClone.name)].mana;
				XSingleton<UI_BubbleModel>.Singleton.CreateOneOnlyTextBox(text, leftClone.transform, false, 0);
			});
		}
		int rightDeadTotal = 0;
		int rightHurtTotal = 0;
		// Mirrors the left loop for the right side, with the same type handling, totals, index
		// naming and tooltip.
		for (int k = 0; k < mailBattleInfo.rightHero.Count; k++)
		{
			GameObject rightClone = UnityEngine.Object.Instantiate(rightCard);
			rightClone.transform.parent = rightCard.transform.parent;
			rightClone.transform.localPosition = Vector3.zero;
			rightClone.transform.localScale = Vector3.one;
			rightClone.name = k.ToString();
			rightClone.SetActive(true);
			InterfaceHelper.GetComponent<TextMeshProUGUI>(rightClone.transform, "TextMeshPro Text").text = mailBattleInfo.rightHero[k].herolv + string.Empty;
			InterfaceHelper.GetComponent<TextMeshProUGUI>(rightClone.transform, "Slider/TextMeshPro Text").text = mailBattleInfo.rightHero[k].soldier + "/" + mailBattleInfo.rightHero[k].soldierMax;
			if (mailBattleInfo.rightHero[k].soldierMax == 0)
			{
				InterfaceHelper.GetComponent<Slider>(rightClone.transform, "Slider").value = 0f;
			}
			else
			{
				InterfaceHelper.GetComponent<Slider>(rightClone.transform, "Slider").value = (float)mailBattleInfo.rightHero[k].soldier * 1f / (float)mailBattleInfo.rightHero[k].soldierMax;
			}
			Image iconImage = InterfaceHelper.GetComponent<Image>(rightClone.transform, "Image (5)");
			Image bannerTop = InterfaceHelper.GetComponent<Image>(rightClone.transform, "Image (2)");
			Image bannerBottom = InterfaceHelper.GetComponent<Image>(rightClone.transform, "Image (3)");
			Image nameBg = InterfaceHelper.GetComponent<Image>(rightClone.transform, "Image (1)");
			Image attributeIcon = InterfaceHelper.GetComponent<Image>(rightClone.transform, "Image (4)");
			Image fillImage = InterfaceHelper.GetComponent<Image>(rightClone.transform, "Slider/Fill Area/Fill");
			TextMeshProUGUI nameText = InterfaceHelper.GetComponent<TextMeshProUGUI>(rightClone.transform, "Image (1)/TextMeshPro Text");
			if (mailBattleInfo.rightHero[k].type == 7)
			{
				bannerTop.gameObject.SetActive(true);
				bannerBottom.gameObject.SetActive(true);
				nameBg.gameObject.SetActive(true);
				AtlasHelper.SetAttributesTexture(attributeIcon, "shuxing_bingli");
				DataHerobasic heroData = DataHerobasic.getData(mailBattleInfo.rightHero[k].heroid);
				AtlasHelper.SetTexture(iconImage, heroData.getIcon());
				AtlasHelper.SetColorBannerTexture(bannerTop, nameBg, bannerBottom, heroData.getColor());
				nameText.text = CodeHelper.GetWord(heroData.getName());
				GameObject heroTxt = UnityEngine.Object.Instantiate(rightHeroTxt);
				heroTxt.transform.parent = rightHeroTxt.transform.parent;
				heroTxt.transform.localPosition = Vector3.zero;
				heroTxt.transform.localScale = Vector3.one;
				heroTxt.name = mailBattleInfo.rightHero[k].heroid.ToString();
				heroTxt.SetActive(true);
				GameObject soldierTxt = UnityEngine.Object.Instantiate(rightHeroSoldierTxt);
				soldierTxt.transform.parent = rightHeroSoldierTxt.transform.parent;
				soldierTxt.transform.localPosition = Vector3.zero;
				soldierTxt.transform.localScale = Vector3.one;
				soldierTxt.name = mailBattleInfo.rightHero[k].heroid.ToString();
				soldierTxt.SetActive(true);
				InterfaceHelper.GetComponent<Text>(heroTxt.transform, string.Empty).text = "[" + CodeHelper.GetWord(heroData.getName()) + "]" + CodeHelper.GetWord(50093);
				if (mailBattleInfo.rightHero[k].cure != 0)
				{
					rightCure.gameObject.SetActive(true);
					InterfaceHelper.GetComponent<Text>(soldierTxt.transform, string.Empty).text = string.Format(CodeHelper.GetWord(50094), mailBattleInfo.rightHero[k].dead, mailBattleInfo.rightHero[k].hurt, mailBattleInfo.rightHero[k].cure);
				}
				else
				{
					rightCure.gameObject.SetActive(false);
					InterfaceHelper.GetComponent<Text>(soldierTxt.transform, string.Empty).text = string.Format(CodeHelper.GetWord(50079), mailBattleInfo.rightHero[k].dead, mailBattleInfo.rightHero[k].hurt);
				}
				rightDeadTotal += mailBattleInfo.rightHero[k].dead;
				rightHurtTotal += mailBattleInfo.rightHero[k].hurt;
				AtlasHelper.SetTextureByPath(fillImage, "CommonAtlas", "pace_img_mini01");
			}
			else if (mailBattleInfo.rightHero[k].type == 5)
			{
				bannerTop.gameObject.SetActive(true);
				bannerBottom.gameObject.SetActive(true);
				nameBg.gameObject.SetActive(true);
				AtlasHelper.SetAttributesTexture(attributeIcon, "shuxing_shengming");
				DataMachine machineData = DataMachine.getData(mailBattleInfo.rightHero[k].heroid);
				AtlasHelper.SetTexture(iconImage, machineData.getIcon());
				AtlasHelper.SetColorBannerTexture(bannerTop, nameBg, bannerBottom, machineData.getColor());
				nameText.text = CodeHelper.GetWord(machineData.getName());
				rightMachine.gameObject.SetActive(true);
				rightMachine.text = "[" + CodeHelper.GetWord(machineData.getName()) + "]" + CodeHelper.GetWord(50078) + mailBattleInfo.rightHero[k].hurt;
				AtlasHelper.SetTextureByPath(fillImage, "CommonAtlas", "pace_img_mini02");
			}
			else if (mailBattleInfo.rightHero[k].type == 6)
			{
				bannerTop.gameObject.SetActive(false);
				bannerBottom.gameObject.SetActive(false);
				nameBg.gameObject.SetActive(false);
				AtlasHelper.SetAttributesTexture(attributeIcon, "shuxing_shengming");
				DataWallskill wallSkillData = DataWallskill.getData(mailBattleInfo.rightHero[k].heroid);
				AtlasHelper.SetSkillTexture(iconImage, wallSkillData.getIcon());
				AtlasHelper.SetTextureByPath(fillImage, "CommonAtlas", "pace_img_mini02");
			}
			Button cardButton = rightClone.transform.GetComponent<Button>();
			cardButton.onClick.AddListener(delegate
			{
				string text = DataAttribute.getData(1).getName() + "：" + mailBattleInfo.rightHero[int.Parse(rightClone.name)].hp + "&n" + DataAttribute.getData(4).getName() + "：" + mailBattleInfo.rightHero[int.Parse(rightClone.name)].def + "&n" + DataAttribute.getData(3).getName() + "：" + mailBattleInfo.rightHero[int.Parse(rightClone.name)].atk + "&n" + DataAttribute.getData(18).getName() + "：" + mailBattleInfo.rightHero[int.Parse(rightClone.name)].str + "&n" + DataAttribute.getData(20).getName() + "：" + mailBattleInfo.rightHero[int.Parse(rightClone.name)].agi + "&n" + DataAttribute.getData(19).getName() + "：" + mailBattleInfo.rightHero[int.Parse(rightClone.name)].mana;
				XSingleton<UI_BubbleModel>.Singleton.CreateOneOnlyTextBox(text, rightClone.transform, false, 0);
			});
		}
		// The fighting power shown is the loss, before minus after. For example, 12000 before and
		// 9500 after shows 2500.
		leftFightTxt.text = CodeHelper.GetWord(50075) + (mailBattleInfo.leftfightingBefore - mailBattleInfo.leftfightingAfter);
		rightFightTxt.text = CodeHelper.GetWord(50075) + (mailBattleInfo.rightfightingBefore - mailBattleInfo.rightfightingAfter);
		leftDead.text = CodeHelper.GetWord(50076) + leftDeadTotal;
		rightDead.text = CodeHelper.GetWord(50076) + rightDeadTotal;
		leftHurt.text = CodeHelper.GetWord(50077) + leftHurtTotal;
		rightHurt.text = CodeHelper.GetWord(50077) + rightHurtTotal;
		// A wall value of -1 before the battle hides the wall line. Otherwise word 50089 gets the
		// loss and the value left, so 5000 before and 3200 after gives 1800 and 3200.
		if (mailBattleInfo.leftWallBefore != -1)
		{
			leftWallDef.gameObject.SetActive(true);
			leftWallDef.text = string.Format(CodeHelper.GetWord(50089), mailBattleInfo.leftWallBefore - mailBattleInfo.leftWallAfter, mailBattleInfo.leftWallAfter);
		}
		else
		{
			leftWallDef.gameObject.SetActive(false);
		}
		if (mailBattleInfo.rightWallBefore != -1)
		{
			rightWallDef.gameObject.SetActive(true);
			rightWallDef.text = string.Format(CodeHelper.GetWord(50089), mailBattleInfo.rightWallBefore - mailBattleInfo.rightWallAfter, mailBattleInfo.rightWallAfter);
		}
		else
		{
			rightWallDef.gameObject.SetActive(false);
		}
		// The side with more entries sets the layout. rowCount is the number of card rows at two
		// cards per row, and lineCount is 5 plus two summary lines per entry. For 3 left and 2
		// right entries, rowCount is ceil(3/2) = 2 and lineCount is 5 + 6 = 11.
		int rowCount = 0;
		int lineCount = 0;
		if (mailBattleInfo.leftHero.Count >= mailBattleInfo.rightHero.Count)
		{
			rowCount = (int)Math.Ceiling((double)mailBattleInfo.leftHero.Count / 2.0);
			lineCount = 5 + mailBattleInfo.leftHero.Count * 2;
		}
		else
		{
			rowCount = (int)Math.Ceiling((double)mailBattleInfo.rightHero.Count / 2.0);
			lineCount = 5 + mailBattleInfo.rightHero.Count * 2;
		}
		RectTransform heroRect = leftHeroParent.transform.GetComponent<RectTransform>();
		RectTransform leftHeroTarget = leftHeroParent.transform.GetComponent<RectTransform>();
		// Both hero areas get a height of 315 per row, so 630 for two rows. The right area reuses
		// the left area's width taken from heroRect.
		Rect leftHeroBounds = heroRect.rect;
		Vector2 size = leftHeroBounds.size;
		leftHeroBounds.size = new Vector2(size.x, 315f * (float)rowCount);
		leftHeroTarget.sizeDelta = leftHeroBounds.size;
		RectTransform rightHeroTarget = rightHeroParent.transform.GetComponent<RectTransform>();
		Rect rightHeroBounds = heroRect.rect;
		size = rightHeroBounds.size;
		rightHeroBounds.size = new Vector2(size.x, 315f * (float)rowCount);
		rightHeroTarget.sizeDelta = rightHeroBounds.size;
		// The side and team panels add 240 to the card rows' height, so two rows give 870. The
		// right side reuses the left side's width.
		RectTransform sideRect = leftParent.transform.GetComponent<RectTransform>();
		RectTransform leftSideTarget = leftParent.transform.GetComponent<RectTransform>();
		Rect leftSideBounds = sideRect.rect;
		size = leftSideBounds.size;
		leftSideBounds.size = new Vector2(size.x, 240f + 315f * (float)rowCount);
		leftSideTarget.sizeDelta = leftSideBounds.size;
		RectTransform rightSideTarget = rightParent.transform.GetComponent<RectTransform>();
		Rect rightSideBounds = sideRect.rect;
		size = rightSideBounds.size;
		rightSideBounds.size = new Vector2(size.x, 240f + 315f * (float)rowCount);
		rightSideTarget.sizeDelta = rightSideBounds.size;
		RectTransform teamRect = TeamParent.transform.GetComponent<RectTransform>();
		RectTransform teamTarget = TeamParent.transform.GetComponent<RectTransform>();
		Rect teamBounds = teamRect.rect;
		size = teamBounds.size;
		teamBounds.size = new Vector2(size.x, 240f + 315f * (float)rowCount);
		teamTarget.sizeDelta = teamBounds.size;
		RectTransform contentRect = ContentParent.transform.GetComponent<RectTransform>();
		RectTransform downRect = DownParent.transform.GetComponent<RectTransform>();
		RectTransform downTarget = DownParent.transform.GetComponent<RectTransform>();
		Rect downBounds = downRect.rect;
		size = downBounds.size;
		// The bottom panel is 80 plus 48 per line. For 11 lines that is 80 + 528 = 608.
		downBounds.size = new Vector2(size.x, 80 + lineCount * 48);
		downTarget.sizeDelta = downBounds.size;
		RectTransform contentTarget = ContentParent.transform.GetComponent<RectTransform>();
		Rect contentBounds = contentRect.rect;
		Vector2 contentSize = contentBounds.size;
		float contentWidth = contentSize.x;
		// The content height adds the bottom panel's rect height (read after it was resized
		// above), upHeight, and 240 plus 315 per row. With 608, 320 and two rows this gives 608 +
		// 320 + 870 = 1798.
		Rect downSizeBounds = downRect.rect;
		size = downSizeBounds.size;
		contentTarget.sizeDelta = new Vector2(contentWidth, size.y + (float)upHeight + 240f + 315f * (float)rowCount);
		RectTransform pointRect = point.transform.GetComponent<RectTransform>();
		RectTransform pointTarget = point.transform.GetComponent<RectTransform>();
		Rect pointBounds = pointRect.rect;
		size = pointBounds.size;
		// The point image is one line shorter than the summary: (11 - 1) * 48 = 480.
		pointBounds.size = new Vector2(size.x, (float)((lineCount - 1) * 48));
		pointTarget.sizeDelta = pointBounds.size;
	}

	/// <summary>
	/// Builds the same attribute tooltip as the left card listener, but finds the entry from the
	/// pressed object's name. That name must parse as an index into leftHero.
	/// </summary>
	private void LeftTips(BaseEventData evt)
	{
		string name = ((PointerEventData)evt).pointerPress.name;
		string text = DataAttribute.getData(1).getName() + "：" + mailBattleInfo.leftHero[int.Parse(name)].hp + "&n" + DataAttribute.getData(4).getName() + "：" + mailBattleInfo.leftHero[int.Parse(name)].def + "&n" + DataAttribute.getData(3).getName() + "：" + mailBattleInfo.leftHero[int.Parse(name)].atk + "&n" + DataAttribute.getData(18).getName() + "：" + mailBattleInfo.leftHero[int.Parse(name)].str + "&n" + DataAttribute.getData(20).getName() + "：" + mailBattleInfo.leftHero[int.Parse(name)].agi + "&n" + DataAttribute.getData(19).getName() + "：" + mailBattleInfo.leftHero[int.Parse(name)].mana;
		XSingleton<UI_BubbleModel>.Singleton.CreateOneOnlyTextBox(text, ((PointerEventData)evt).pointerPress.transform, false, 0);
	}

	/// <summary>
	/// Right side version of LeftTips. It indexes rightHero by the pressed object's name.
	/// </summary>
	private void RightTips(BaseEventData evt)
	{
		string name = ((PointerEventData)evt).pointerPress.name;
		string text = DataAttribute.getData(1).getName() + "：" + mailBattleInfo.rightHero[int.Parse(name)].hp + "&n" + DataAttribute.getData(4).getName() + "：" + mailBattleInfo.rightHero[int.Parse(name)].def + "&n" + DataAttribute.getData(3).getName() + "：" + mailBattleInfo.rightHero[int.Parse(name)].atk + "&n" + DataAttribute.getData(18).getName() + "：" + mailBattleInfo.rightHero[int.Parse(name)].str + "&n" + DataAttribute.getData(20).getName() + "：" + mailBattleInfo.rightHero[int.Parse(name)].agi + "&n" + DataAttribute.getData(19).getName() + "：" + mailBattleInfo.rightHero[int.Parse(name)].mana;
		XSingleton<UI_BubbleModel>.Singleton.CreateOneOnlyTextBox(text, ((PointerEventData)evt).pointerPress.transform, false, 0);
	}

	private void closeHandler(BaseEventData evt)
	{
		XSingleton<WindowManager>.Singleton.DestroyDialog(base.name);
	}

	/// <summary>
	/// Closes this dialog first and then sets up the battle report. When e.hit is 0 the two icons
	/// swap places and the last flag is true; otherwise icon goes left and hitIcon goes right with
	/// the flag false. Mail types 2 and 5 also register sharing info with the mail id and report
	/// id.
	/// </summary>
	private void battleHandler(BaseEventData evt)
	{
		XSingleton<WindowManager>.Singleton.DestroyDialog(base.name);
		if (e.hit != 0)
		{
			XSingleton<BattleSystem.UI_BattleModel>.Singleton.InitBattleReport(mailBattleInfo.leftName, e.icon, mailBattleInfo.rightName, e.hitIcon, e.win, false);
		}
		else
		{
			XSingleton<BattleSystem.UI_BattleModel>.Singleton.InitBattleReport(mailBattleInfo.leftName, e.hitIcon, mailBattleInfo.rightName, e.icon, e.win, true);
		}
		if (e.type == 2 || e.type == 5)
		{
			XSingleton<BattleSystem.BattleManager>.Singleton.InitBattleSharingInfo(e.mailid, e.reportId);
		}
		// Asks the server for the report by its id. The reply is tagged SGetBattleReport and is
		// handled elsewhere, not by this dialog.
		CGetBattleReport request = new CGetBattleReport();
		request.Reportid = e.reportId;
		NetWorkEventMgr.GetInstance().SendMessage((IMessage)request, true, false, CType.SGetBattleReport);
	}

	private void shareHandler()
	{
		XSingleton<ChatManager>.Singleton.SharingBattleWord(e.mailid);
	}

	/// <summary>
	/// Counts the mails in UI_MailModel.getAll(2) whose collect is 1. At 10 or more it shows tip
	/// 106022 and sends nothing; otherwise it sends a collect request for this mail id.
	/// </summary>
	private void collectHandler(BaseEventData evt)
	{
		int collectedCount = 0;
		foreach (KeyValuePair<string, mailInfo> item in XSingleton<UI_MailModel>.Singleton.getAll(2))
		{
			if (item.Value.collect == 1)
			{
				collectedCount++;
			}
		}
		if (collectedCount >= 10)
		{
			CodeHelper.SimpleTips(106022);
			return;
		}
		CCollect request = new CCollect();
		request.Mailid = e.mailid;
		NetWorkEventMgr.GetInstance().SendMessage((IMessage)request, true, false, CType.SReadCollectMail);
	}
}
