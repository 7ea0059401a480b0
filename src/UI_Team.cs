/*
 * Drives the team-formation window. On Enter it loads or reactivates the shared 3D team camera,
 * ground, grid and menu prefabs, builds a cache of owned heroes (type 7) and machines (type 5),
 * and shows one team on a nine-cell grid. Tabs 0–4 are teams 1–5, and tabId 5 is team 6, which the
 * "SetTeamTab" event reaches with 999 and which also shows the city-monster attack panel.
 * Event-bus messages keep the side list, grid totals and tips in step as units are placed or
 * removed. SaveArmy compares the team with the oldTeam snapshot taken in InitHero and sends a
 * CSaveArmy message on tab switch, on close or before an attack.
 */
using System;
using PrineLia.Effect;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using Gameplay;
using System.Collections.Generic;
using UnityEngine.EventSystems;
using System.Linq;
using BRIRINIA;
using Org.Star.Io.Protobuf;
using SyvaTro;
using WorldMap;
using network.socket;

public class UI_Team : BaseActivity
{
	/// <summary>
	/// Template for the side-list buttons. Its parent holds one clone per listed unit, named by
	/// unit id. UpdateTeamHeroButton hides every child of that parent, the template included,
	/// before it shows the sorted ones.
	/// </summary>
	[SerializeField]
	private GameObject teamHeroBtn;
	private GameObject blackBtn;
	private GameObject tips;
	private GameObject tab1, tab2, tab3, tab4, tab5;
	private GameObject hero;
	private GameObject machine;
	private GameObject soloder;
	private GameObject heroDusky;
	private GameObject machineDusky;
	private GameObject Expedition;
	private GameObject expeditionImage;
	private GameObject arena;
	private Text arenaTxt;

	//PVE攻打队伍
	private GameObject citypve;
    private GameObject citypveAttackBtn;
    private GameObject citypveEnemyarrayBtn;
	private TextMeshProUGUI citypveAttackTxt, citypveEnemyarrayTxt;
	private TextMeshProUGUI tl;
	//查看敌军队伍
	private GameObject eroot;
	private TextMeshProUGUI eroottitleTxt;
	private TextMeshProUGUI erootzhanli;
    private GameObject citypveMyarrayBtn;
    private GameObject citypveAttackBtn1;
	private TextMeshProUGUI citypveAttackTxt1;
    private TextMeshProUGUI citypveMyarrayTxt;
	private TextMeshProUGUI tl1;
    //查看队伍的战力弹出框
    private GameObject erootfight;
	private GameObject guidebtn0, guidebtn1;
	/// <summary>
	/// Two-second lock shared by the enemy-array and my-array buttons, so the grid cannot be
	/// switched again before LookCD clears it.
	/// </summary>
	private bool isLookCD = false;
	private TextMeshProUGUI tab5Name;
	private TextMeshProUGUI heroTxt;
	private TextMeshProUGUI machineTxt;
	private TextMeshProUGUI noHeroTxt;
	private TextMeshProUGUI soloderTxt;
	private TextMeshProUGUI titleTxt;
	private TextMeshProUGUI tipsTxt;
	private TextMeshProUGUI heroNum;
	private TextMeshProUGUI machineNum;
	private TextMeshProUGUI zhanli;
	private TextMeshProUGUI bingli;
	private TextMeshProUGUI fuzhong;
	private TextMeshProUGUI pohuai;
	private TextMeshProUGUI sudu;

	private GameObject property1;
	private GameObject property2;
	private GameObject property3;
	private GameObject property4;

	private GameObject fight;

	/// <summary>
	/// Makes the zero-durability machine prompt in UpdateGrid appear at most once between calls to
	/// SetTab or InitTeam, which both reset it.
	/// </summary>
	private bool tip = false;

	/// <summary>
	/// Selected team index: 0–4 match tab1–tab5 (teams 1–5), and 5 is team 6, which has no tab. The
	/// team id paired with it is tabId + 1. It stays -1 until InitTeam runs, and OnDestroy sets it
	/// back to -1.
	/// </summary>
	private int tabId = -1;
	/// <summary>
	/// 0 lists heroes and 1 lists machines. Event handlers reuse this value so they rebuild the
	/// same list.
	/// </summary>
	private int listType;

	/// <summary>
	/// Hero and machine counts of the current team, recomputed by UpdateTeamHeroButton. SaveArmy
	/// compares their sum with oldTeam.Count.
	/// </summary>
	private int teamHeroNum;
	private int teamMachineNum;

	private List<GameObject> tab = new List<GameObject>();

	private ScrollRect scrollRect;

	/// <summary>
	/// Sorted copy of the units shown in the side list.
	/// </summary>
	private List<KeyValuePair<int, HeroInfo>> test;

	/// <summary>
	/// Set by the "TeamReadyTeam" event. close() then may open UI_TeamReady, and it clears the flag
	/// afterwards.
	/// </summary>
	private bool closeTeamTip = false;
	/// <summary>
	/// Snapshot of the team as InitHero loaded it, keyed by unit id, holding the grid slot (1–9),
	/// the type and the soldier count. SaveArmy compares the current grid against it.
	/// </summary>
	private Dictionary<int, TeamBean> oldTeam = new Dictionary<int, TeamBean>();

	/// <summary>
	/// Machine with zero durability whose removal waits on the confirmation prompt that Eventss
	/// handles.
	/// </summary>
	private HeroInfo currentlyDraggedPickableNotPlace = null;

	/// <summary>
	/// Window that close() reopens. The value "union/UI_UnionBattle" also stops the team-ready
	/// dialog from opening.
	/// </summary>
	public string backWinName = string.Empty;

	/// <summary>
	/// Enter resets both flags, and the first UpdateTeamHeroButton pass sets them. Avatar prefabs
	/// are therefore preloaded only on the first list build after each Enter.
	/// </summary>
	private bool loadHero = false;
	private bool loadMachine = false;

	/// <summary>
	/// Team index set by "SetTeamTab". InitTeam maps 999 to team 6 together with the city-monster
	/// panel.
	/// </summary>
	private int OpenTeamId = -1;

	/// <summary>
	/// Set when the attack path has already sent a save, so DestroyTeam skips its own SaveArmy.
	/// OnDestroy clears it.
	/// </summary>
	private bool isCityMonsterSaveArmy=false;

	/// <summary>
	/// Half-second lock on SetTab, cleared by ResetCD.
	/// </summary>
	private bool isClickCD = false;

	public override void Init()
	{
		base.Init();

		property1 = InterfaceHelper.FindChid(root, "info/attributes/attr1/attr1");
		property2 = InterfaceHelper.FindChid(root, "info/attributes/attr2/attr2");
		property3 = InterfaceHelper.FindChid(root, "info/attributes/attr3/attr3");
		property4 = InterfaceHelper.FindChid(root, "info/attributes/attr4/attr4");
		fight = InterfaceHelper.FindChid(root, "info/fightbg/Image");
		blackBtn = InterfaceHelper.FindChid(root, "blackBtn");
		hero = InterfaceHelper.FindChid(root, "list/tab1");
		machine = InterfaceHelper.FindChid(root, "list/tab2");
		soloder = InterfaceHelper.FindChid(root, "soliderBtn");

		heroDusky = InterfaceHelper.FindChid(root, "list/tab1/dusky");
		machineDusky = InterfaceHelper.FindChid(root, "list/tab2/dusky");

		arena = InterfaceHelper.FindChid(root, "arena");
		arenaTxt = InterfaceHelper.GetComponent<Text>(root, "arena/Text");

		heroTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "list/tab1/Text");
		machineTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "list/tab2/Text");
		scrollRect = InterfaceHelper.GetComponent<ScrollRect>(root, "list/Scroll View");
		tab5Name = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "tab/tab5/name");
		zhanli = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "info/fightbg/Image/Text");
		// attr4 feeds bingli, attr2 fuzhong, attr3 pohuai and attr1 sudu. UpdateGrid writes all
		// four of them.
		bingli = InterfaceHelper.GetComponent<TextMeshProUGUI>(property4.transform, "Text");
		fuzhong = InterfaceHelper.GetComponent<TextMeshProUGUI>(property2.transform, "Text");
		pohuai = InterfaceHelper.GetComponent<TextMeshProUGUI>(property3.transform, "Text");
		sudu = InterfaceHelper.GetComponent<TextMeshProUGUI>(property1.transform, "Text");
		tipsTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "info/Image1/Text");
		noHeroTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "list/Text");
		soloderTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "soliderBtn/Text");
		titleTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "info/titleBg/title");
		heroNum = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "info/attributes/heroNum");
		machineNum = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "info/attributes/machineNum");
		tips = InterfaceHelper.FindChid(root, "info/Image1");
		Expedition = InterfaceHelper.FindChid(root, "list/Expedition");
		expeditionImage = InterfaceHelper.FindChid(root, "expeditionImage");

		// List order defines the tab index: tab[i] is team i + 1. Clear keeps a repeated Init from
		// adding the five tabs twice.
		tab.Clear();
		tab1 = InterfaceHelper.FindChid(root, "tab/tab1");
		tab2 = InterfaceHelper.FindChid(root, "tab/tab2");
		tab3 = InterfaceHelper.FindChid(root, "tab/tab3");
		tab4 = InterfaceHelper.FindChid(root, "tab/tab4");
		tab5 = InterfaceHelper.FindChid(root, "tab/tab5");
		tab.Add(tab1);
		tab.Add(tab2);
		tab.Add(tab3);
		tab.Add(tab4);
		tab.Add(tab5);

		expeditionImage.AddClickEvent(expeditionHandler);
		hero.AddClickEvent(listTabHandler);
		machine.AddClickEvent(listTabHandler);
		blackBtn.AddClickEvent(closeHandler);
		tab1.AddClickEvent(tabHandler);
		tab2.AddClickEvent(tabHandler);
		tab3.AddClickEvent(tabHandler);
		tab4.AddClickEvent(tabHandler);
		tab5.AddClickEvent(tabHandler);

		// All four attribute slots and the power image share OnDownSkill, which tells them apart
		// by the pressed object's name.
		property1.AddClickEvent(OnDownSkill);
		property2.AddClickEvent(OnDownSkill);
		property3.AddClickEvent(OnDownSkill);
		property4.AddClickEvent(OnDownSkill);
		fight.AddClickEvent(OnDownSkill);

		tab5Name.text = CodeHelper.GetWord(100405);
		heroTxt.text = CodeHelper.GetWord(100403);
		machineTxt.text = CodeHelper.GetWord(100404);
		noHeroTxt.text = CodeHelper.GetWord(100412);
		titleTxt.text = CodeHelper.GetWord(100413);
		soloderTxt.text = CodeHelper.GetWord(100414);

		// Each subscription is removed in OnDestroy, so the two lists must stay matched.
		XSingleton<EventManager>.Singleton.Subscrib("SetTeamTab", SetTeamTab);
		XSingleton<EventManager>.Singleton.Subscrib("UpdateTeamHero", UpdateTeamHero);
		XSingleton<EventManager>.Singleton.Subscrib("UpdateTeamTips", UpdateTips);
		XSingleton<EventManager>.Singleton.Subscrib("UpdateTeamSolider", UpdateGrid);
		XSingleton<EventManager>.Singleton.Subscrib("TeamInfo", UpdateTeam);
		XSingleton<EventManager>.Singleton.Subscrib("TeamReadyTeam", TeamReadyTeam);

		citypve = InterfaceHelper.FindChid(root, "citypve");
        citypveAttackBtn = InterfaceHelper.FindChid(citypve.transform, "attack");
        citypveEnemyarrayBtn = InterfaceHelper.FindChid(citypve.transform, "enemyarray");

        citypveAttackTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(citypveAttackBtn.transform, "Text");
        citypveEnemyarrayTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(citypveEnemyarrayBtn.transform, "Text");

        tl = InterfaceHelper.GetComponent<TextMeshProUGUI>(citypve.transform, "tl");

        //查看队伍的弹框
        eroot = InterfaceHelper.FindChid(base.transform, "eroot");
        eroottitleTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(eroot.transform, "info/titleBg/title");
        erootzhanli = InterfaceHelper.GetComponent<TextMeshProUGUI>(eroot.transform, "info/fightbg/Image/Text");
		citypveMyarrayBtn = InterfaceHelper.FindChid(eroot.transform, "info/myarray");
		citypveMyarrayTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(citypveMyarrayBtn.transform, "Text");

        citypveAttackBtn1 = InterfaceHelper.FindChid(eroot.transform, "citypve/attack");
		citypveAttackTxt1 = InterfaceHelper.GetComponent<TextMeshProUGUI>(citypveAttackBtn1.transform, "Text");
        
		tl1 = InterfaceHelper.GetComponent<TextMeshProUGUI>(eroot.transform, "citypve/tl");
        erootfight = InterfaceHelper.FindChid(eroot.transform, "info/fightbg/Image");
        
        citypveAttackTxt.text = CodeHelper.GetWord(104673);
		citypveAttackTxt1.text = CodeHelper.GetWord(104673);
		citypveEnemyarrayTxt.text = CodeHelper.GetWord(105993);
		eroottitleTxt.text = CodeHelper.GetWord(105990);
		citypveMyarrayTxt.text = CodeHelper.GetWord(105992);
		// tl and tl1 show the same DataValue 164 number that CitypveAttackBtn compares with the
		// current power.
		tl.text = DataValue.getData(164).getNum().ToString();
        tl1.text = DataValue.getData(164).getNum().ToString();
        // Both city-monster panels start hidden. SetUIShowByCityMonster and CitypveEnemyarrayBtn
        // reveal them.
        citypve.SetActive(false);

        eroot.SetActive(false);

        citypveAttackBtn1.AddClickEvent(CitypveAttackBtn);
        citypveAttackBtn.AddClickEvent(CitypveAttackBtn);
        citypveEnemyarrayBtn.AddClickEvent(CitypveEnemyarrayBtn);
        citypveMyarrayBtn.AddClickEvent(CitypveMyarrayBtn);
        erootfight.AddClickEvent(FightTips);


		// Guide buttons start hidden. UpdateTeamHero toggles them while the guide runs.
		guidebtn0 = InterfaceHelper.FindChid(citypveAttackBtn.transform, "guideBtn");
		guidebtn1 = InterfaceHelper.FindChid(citypveAttackBtn1.transform, "guideBtn");
		guidebtn0.SetActive(false);
        guidebtn1.SetActive(false);
    }

	/// <summary>
	/// Switches to the city-monster attack layout. It does nothing until the TeamGrid prefab has
	/// loaded. After that it sets the title, hides the arena banner, shows the attack panel, and
	/// puts the current monster's model on the grid when there is one.
	/// </summary>
	public void SetUIShowByCityMonster()
	{
		if(BuildManager.Get().TeamGrid == null)
		{
			return;
		}

		titleTxt.text = CodeHelper.GetWord(105991);

		arena.SetActive(false);

		citypve.SetActive(true);



		if(CityMonsterManager.Get().curMonster != null)
		{
			BuildManager.Get().TeamGrid.SetEnemyModelAndShow(CityMonsterManager.Get().curMonster.data);
		}
	}

	

	private void CitypveAttackBtn()
	{

		// With too little power, it offers to buy more. It refuses when the purchase count
		// (powercount) has reached the limit for the player's VIP tier.
		int curPower = CodeHelper.GetAttrsNumByType(AttrType.POWER);
		if (curPower < DataValue.getData(164).getNum())
		{

			int powerCountNum = DataDuke.getData(LoginManager.Get().vip).getPowertime();
			if (LoginManager.Get().powercount >= powerCountNum)
			{
				CodeHelper.SimpleTips(105988);
				return;
			}

			// The price rises by 50 every two purchases and is capped at 200. Integer division
			// pairs the purchases: powercount 0 or 1 costs 50, 2 or 3 costs 100, and 6 or more
			// costs 200.
			int cost = Mathf.Min(200, LoginManager.Get().powercount / 2 * 50 + 50);
			string word = string.Format(CodeHelper.GetWord(101525), cost, DataValue.getData(55).getNum(), powerCountNum - LoginManager.Get().powercount);

			// PowerEvents runs when the player confirms, and it recomputes the same price.
			CodeHelper.Common2Tip(CodeHelper.GetWord(50054), DataUtil.ConvertBreakLine(ref word), null, PowerEvents);

			return;
		}

		// Gives CityMonsterManager a callback that restores the city and map views and tears down
		// the team scene and this window.
		CityMonsterManager.Get().CitypveAttack(() => {

			CodeHelper.OpenOrCloseCity(true);
			CodeHelper.OpenOrCloseMap(true);

			DestroyTeam();

			if (gameObject != null)
			{
				WindowManager.Instance.DestroyWindowByName(gameObject.name);
			}

		});

		// If SaveArmy sends nothing, the attack is requested here with CitypveAttack(0). If it
		// sends a save, no request is made here, and the flag stops DestroyTeam from sending the
		// save a second time.
		if (!SaveArmy())
		{
			isCityMonsterSaveArmy = false;
			CityMonsterManager.Get().CitypveAttack(0);
		}
		else
		{
			isCityMonsterSaveArmy = true;
		}
	}

	private void PowerEvents()
	{
		// Same formula as in CitypveAttackBtn, so the price charged matches the price shown. With
		// too few diamonds it shows a tip and leaves the dialog open.
		int diamond = Mathf.Min(200, LoginManager.Get().powercount/2 * 50 + 50);
		if (diamond > CodeHelper.GetDiamond())
		{
			CodeHelper.SimpleTips(1107);
			return;
		}
		UI_MapModel.Get().SendCBuyPower();
		WindowManager.Instance.DestroyDialog("common/UI_Common2Tip");
	}

	private void SetHeroInstanceState(bool isshow = false)
	{
		// Visits the nine grid cells through TeamManager's parallel x and y arrays (cell i is at
		// x[i], y[i]) and shows or hides each placed unit's 3D instance. Empty cells and units
		// without an instance are skipped.
		for (int i = 0; i < 9; i++)
		{
			HeroInfo hero = TeamHeroManager.Get().GetHeroInfoByGridPos(new IntVector2(TeamManager.Get().x[i], TeamManager.Get().y[i]));
			if (hero != null && hero.instance != null)
			{
				hero.instance.gameObject.SetActive(isshow);
			}
		}
	}

	private void CitypveEnemyarrayBtn()
	{
		if (BuildManager.Get().TeamGrid == null)
		{
			return;
		}
		if (isLookCD)
		{
			CodeHelper.SimpleTips(110959);
			return;
		}
		isLookCD = true;
		Invoke("LookCD", 2);

		// Swaps to the enemy view. eroot is outside root, so hiding root leaves eroot on screen.
		eroot.SetActive(true);
		root.gameObject.SetActive(false);



		if(CityMonsterManager.Get().curMonster != null && CityMonsterManager.Get().curMonster.data != null)
		{
			erootzhanli.text = CityMonsterManager.Get().curMonster.data.getBattle().ToString();
		}

		if(BuildManager.Get().TeamMenuMgr != null)
		{
			BuildManager.Get().TeamMenuMgr.SetMyTeamMenuState(false);
		}


		// Own units are hidden so that only the enemy formation shows. The enemy menu appears only
		// once LookEnemyTeam calls back.
		SetHeroInstanceState(false);

		BuildManager.Get().TeamGrid.LookEnemyTeam(() => {
			if(BuildManager.Get().TeamMenuMgr != null)
			{
				BuildManager.Get().TeamMenuMgr.SetEnemyTeamMenuState(true);
			}
		});
	}

	private void CitypveMyarrayBtn()
	{
		if (BuildManager.Get().TeamGrid == null)
		{
			return;
		}
		if (isLookCD)
		{
			CodeHelper.SimpleTips(110959);
			return;
		}
		isLookCD = true;
		Invoke("LookCD", 2);
		eroot.SetActive(false);
		root.gameObject.SetActive(true);




		if(BuildManager.Get().TeamMenuMgr != null)
		{
			BuildManager.Get().TeamMenuMgr.SetEnemyTeamMenuState(false);
		}


        // Own unit instances and the own-team menu come back only in LookMyTeam's callback, after
        // the grid has switched back.
        BuildManager.Get().TeamGrid.LookMyTeam(() => {

			SetHeroInstanceState(true);

			if(BuildManager.Get().TeamMenuMgr != null)
			{
				BuildManager.Get().TeamMenuMgr.SetMyTeamMenuState(true);
			}
		});
	}

	/// <summary>
	/// Ends the view-switch lock. CancelInvoke also drops any other LookCD call still pending.
	/// </summary>
	private void LookCD()
	{
		isLookCD = false;
		CancelInvoke("LookCD");
	}
	private void FightTips()
	{
		UI_BubbleModel.Get().CreateOneFightBox(erootfight.transform);
	}

	/// <summary>
	/// Returns the window to the normal formation layout. Enter calls it so that each entry starts
	/// from that layout.
	/// </summary>
	private void ResetCityPVE()
	{
        citypve.SetActive(false);

		eroot.SetActive(false);
		root.gameObject.SetActive(true);

		titleTxt.text = CodeHelper.GetWord(100413);


		if(BuildManager.Get().TeamMenuMgr != null)
		{
			BuildManager.Get().TeamMenuMgr.SetMyTeamMenuState(true);
			BuildManager.Get().TeamMenuMgr.SetEnemyTeamMenuState(false);
		}

		if(BuildManager.Get().TeamMenuMgr != null)
		{
			BuildManager.Get().TeamGrid.ResetTeam();
		}


		SetHeroInstanceState(true);

	}

	/// <summary>
	/// 远征战役暂时屏蔽
	/// </summary>
	private void expeditionHandler()
	{
		CodeHelper.SimpleTips(101535);
	}

	public void OnDownSkill(BaseEventData ev)
	{
		// The cast assumes a pointer event. "Image" is the power image (fight) at
		// info/fightbg/Image. Any other name does nothing.
		PointerEventData evt = (PointerEventData)ev;
		switch (evt.pointerPress.name)
		{
			case "attr1":
				UI_BubbleModel.Get().CreateOneSpeedBox(property1.transform);
				break;
			case "attr2":
				UI_BubbleModel.Get().CreateAttrBox(34, 1, evt.pointerPress.transform);
				break;
			case "attr3":
				UI_BubbleModel.Get().CreateAttrBox(35, 1, evt.pointerPress.transform);
				break;
			case "attr4":
				UI_BubbleModel.Get().CreateAttrBox(33, 1, evt.pointerPress.transform);
				break;
			case "Image":
				UI_BubbleModel.Get().CreateOneFightBox(fight.transform);
				break;
			default:
				break;
		}
	}

    private void SetTeamTab(EventData evt)
    {
        // The payload is the team index to open. InitTeam returns early while the team camera is
        // not loaded, and the TeamArea load callback in InitTeamData also calls InitTeam with
        // whatever this field holds.
        OpenTeamId = (int)evt.data;
        InitTeam();
    }

	private void TeamReadyTeam(EventData evt)
	{
		// Marks that the team-ready dialog should be offered when this window closes, and closes
		// any such dialog already open.
		closeTeamTip = true;
		WindowManager.Instance.DestroyDialog("map/UI_TeamReady");
	}

	private void InitTeamData()
	{
		// Each shared piece loads only when BuildManager does not hold it yet. close() only hides
		// these pieces, so later openings reuse them. The camera and ground load on their own.
		// TeamArea loads only inside the TeamMenuParent callback, so TeamMenuMgr exists before
		// TeamGrid, and InitTeam runs at the end of that chain.
		if (BuildManager.Get().teamCamera == null) //预加载数据
		{
			Util.LoadOneResource(CodeHelper.pCameraPath + "teamcamera.prefab",
				delegate (LoadFile file)
				{
					GameObject obj = GameObject.Instantiate((GameObject)file._Data);
					Util.AddParent(Engine.Stage3D.transform, obj.transform);
					obj.transform.localEulerAngles = new Vector3(33.5f, -45f, 0);
					obj.transform.localPosition = new Vector3(25, 523.5f, -25);
					TeamController controller = obj.GetComponent<TeamController>();
					// Without a TeamController, the camera object stays instantiated but is never
					// registered. teamCamera then stays null, and InitTeam keeps returning early.
					if (controller == null)
					{
						Util.LogError("not found PlacementController Component MainCamera!!!");
						return;
					}
					BuildManager.Get().TeamController = controller;
					BuildManager.Get().teamCamera = obj;
					obj.SetActive(true);
				},
				null);
		}
		if (BuildManager.Get().groundTeam == null)
		{
			Util.LoadOneResource(CodeHelper.pTeamPath + "teamscene.prefab",
				delegate (LoadFile file)
				{
					GameObject obj = GameObject.Instantiate((GameObject)file._Data);
					Util.AddParent(Engine.Stage3D.transform, obj.transform);
					obj.transform.localEulerAngles = new Vector3(0, 0, 0);
					obj.transform.localPosition = new Vector3(0, 500, 0);
					obj.transform.localScale = new Vector3(1, 1, 1);
					BuildManager.Get().groundTeam = obj;
					obj.SetActive(true);
				},
				null);
		}
		if (BuildManager.Get().TeamMenuMgr == null)
		{
			Util.LoadOneResource(CodeHelper.pTeamPath + "TeamMenuParent.prefab",
				delegate (LoadFile file)
				{
					GameObject zidongbuju = GameObject.Instantiate((GameObject)file._Data);
					Util.AddParent(Engine.Stage2D.transform, zidongbuju.transform);
					zidongbuju.transform.localPosition = Vector3.zero;
					zidongbuju.transform.localScale = Vector3.one;
					TeamMenuManager teamMenuMgr = zidongbuju.GetComponent<TeamMenuManager>();
					teamMenuMgr.Init();
					BuildManager.Get().TeamMenuMgr = teamMenuMgr;
					zidongbuju.SetActive(true);

					if (BuildManager.Get().TeamArea == null)
					{
						Util.LoadOneResource(CodeHelper.pTeamPath + "TeamArea.prefab",
							delegate (LoadFile file1)
							{
								GameObject TeamArea = GameObject.Instantiate((GameObject)file1._Data);
								Util.AddParent(Engine.Stage3D.transform, TeamArea.transform);
								TeamArea.transform.localPosition = new Vector3(0, 500, 0);

								TeamGrid teamGrid = InterfaceHelper.GetComponent<TeamGrid>(TeamArea.transform, "TeamGrid");
								if (teamGrid != null)
								{
									teamGrid.Init();
									BuildManager.Get().TeamGrid = teamGrid;
								}

								BuildManager.Get().TeamArea = TeamArea;
								TeamArea.SetActive(true);
								InitTeam();
							},
							null);
					}
				},
				null);
		}
	}

	public override void Enter()
	{
		base.Enter();

		// Multi-touch stays off while the window is open. OnDestroy turns it back on.
		Input.multiTouchEnabled = false;
		loadHero = false;
		loadMachine = false;

		// Order: reset the layout, apply the day state that Hiding undoes, then start loading.
		// Pieces already loaded are reactivated right away, because close() only hid them.
		ResetCityPVE();
		DayNightEffect.SetTempDayState();
		InitTeamData();
		if (BuildManager.Get().TeamMenuMgr)
		{
			BuildManager.Get().TeamMenuMgr.gameObject.SetActive(true);
		}
		if (BuildManager.Get().teamCamera)
		{
			BuildManager.Get().teamCamera.SetActive(true);
		}
		if (BuildManager.Get().groundTeam)
		{
			BuildManager.Get().groundTeam.SetActive(true);
		}
		if (BuildManager.Get().TeamArea)
		{
			BuildManager.Get().TeamArea.SetActive(true);
		}

		CodeHelper.OpenOrCloseCity(false);
		CodeHelper.OpenOrCloseMap(false);

		// Only the tabs for teams 1–4 can show as locked. A locked tab is greyed and shows only
		// its lock. An unlocked tab shows its power from GetFighting and, when the red-point flag
		// is on, its red point. Team 5's tab (index 4) always gets its power and red point.
		for (int i = 0; i < 4; i++)
		{
			if (TeamManager.Get().GetCityArmyData(i + 1).isLock == 0) //判断队伍解锁
			{
				InterfaceHelper.FindChid(tab[i].transform, "lock").SetActive(true);
				InterfaceHelper.FindChid(tab[i].transform, "number").SetActive(false);
				InterfaceHelper.FindChid(tab[i].transform, "fightbg").SetActive(false);
				InterfaceHelper.FindChid(tab[i].transform, "Text").SetActive(false);
				tab[i].GetComponent<Image>().SetShader(eBtnEffectTpye.Gray);
				InterfaceHelper.GetComponent<Image>(tab[i].transform, "Image").SetShader(eBtnEffectTpye.Gray);
				InterfaceHelper.GetComponent<Image>(tab[i].transform, "lock").SetShader(eBtnEffectTpye.Gray);
			}
			else {
				tab[i].GetComponent<Image>().SetShader(eBtnEffectTpye.None);
				InterfaceHelper.GetComponent<Image>(tab[i].transform, "Image").SetShader(eBtnEffectTpye.None);
				InterfaceHelper.FindChid(tab[i].transform, "lock").SetActive(false);
				InterfaceHelper.FindChid(tab[i].transform, "number").SetActive(true);
				InterfaceHelper.FindChid(tab[i].transform, "fightbg").SetActive(true);
				InterfaceHelper.FindChid(tab[i].transform, "Text").SetActive(true);
				int k = i;
				InterfaceHelper.GetComponent<TextMeshProUGUI>(tab[i].transform, "Text").text = GetFighting(k + 1).ToString();
				if (TeamManager.Get().redPoint)
				{
					InitRedPoint(k + 1);
				}
			}
		}
		if (TeamManager.Get().redPoint) InitRedPoint(5);
		InterfaceHelper.GetComponent<TextMeshProUGUI>(tab[4].transform, "Text").text = GetFighting(5).ToString();
    }

	private void InitTeam()
	{
		// Maps OpenTeamId to tabId (999 becomes 5; other values are used as they are). InitData
		// runs before SetTab because the list that SetTab builds reads the cache that InitData
		// fills.
		if (BuildManager.Get().teamCamera == null)
			return;

		tip = false;
		tabId = OpenTeamId;
		if (OpenTeamId == 999)
		{
			tabId = 5;//最后一个队伍
		}
		InitData();
		SetTab(tabId);

		if (OpenTeamId == 999)
		{
			SetUIShowByCityMonster();
		}

    }

	public override void Hiding()
	{
		DayNightEffect.BackTempDayState();
	}

	private void InitRedPoint(int TeamId)
	{
		// Ids above 5 are ignored because team 6 has no tab. Otherwise tab TeamId - 1 gets or
		// loses its red point as TeamManager reports.
		if (TeamId > 5)
			return;
		bool red = TeamManager.Get().TeamRedPoint(TeamId);
		if (red)
		{
			RedPointTip.ShowRedPointTip(tab[TeamId - 1].transform, new Vector3(-226, -14, 0));
		}
		else
		{
			RedPointTip.RemoveRedPointTip(tab[TeamId - 1].transform);
		}
	}

	private int GetFighting(int teamId)
	{
		// Sums the power of team members: heroes through GetFightTeam and machines through their
		// fighting value. Units of any other type add nothing, and an empty team gives 0.
		int zhanli = 0;
		TeamManager.Team team = TeamManager.Get().GetCityArmyData(teamId);
		foreach (KeyValuePair<int, HeroInfo> kvp in team.heros)
		{
			if (kvp.Value.type == 7)
			{
				DiffSoldier xq = null;
				int num = 0;
				// num stays 0 unless the hero's soldier entry in the barracks map has a nonzero
				// Soldierid and a nonzero Buildid; then Soldierid is passed. UpdateGrid uses the
				// same rule, which keeps tab and grid totals in agreement.
				if (BarrackManager.Get().SoldierMapSave.TryGetValue(HeroManager.Get().GetHeroData(kvp.Value.id).soldier, out xq))
				{
					if (xq.Soldierid.Value != 0 && xq.Buildid.Value != 0)
					{
						num = xq.Soldierid.Value;
					}
				}
				zhanli += HeroManager.Get().GetHeroData(kvp.Value.id).GetFightTeam(HeroManager.Get().GetHeroData(kvp.Value.id).end_svup, num);
			}
			else if (kvp.Value.type == 5)
			{
				zhanli += HeroManager.Get().GetMachineData(kvp.Value.id).fighting;
			}
		}
		return zhanli;
	}

	private void closeHandler(BaseEventData evt)
	{
		closeWindow();
	}

	private void closeWindow()
	{
		// While the guide runs, closing is refused: team 6 always refuses with one of two tips
		// depending on GetTeamHeroNum, and other teams refuse when that count is zero or less.
		if (GuideManager.isGuide)
		{
			if (TeamManager.Get().GetTeamHeroNum() <= 0 && TeamHeroManager.Get().NowTeamId != 6)
			{
				CodeHelper.SimpleTips(110925);
				return;
			}
			else if (TeamHeroManager.Get().NowTeamId == 6)
			{
				if (TeamManager.Get().GetTeamHeroNum() <= 0)
					CodeHelper.SimpleTips(110925);
				else
					CodeHelper.SimpleTips(7022);
				return;
			}
		}
		// A normal close restores the city and map, runs DestroyTeam (save and clear), then
		// destroys the window.
		CodeHelper.OpenOrCloseCity(true);
		CodeHelper.OpenOrCloseMap(true);
		DestroyTeam();
		if (gameObject != null)
		{
			WindowManager.Instance.DestroyWindowByName(gameObject.name);
		}
	}

	private void close()
	{
		// Reopens the caller window, then hides the shared scene pieces without destroying them,
		// so InitTeamData can reuse them.
		if (backWinName != string.Empty)
		{
			WindowManager.Instance.OpenWindow(backWinName);
		}

		if (BuildManager.Get().teamCamera)
		{
			BuildManager.Get().teamCamera.SetActive(false);
		}
		if (BuildManager.Get().groundTeam)
		{
			BuildManager.Get().groundTeam.SetActive(false);
		}

		if (BuildManager.Get().TeamArea)
		{
			BuildManager.Get().TeamArea.SetActive(false);
		}
		if (BuildManager.Get().TeamMenuMgr)
		{
			BuildManager.Get().TeamMenuMgr.gameObject.SetActive(false);
		}
		if (backWinName != "union/UI_UnionBattle" && closeTeamTip)
		{
			// Counts teams with id below 5 that have no units. The dialog opens only when fewer
			// than four of them are empty. For example, teams 1–4 all empty gives zero = 4 and no
			// dialog, while one filled team gives 3 and the dialog opens.
			int zero = 0;
			foreach (TeamManager.Team team in TeamManager.Get().CityTeamInfo.Values)
			{
				if (team.id < 5 && team.heros.Count <= 0)
					zero++;
			}
			if (zero < 4 && TeamManager.Get().CityTeamInfo.Count > 0)
			{

				WindowManager.Instance.OpenDialog("map/UI_TeamReady", (varObj) => {
					UI_TeamReady win = varObj as UI_TeamReady;
					win.m_isAggregation = MapManager.Get().m_isAggregation;
					// mapPos is parsed as "x_z" integers, so "120_340" becomes (120, 0, 340).
					string[] s = UI_MapModel.Get().mapPos.Split('_');
					Vector3 nowPos = new Vector3(int.Parse(s[0]), 0, int.Parse(s[1]));
					Vector3 target = MapManager.Get().PosIDTurnVec3(MapManager.Get().m_tarPos);
					win.InitData(nowPos, target);
				}, false);
			}
		}
		closeTeamTip = false;
		backWinName = string.Empty;
	}

	public override void Disable()
	{
		base.Disable();
	}

	private void DestroyTeam()
	{
		// close() runs first. Then the team is saved, unless the attack path already sent the
		// save. Finally spawned resources and placed instances are destroyed and grid positions
		// cleared, so the next opening starts empty.
		close();

		if (!isCityMonsterSaveArmy)
		{
			SaveArmy();
		}

		if (BuildManager.Get().cityTeamResParent)
		{
			GameObject.Destroy(BuildManager.Get().cityTeamResParent);
		}

		// Red points are recomputed and then removed from all five tabs, since the tabs go away
		// with the window.
		TeamManager.Get().ALLTeamRedPoint();
		for (int i = 0; i < 5; i++)
		{
			RedPointTip.RemoveRedPointTip(tab[i].transform);
		}
		for (int i = 0; i < 9; i++)
		{
			HeroInfo hero = TeamHeroManager.Get().GetHeroInfoByGridPos(new IntVector2(TeamManager.Get().x[i], TeamManager.Get().y[i]));
			if (hero != null)
			{
				hero.instance.CancelPlacement();
				hero.gridPosition = new IntVector2(-1, -1);
				GameObject.Destroy(hero.instance.gameObject);
				hero.instance = null;
			}
		}
	}

	public override void OnDestroy()
	{
		base.OnDestroy();

		// Clears both click locks and their pending invokes, so no callback runs on a destroyed
		// window.
		tabId = -1;

		isClickCD = false;
		CancelInvoke("ResetCD");

		CancelInvoke("LookCD");

		Input.multiTouchEnabled = true;

		XSingleton<EventManager>.Singleton.unSubscrib("SetTeamTab", SetTeamTab);
		XSingleton<EventManager>.Singleton.unSubscrib("UpdateTeamHero", UpdateTeamHero);
		XSingleton<EventManager>.Singleton.unSubscrib("UpdateTeamTips", UpdateTips);
		XSingleton<EventManager>.Singleton.unSubscrib("UpdateTeamSolider", UpdateGrid);
		XSingleton<EventManager>.Singleton.unSubscrib("TeamInfo", UpdateTeam);
		XSingleton<EventManager>.Singleton.unSubscrib("TeamReadyTeam", TeamReadyTeam);

		citypveAttackBtn1.RemoveClickEvent(CitypveAttackBtn);
		citypveAttackBtn.RemoveClickEvent(CitypveAttackBtn);
		citypveEnemyarrayBtn.RemoveClickEvent(CitypveEnemyarrayBtn);
		citypveMyarrayBtn.RemoveClickEvent(CitypveMyarrayBtn);
		erootfight.RemoveClickEvent(FightTips);

		isCityMonsterSaveArmy = false;
    }

	public override void Tick(float deltaTime)
	{

	}

	private bool SaveArmy()
	{
		// For example, oldTeam holds unit 12 at PosId 3, and the player drags it to cell index 4.
		// bean.PosId becomes 5, which differs, so needSave becomes true. A changed soldier count,
		// a new unit or a count mismatch also forces a save. The method returns whether a message
		// was sent.
		bool needSave = false;
		// teamHeroNum and teamMachineNum come from the last UpdateTeamHeroButton pass, so a unit
		// added or removed changes the sum.
		if (oldTeam.Count != teamHeroNum + teamMachineNum)
		{
			needSave = true;
		}
		CSaveArmy csaveArmy = new CSaveArmy();
		csaveArmy.Armyid = TeamHeroManager.Get().NowTeamId;
		for (int i = 0; i < 9; i++)
		{
			HeroInfo hero = TeamHeroManager.Get().GetHeroInfoByGridPos(new IntVector2(TeamManager.Get().x[i], TeamManager.Get().y[i]));
			if (hero != null)
			{
				// Machines with zero durability are left out of the saved formation.
				if (hero.type == 5 && hero.durability == 0)
				{
					continue;
				}
				TeamBean bean = new TeamBean();
				// Slots are sent 1-based: cell i is PosId i + 1, the same numbering InitHero takes
				// from the team.heros keys.
				bean.PosId = i + 1;
				bean.Type = hero.type;
				bean.SoliderCount = hero.soliderCount;
				csaveArmy.ArmyView.Add(hero.id, bean);
				if (oldTeam.ContainsKey(hero.id))
				{
					if (oldTeam[hero.id].PosId != bean.PosId)
					{
						needSave = true;
					}
					else if (oldTeam[hero.id].SoliderCount != bean.SoliderCount)
					{
						needSave = true;
					}
				}
				else
				{
					needSave = true;
				}
			}
		}
		if (needSave)
		{
			NetWorkEventMgr.GetInstance().SendMessage(csaveArmy, true, true, Org.Star.Io.Protobuf.CType.CSaveArmy);
		}
		return needSave;
	}

	private void InitHero(int teamId)
	{
		// Clears spawned resources and every placed instance, then loads teamId. It sets
		// NowTeamId, takes the oldTeam snapshot, creates a TeamHero per member, and finally
		// recomputes the grid totals.
		if (BuildManager.Get().cityTeamResParent)
		{
			foreach (Transform child in BuildManager.Get().cityTeamResParent.transform)
			{
				GameObject.Destroy(child.gameObject);
			}
		}
		for (int i = 0; i < 9; i++)
		{
			HeroInfo hero = TeamHeroManager.Get().GetHeroInfoByGridPos(new IntVector2(TeamManager.Get().x[i], TeamManager.Get().y[i]));
			if (hero != null)
			{
				hero.instance.CancelPlacement();
				hero.gridPosition = new IntVector2(-1, -1);
				GameObject.Destroy(hero.instance.gameObject);
				hero.instance = null;
			}
		}
		zhanli.text = GetFighting(teamId).ToString();
		TeamHeroManager.Get().NowTeamId = teamId;
		TeamManager.Team team = TeamManager.Get().GetCityArmyData(teamId);
		oldTeam.Clear();
		foreach (KeyValuePair<int, HeroInfo> kvp in team.heros)
		{
			TeamHero teamHero = new TeamHero();
			teamHero.Init(kvp.Value, teamId);
			TeamBean bean = new TeamBean();
			bean.PosId = kvp.Key;
			bean.Type = kvp.Value.type;
			bean.SoliderCount = kvp.Value.soliderCount;
			// Keyed by unit id, so Dictionary.Add would throw if a team listed the same unit
			// twice.
			oldTeam.Add(kvp.Value.id, bean);
		}
		UpdateGrid(null);
	}

	private void tabHandler(BaseEventData evt)
	{
		// Ignored during the guide. Otherwise the current team is saved first. Clicking the tab
		// that is already selected returns after that save without reloading.
		if (GuideManager.isGuide) return;
		SaveArmy();
		PointerEventData data = (PointerEventData)evt;
		if (data.pointerPress.name == "tab1")
		{
			if (tabId == 0)
				return;
			SetTab(0);
		}
		else if (data.pointerPress.name == "tab2")
		{
			if (tabId == 1)
				return;
			SetTab(1);
		}
		else if (data.pointerPress.name == "tab3")
		{
			if (tabId == 2)
				return;
			SetTab(2);
		}
		else if (data.pointerPress.name == "tab4")
		{
			if (tabId == 3)
				return;
			SetTab(3);
		}
		else if (data.pointerPress.name == "tab5")
		{
			if (tabId == 4)
				return;
			SetTab(4);
		}
	}
	/// <summary>
	/// 切换队伍按钮指定时间内禁止点击
	/// </summary>
	private void ResetCD()
	{
		isClickCD = false;
		CancelInvoke("ResetCD");
	}

	private void SetTab(int id, bool MoveUp = true)
	{
		// Calls during the half-second lock are dropped silently, including a call that comes from
		// InitTeam.
		if (isClickCD)
		{
			return;
		}
		isClickCD = true;
		Invoke("ResetCD", 0.5f);

		tip = false;
		soloder.SetActive(false);
		// Team 6 hides all five tabs, shows the arena banner and hides the expedition controls.
		if (id == 5)
		{
			for (int i = 0; i < 5; i++)
			{
				tab[i].SetActive(false);
			}
			tabId = id;
			InitHero(id + 1);
			SetListTab(0);
			arena.SetActive(true);
			Expedition.SetActive(false);
			expeditionImage.SetActive(false);
			string word = CodeHelper.GetWord(110919);
			arenaTxt.text = DataUtil.ConvertBreakLine(ref word);
		}
		else
		{
			// A locked team shows a tip built from DataValue entry id + 104 (tab index 2 reads
			// entry 106), and tabId stays unchanged.
			if (TeamManager.Get().GetCityArmyData(id + 1).isLock == 0) //判断队伍解锁
			{
				CodeHelper.SimpleTips(string.Format(CodeHelper.GetWord(100418), DataValue.getData(id + 104).getNum()));
				return;
			}
			tabId = id;
			InitHero(id + 1);
			SetListTab(0);
			arena.SetActive(false);
			// The selected tab sits further left (x 174 against 205). Rows are 145 apart from y
			// -90, so index 2 is at y -380.
			for (int i = 0; i < 5; i++)
			{
				tab[i].SetActive(true);
				if (i == id)
				{
					tab[i].GetComponent<RectTransform>().anchoredPosition = new Vector2(174, -(90 + 145 * i));
				}
				else
				{
					tab[i].GetComponent<RectTransform>().anchoredPosition = new Vector2(205, -(90 + 145 * i));
				}
			}
			// The expedition controls show only when GetTeamState for this team is above 1.
			if (TeamManager.Get().GetTeamState(id + 1) > 1)
			{
				Expedition.SetActive(true);
				expeditionImage.SetActive(true);
			}
			else {
				Expedition.SetActive(false); 
				expeditionImage.SetActive(false); 
			}
		}
	}

	private void listTabHandler(BaseEventData evt)
	{
		// These list tabs are also named "tab1" and "tab2". They are separate objects from the
		// team tabs and have their own click handler.
		PointerEventData data = (PointerEventData)evt;
		if (data.pointerPress.name == "tab1")
		{
			SetListTab(0);
		}
		else if (data.pointerPress.name == "tab2")
		{
			SetListTab(1);
		}
	}

	private void SetListTab(int id)
	{
		// The dusky overlay marks the list tab that is not selected. Ids other than 0 and 1 do
		// nothing.
		if (id == 0)
		{
			heroDusky.SetActive(false);
			machineDusky.SetActive(true);
			InitTeamHeroButtonInfo(0);
		}
		else if (id == 1)
		{
			heroDusky.SetActive(true);
			machineDusky.SetActive(false);
			InitTeamHeroButtonInfo(1);
		}
	}

	private void InitData()
	{
		//解锁英雄
		foreach (HeroData data in HeroManager.Get().m_allHeroTypeList.Values)
		{
			if (data.haveHero == 1)
			{
				HeroInfo hero = new HeroInfo();
				hero.id = data.hero_id;
				hero.distance = data.distance;
				hero.color = data.quality;
				hero.icon = data.icon;
				hero.lv = data.curLev;
				hero.inTeam = data.inTeam; //10表示不在队伍里
				hero.soldier = data.soldier;
				hero.sortTable = data.sorttable;
				hero.scale = data.scale2;
				if (tabId == 5)
				{
					var teamm = TeamManager.Get().GetCityArmyHeroData(tabId + 1, hero.id);
					if (teamm != null)
					{
						hero.inTeam = 6;
					}
				}
				// Checks data.inTeam, not the replaced value. A hero in a team takes the soldier
				// count from its team record, and a free hero gets -1.
				if (data.inTeam != 10)
				{
					var team = TeamManager.Get().GetCityArmyHeroData(data.inTeam, hero.id);
					hero.soliderCount = team.soliderCount;
				}
				else
				{
					hero.soliderCount = -1;
				}
				hero.type = 7;
				TeamHeroManager.Get().AddHeroInfoToCaches(hero.id, hero);
			}
		}
		foreach (MachineData data in HeroManager.Get().m_allMachineTypeList.Values)
		{
			if (data.haveHero == 1)
			{
				HeroInfo hero = new HeroInfo();
				hero.id = data.hero_id;
				hero.distance = data.distance;
				hero.color = data.quality;
				hero.icon = data.icon;
				hero.lv = data.curLev;
				hero.inTeam = data.inTeam; //10表示不在队伍里
				hero.sortTable = data.sorttable;
				hero.scale = data.scale2;
				// Machines carry durability instead of a soldier count. UpdateGrid and SaveArmy
				// read it.
				hero.durability = data.Durability;
				hero.durabilityMax = data.AllDurability;
				hero.type = 5;
				if (tabId == 5)
				{
					var teamm = TeamManager.Get().GetCityArmyHeroData(tabId + 1, hero.id);
					if (teamm != null)
					{
						hero.inTeam = 6;
					}
				}
				TeamHeroManager.Get().AddHeroInfoToCaches(hero.id, hero);
			}
		}
	}

	private void InitTeamHeroButtonInfo(int type)
	{
		UpdateTeamHeroButton(type);
	}

	private void UpdateTeam(EventData ev)
	{
		// Copies inTeam and soldier from the hero and machine data into the cached units. This is
		// skipped while team 6 is shown, so its inTeam 6 markers survive. The current list is then
		// rebuilt.
		foreach (HeroData data in HeroManager.Get().m_allHeroTypeList.Values)
		{
			if (data.haveHero == 1)
			{
				if (tabId != 5)
				{
					if (TeamHeroManager.Get().heros.ContainsKey(data.hero_id))
					{
						TeamHeroManager.Get().heros[data.hero_id].inTeam = data.inTeam;
						TeamHeroManager.Get().heros[data.hero_id].soldier = data.soldier;
					}
				}
			}
		}

		foreach (MachineData data in HeroManager.Get().m_allMachineTypeList.Values)
		{
			if (data.haveHero == 1)
			{
				if (tabId != 5)
				{
					if (TeamHeroManager.Get().heros.ContainsKey(data.hero_id))
					{
						TeamHeroManager.Get().heros[data.hero_id].inTeam = data.inTeam;
						TeamHeroManager.Get().heros[data.hero_id].soldier = data.soldier;
					}
				}
			}
		}
		UpdateTeamHeroButton(listType);
	}

	private Int32 SortList(KeyValuePair<int, HeroInfo> a1, KeyValuePair<int, HeroInfo> a2)
	{
		// Orders by level descending, then sortTable ascending. For example, levels 30 and 25 put
		// 30 first, and at equal level sortTable 2 comes before 7. Full ties return 1.
		if (a1.Value.lv.CompareTo(a2.Value.lv) != 0)
			return -a1.Value.lv.CompareTo(a2.Value.lv);
		else if (a1.Value.sortTable.CompareTo(a2.Value.sortTable) != 0)
			return a1.Value.sortTable.CompareTo(a2.Value.sortTable);
		else
			return 1;
	}

	private void UpdateTeamHeroButton(int type)
	{
		// Recounts the units in the current team, then rebuilds the side list of units that can be
		// picked for listType. It also publishes the counts and limits to TeamHeroManager.
		if (test != null)
		{
			test.Clear();
		}
		listType = type;
		teamHeroNum = 0;
		teamMachineNum = 0;
		string prefabPath = string.Empty;
		string avater = string.Empty;
		Dictionary<int, HeroInfo> heros = new Dictionary<int, HeroInfo>();
		foreach (HeroInfo hero in TeamHeroManager.Get().heros.Values)
		{
			// Counting happens before the type filter, so both counts are right whichever list is
			// shown.
			if (hero.inTeam == tabId + 1)
			{
				if (hero.type == 7)
				{
					teamHeroNum++;
				}
				else if (hero.type == 5)
				{
					teamMachineNum++;
				}
			}
			if (type == 0 && hero.type == 5)
				continue;
			else if (type == 1 && hero.type == 7)
				continue;
			// Team 6 lists every unit not already in team 6, including units in teams 1–5. Other
			// teams list only free units (inTeam 10).
			if (tabId == 5)
			{
				if (hero.inTeam != 6)
				{
					heros.Add(hero.id, hero);

					if (hero.type == 7)
					{
						DataHerobasic data = DataHerobasic.getData(hero.id);
						if (data.getAvatype() == 1)
						{
							prefabPath = CodeHelper.pHeroPath;
						}
						else if (data.getAvatype() == 2)
						{
							prefabPath = CodeHelper.pMachinePath;
						}
						else if (data.getAvatype() == 3)
						{
							prefabPath = CodeHelper.pSoldierPath;
						}
						avater = data.getAvatar();
					}
					else if (hero.type == 5)
					{
						DataMachine data = DataMachine.getData(hero.id);
						if (data.getAvatype() == 1)
						{
							prefabPath = CodeHelper.pHeroPath;
						}
						else if (data.getAvatype() == 2)
						{
							prefabPath = CodeHelper.pMachinePath;
						}
						else if (data.getAvatype() == 3)
						{
							prefabPath = CodeHelper.pSoldierPath;
						}
						avater = data.getAvatar();
					}
					// Preloads the avatar prefab from the folder chosen by avatype 1, 2 or 3. The
					// empty callback discards the loaded result.
					if (!loadHero)
					{
						Util.LoadOneResource(prefabPath + avater + ".prefab",
						delegate (LoadFile file)
						{
						},
						null);
					}
				}
			}
			else if (hero.inTeam == 10)
			{
				heros.Add(hero.id, hero);
				if (hero.type == 7)
				{
					DataHerobasic data = DataHerobasic.getData(hero.id);
					if (data.getAvatype() == 1)
					{
						prefabPath = CodeHelper.pHeroPath;
					}
					else if (data.getAvatype() == 2)
					{
						prefabPath = CodeHelper.pMachinePath;
					}
					else if (data.getAvatype() == 3)
					{
						prefabPath = CodeHelper.pSoldierPath;
					}
					avater = data.getAvatar();
				}
				else if (hero.type == 5)
				{
					DataMachine data = DataMachine.getData(hero.id);
					if (data.getAvatype() == 1)
					{
						prefabPath = CodeHelper.pHeroPath;
					}
					else if (data.getAvatype() == 2)
					{
						prefabPath = CodeHelper.pMachinePath;
					}
					else if (data.getAvatype() == 3)
					{
						prefabPath = CodeHelper.pSoldierPath;
					}
					avater = data.getAvatar();
				}
				if (!loadMachine)
				{
					Util.LoadOneResource(prefabPath + avater + ".prefab",
					delegate (LoadFile file)
					{

					},
					null);
				}
			}
		}
		loadHero = true;
		loadMachine = true;
		// Shows the empty-list notice when nothing is listed. Teams 1–5 hide it anyway when their
		// team state is above 1.
		if (heros.Count == 0)
		{
			noHeroTxt.gameObject.SetActive(true);
		}
		else
		{
			noHeroTxt.gameObject.SetActive(false);
		}
		if (tabId != 5 && TeamManager.Get().GetTeamState(TeamHeroManager.Get().NowTeamId) > 1)
		{
			noHeroTxt.gameObject.SetActive(false);
		}
		int heroMaxNum = 0;
		int machineMaxNum = 0;
		// At or above the city level in DataValue 161, the limits are 5 heroes and 1 machine.
		// Below it, the hero limit comes from the city-level table and the machine limit is 0,
		// which also hides the machine tab and count.
		if (LoginManager.Get().citylevel >= DataValue.getData(161).getNum())
		{
			heroMaxNum = 5;
			machineMaxNum = 1;
		}
		else
		{
			heroMaxNum = DataCitylevel.getData(LoginManager.Get().citylevel).getBattlenum();
			machineMaxNum = 0;
		}
		TeamHeroManager.Get().InTeamHeroNum = teamHeroNum;
		TeamHeroManager.Get().InTeamMachineNum = teamMachineNum;
		TeamHeroManager.Get().InTeamHeroMaxNum = heroMaxNum;
		TeamHeroManager.Get().InTeamMachineMaxNum = machineMaxNum;
		heroNum.text = CodeHelper.GetWord(100401) + teamHeroNum + "/" + heroMaxNum;
		machineNum.text = CodeHelper.GetWord(100402) + teamMachineNum + "/" + machineMaxNum;
		// When both slots are exactly full, the red point for the current team is refreshed.
		if (teamHeroNum == heroMaxNum && teamMachineNum == machineMaxNum)
		{
			InitRedPoint(TeamHeroManager.Get().NowTeamId);
		}
		if (machineMaxNum == 0)
		{
			machineNum.gameObject.SetActive(false);
			machine.gameObject.SetActive(false);
		}
		else
		{
			machine.gameObject.SetActive(true);
			machineNum.gameObject.SetActive(true);
		}
		this.test = heros.ToList();
		this.test.Sort(SortList);
		// Existing buttons are found by unit id and reused. Missing ones are cloned from the
		// template. Sibling index follows the sort order.
		foreach (Transform transform in teamHeroBtn.transform.parent)
		{
			transform.gameObject.SetActive(false);
		}
		int index = 0;
		foreach (KeyValuePair<int, HeroInfo> kvp in this.test)
		{
			GameObject go = null;
			Transform tran = teamHeroBtn.transform.parent.Find(kvp.Value.id.ToString());
			if (tran == null)
            {
				go = GameObject.Instantiate(teamHeroBtn);
				go.transform.parent = teamHeroBtn.transform.parent;
				go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
				go.name = kvp.Value.id.ToString();
			}
			else
            {
				go = tran.gameObject;
			}			
			go.transform.SetSiblingIndex(index);
			index++;
			go.SetActive(true);
			UI_TeamHeroButtn btn = InterfaceHelper.GetComponent<UI_TeamHeroButtn>(go.transform);
			btn.Init(TeamHeroManager.Get().heros[kvp.Value.id], scrollRect);
		}
	}

	private void UpdateGrid(EventData ev)
	{
		// Recomputes the totals from the nine cells and places each unit's instance at its cell.
		// Heroes add soldiers (end_svup), load, power and destruction, using the same num rule as
		// GetFighting. Machines add carry, destruction and power. An empty cell gets a blank tile
		// label.
		int bingli = 0;
		int pohuai = 0;
		int fuzhong = 0;
		int zhanli = 0;
		for (int i = 0; i < 9; i++)
		{
			HeroInfo hero = TeamHeroManager.Get().GetHeroInfoByGridPos(new IntVector2(TeamManager.Get().x[i], TeamManager.Get().y[i]));
			if (hero != null)
			{
				if (hero.type == 7)
				{
					DiffSoldier xq = null;
					int num = 0;
					if (BarrackManager.Get().SoldierMapSave.TryGetValue(HeroManager.Get().GetHeroData(hero.id).soldier, out xq))
					{
						if (xq.Soldierid.Value != 0 && xq.Buildid.Value != 0)
						{
							num = xq.Soldierid.Value;
						}
					}
					TeamGrid.teamTiles[TeamManager.Get().x[i], TeamManager.Get().y[i]].SetSolider(HeroManager.Get().GetHeroData(hero.id).name, hero.soldier, true);
					bingli += HeroManager.Get().GetHeroData(hero.id).end_svup;
					fuzhong += HeroManager.Get().GetHeroData(hero.id).GetWeightTeam(HeroManager.Get().GetHeroData(hero.id).end_svup, num);
					zhanli += HeroManager.Get().GetHeroData(hero.id).GetFightTeam(HeroManager.Get().GetHeroData(hero.id).end_svup, num);
					pohuai += HeroManager.Get().GetHeroData(hero.id).GetBroken();
				}
				else
				{
					// A machine's tile label shows its durability. The third argument is true only
					// at full durability.
					if (hero.durability == hero.durabilityMax)
						TeamGrid.teamTiles[TeamManager.Get().x[i], TeamManager.Get().y[i]].SetSolider(hero.durability.ToString(), 1, true, true);
					else
						TeamGrid.teamTiles[TeamManager.Get().x[i], TeamManager.Get().y[i]].SetSolider(hero.durability.ToString(), 1, false, true);
					// The prompt appears once per SetTab or InitTeam, and only when GetTeamState
					// for the team is 1 or less. The machine is stored for Eventss.
					if (hero.durability == 0 && !tip)
					{
						tip = true;
						if (TeamManager.Get().GetTeamState(tabId + 1) <= 1)
						{
							currentlyDraggedPickableNotPlace = hero;
							CodeHelper.CommonTip(CodeHelper.GetWord(50054), CodeHelper.GetWord(100417), new Action(Eventss), false);
						}
					}
					fuzhong += HeroManager.Get().GetMachineData(hero.id).GetEndCarry();
					pohuai += HeroManager.Get().GetMachineData(hero.id).GetDestruction();
					zhanli += HeroManager.Get().GetMachineData(hero.id).fighting;
				}
				hero.instance.Move(Vector3.one * 10000, false);
				hero.instance.Placement(BuildManager.Get().TeamGrid, new IntVector2(TeamManager.Get().x[i], TeamManager.Get().y[i]));
			}
			else
			{
				TeamGrid.teamTiles[TeamManager.Get().x[i], TeamManager.Get().y[i]].SetSolider(string.Empty, -1, false, false);
			}
		}
		this.bingli.text = string.Empty + bingli;
		this.fuzhong.text = string.Empty + fuzhong;
		this.pohuai.text = string.Empty + pohuai;
		this.zhanli.text = string.Empty + zhanli;
		// Team 6 has no tab, and tabId 5 would index past the five entries of tab.
		if (tabId != 5)
		{
			InterfaceHelper.GetComponent<TextMeshProUGUI>(tab[tabId].transform, "Text").text = zhanli.ToString();
		}
		// Speed does not depend on the units: the DataValue 65 base plus the march-speed addition.
		sudu.text = (DataValue.getData(65).getNum() + AdditionManager.Get().GetAdditionValue(HeroAttType.MARCH_SPEED)) + string.Empty;
	}

	private void Eventss()
	{
		// Runs when the player confirms the zero-durability prompt. It clears the grid position
		// and publishes UpdateTeamHero with (id, true), which marks the unit free and rebuilds the
		// list. It then destroys the instance and recomputes the grid.
		HeroInfo hero = TeamHeroManager.Get().GetHeroInfoById(currentlyDraggedPickableNotPlace.id);
		hero.gridPosition = new IntVector2(-1, -1);
		XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateTeamHero", new object[] { currentlyDraggedPickableNotPlace.id, true },null));
		currentlyDraggedPickableNotPlace.instance.CancelPlacement();
		GameObject.Destroy(currentlyDraggedPickableNotPlace.instance.gameObject);
		currentlyDraggedPickableNotPlace = null;
		UpdateGrid(null);
	}

	private void UpdateTips(EventData ev)
	{
		// The payload is a word id. 0 hides the tip box, and a null payload changes nothing.
		if (ev.data != null)
		{
			if ((int)ev.data == 0)
			{
				tips.SetActive(false);
			}
			else
			{
				tips.SetActive(true);
				tipsTxt.text = CodeHelper.GetWord((int)ev.data);
			}
		}
	}

	private void UpdateTeamHero(EventData ev)
	{
		// datas[0] is the unit id, and datas[1] is true when the unit was removed. A removed unit
		// becomes free (inTeam 10, soliderCount -1). An added unit joins team tabId + 1. During
		// the guide this also toggles the guide buttons. The list is rebuilt in every case, even
		// with no payload.
		if (ev.datas != null)
		{
			int id = (int)ev.datas[0];
			if ((bool)ev.datas[1])
			{
				HeroInfo hero = TeamHeroManager.Get().GetHeroInfoById(id);
				if (hero.instance != null)
				{
					GameObject.Destroy(hero.instance.gameObject);
				}
				TeamHeroManager.Get().heros[id].inTeam = 10;
				TeamHeroManager.Get().heros[id].soliderCount = -1;
				if (GuideManager.isGuide)
				{
					
					guidebtn0.SetActive(false);
					guidebtn1.SetActive(false);
				}
			}
			else
			{
				TeamHeroManager.Get().heros[id].inTeam = tabId + 1;
				if (GuideManager.isGuide)
				{
					guidebtn0.SetActive(true);
					guidebtn1.SetActive(true);
				}
			}
		}
		UpdateTeamHeroButton(listType);
	}
}
