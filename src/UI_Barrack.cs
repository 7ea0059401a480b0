/*
 * Runs the barrack window, whose four tabs cover level-up preview, soldier stats and recruiting,
 * talent choice and hero selection. Init looks up every widget once and subscribes to network and
 * game events. InitBuild then binds the window to one building, rebuilds the cost table in
 * StartSoldier and wires the click handlers, which also draws the recruit tab. Every tab reads the
 * same state (BarrackID, BarrackLv, MainSoldierID and the cost table), so StartSoldier must run
 * before any tab is drawn. Server replies and events such as a level-up, a talent or hero reset, a
 * close request or a tab jump redraw the affected parts.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using BRIRINIA;
using Gameplay;
using SyvaTro;
using UnityEngine.UI;
using EventSystems = UnityEngine.EventSystems;
using Org.Star.Io.Protobuf;

/// <summary>
/// Hooks into the BaseActivity lifecycle through Init, Enter, Hiding, Disable and OnDestroy. The
/// static _instance lets other code reach the open window.
/// </summary>
public class UI_Barrack : BaseActivity
{
    //兵营Lv
    int BarrackLv = 1;
    //兵营ID
    int BarrackID = 1005;

	/// <summary>
	/// Soldier that the barrack produces at its current level, read from the barrack data in
	/// StartSoldier. Only this soldier can be recruited; any other shown soldier greys out the
	/// create button.
	/// </summary>
	int MainSoldierID;
	/// <summary>
	/// Soldier currently on the recruit tab, which the up and down buttons step through.
	/// </summary>
	int ShowSoldierID;
	/// <summary>
	/// ShowSoldierLv and MainSoldierLv are positions in the DataSoldieropen soldier list, not
	/// levels. ResetCreateSoldierPanel compares them to pick the text that explains why recruiting
	/// is blocked.
	/// </summary>
	int ShowSoldierLv;
	int MainSoldierLv;
	/// <summary>
	/// Barrack level at which the shown soldier opens, taken from getOpen at the same index as the
	/// soldier.
	/// </summary>
	int ShowSoldierBarrackLv;
	/// <summary>
	/// Upper limit for one recruit order: the smallest count any single cost line can pay for,
	/// further capped by the free barrack capacity.
	/// </summary>
	int MaxCreateNum;
	/// <summary>
	/// Chosen recruit count, kept between 1 and MaxCreateNum while recruiting is allowed and set to
	/// 0 while it is blocked. _OnCreate sends this value.
	/// </summary>
	int TargetCreateNum;
	 
	/// <summary>
	/// Talent type keys that GetResourceNeedNum looks up in the barrack's per-type talent counts.
	/// There is one group per barrack family.
	/// </summary>
	private const int expendQiang101 = 155;
	private const int expendQiang102 = 156;
	private const int expendQiang103 = 157;
	private const int expendQiang104 = 158;
	private const int expendQiang105 = 159;
	private const int expendQiang106 = 160;

	private const int expendQi101 = 161;
	private const int expendQi102= 162;
	private const int expendQi103 = 163;
	private const int expendQi104 = 164;
	private const int expendQi105 = 165;
	private const int expendQi106 = 166;

	private const int expendGong101 = 167;
	private const int expendGong102 = 168;
	private const int expendGong103= 169;
	private const int expendGong104 = 170;
	private const int expendGong105 = 171;
	private const int expendGong106= 172;

	private const int expendBu101 = 173;
	private const int expendBu102 = 174;
	private const int expendBu103 = 175;
	private const int expendBu104 = 176;
	private const int expendBu105 = 177;
	private const int expendBu106= 178;

	private const int expendMo101= 179;
	private const int expendMo102 = 180;
	private const int expendMo103 = 181;
	private const int expendMo104 = 182;
	private const int expendMo105 = 183;
	private const int expendMo106 = 184;

	//消耗道具ID对应的显示项
	private Dictionary<int, UI_SoldierConsumeItem> consumeItemMap = new Dictionary<int, UI_SoldierConsumeItem>();
	//消耗道具集合
	private List<resInfo> resinfoList = new List<resInfo>();

    /// <summary>
    /// Assigned in the scene or prefab; no code in this class reads it.
    /// </summary>
    public GameObject GetSelectHeroEffect;


	/// <summary>
	/// One cost line: the resource ID and the amount that one soldier costs before any talent
	/// reduction.
	/// </summary>
	private class resInfo{
		public int resID;
		public int resNum;

	}

	/// <summary>
	/// One icon on the level-up preview. IsUnLuckSoldier decides whether UnLuckID is looked up as a
	/// soldier or as a talent.
	/// </summary>
	private class UnLockInfo{
		public bool IsUnLuckSoldier;
		public int UnLuckID;  //兵种或者天赋ID
	}

	/// <summary>
	/// Cost lines grouped by the DataExpend drop key. StartSoldier rebuilds it, and
	/// ResetCreateSoldierPanel reads it with the soldier's getNeed value.
	/// </summary>
	private Dictionary<int,List<resInfo>> expendDic = new Dictionary<int, List<resInfo>>();

	/// <summary>
	/// Dirty flag. When it is set, Update redraws the current tab on the next frame and then clears
	/// it.
	/// </summary>
	private bool IsUpData;
	/// <summary>
	/// Tab on screen. It stays nil until the first _ShowTabType call, and the tab click handlers
	/// compare against it to skip redrawing the tab already shown.
	/// </summary>
	private Enum_ShowTabPanelType NowShowPanelEnum = Enum_ShowTabPanelType.nil;

	/// <summary>
	/// Prefab that is cloned into SelectEffectObj while the hero selection animation runs.
	/// </summary>
	public GameObject _SelectEffect;
	private GameObject SelectEffectObj;
	/// <summary>
	/// Optional overlay shown during the selection animation; every use checks it for null first.
	/// </summary>
	public GameObject SelectEffectMask;

	/// <summary>
	/// Hero items created by SelectHeroPanel. ImgEff picks items from it at random and
	/// ClearHeroItemList destroys them.
	/// </summary>
	private List<UI_SelectHeroItem> heroCtrlList = new List<UI_SelectHeroItem>();

	/// <summary>
	/// Level-up sub-panel, loaded on first use by BarrackLevelUp. InitBuild sets it to null so the
	/// next building loads a new one.
	/// </summary>
	private UI_BuildUpLv FarmlandUpLv;
	/// <summary>
	/// Building shown in the window. InitBuild and ReceiveBuildUpLv replace it, and buildbasic and
	/// buildlevel hold its config rows for its mid and level.
	/// </summary>
	Build build = new Build();
	BRIRINIA.DataBuildbasic buildbasic;
	BRIRINIA.DataBuildlevel buildlevel;

    /// <summary>
    /// Set when a CloseWindow event arrives whose data is not 1. The next ReceiveBuildUpLv then
    /// refreshes and closes the window.
    /// </summary>
    bool IsClose = false;

	#region   基本属性
	
	/// <summary>
	/// Set in Init and cleared in OnDestroy. The prefab load callback in BarrackLevelUp checks it
	/// so it does nothing once the window is gone.
	/// </summary>
	private static UI_Barrack _instance = null;
	/// <summary>
	/// 获取到到方法
	/// </summary>
	/// <returns></returns>
	public static UI_Barrack Instance() // 定义公开方法
	{
		// Returns null before Init has run and after OnDestroy.
		return _instance;
	}

	/// <summary>
	/// Position of the capacity row as the prefab lays it out, saved in Init. BarrackLevelUp
	/// restores it when unlock icons are shown and moves the row to zero when there are none.
	/// </summary>
	private Vector3 SoldierCountAddNumParentPos = Vector3.zero;

	private TMPro.TextMeshProUGUI UI_TitleTxt;

	//选兵
	private GameObject ParentUI_GetSoldier;
	private TMPro.TextMeshProUGUI UI_SoldierName;
	private Image SoldierModelSp;
	private Image SoldierDesTipsIcon;
	private Image SoldierNumTipsIcon;
	private TMPro.TextMeshProUGUI SoldierAtkNum;
	private TMPro.TextMeshProUGUI SoldierDefNum;
	private TMPro.TextMeshProUGUI SoldierHpNum;
	private TMPro.TextMeshProUGUI SoldierCritNum;
	private TMPro.TextMeshProUGUI SoldierMissNum;
	private TMPro.TextMeshProUGUI SoldierCarryNum;
	private TMPro.TextMeshProUGUI SoldierAtkTypeStr;
	private TMPro.TextMeshProUGUI SoldierDefTypeStr;
	/// <summary>
	/// Matched by index to the six attribute IDs in the Order array in AddListener.
	/// </summary>
	public Image[] ClickIconAttrTips;
	public Image ClickIconAttTypeTips;
	public Image ClickIconDefTypeTips;
	private TMPro.TextMeshProUGUI UI_SkillName;
	private Image UI_SkillBarBG;
	private Image UI_SkillBarImg;
	private GameObject UI_SkillImg;
	private TMPro.TextMeshProUGUI UI_SkillLoading;
	private TMPro.TextMeshProUGUI UI_SkillLevel;
	private GridLayoutGroup UI_ConsumeItemGrid;
	private GameObject ParentUI_CreateSlider;
	private GameObject ParentUI_NotCreateSlider;
	private GameObject ParentUI_CanCreateOncewSlider;
	private TMPro.TextMeshProUGUI UI_NotCreateText;
	private TMPro.TextMeshProUGUI UI_UnLockLvText;
	private Slider UI_CreateNumSlider;
	private Button UI_CreateNumDelBtn;
	private Button UI_CreateNumAddBtn;
	private TMPro.TextMeshProUGUI UI_CreateNumText;
	private TMPro.TextMeshProUGUI UI_CreateNumStr;
	private Button UI_CreateBtn;
	private TMPro.TextMeshProUGUI UI_ThisTypeHaveNumText;
	private TMPro.TextMeshProUGUI UI_BarrackCapacity;
	private TMPro.TextMeshProUGUI HaveSoldierNumStr;
	private TMPro.TextMeshProUGUI AllSoldierNumStr;
	private Button UI_UpSoldier;
	private Button UI_DownSoldier;

	//天赋
	private GameObject ParentUI_Stunt;
	private GridLayoutGroup UI_StuntItemGrid;
	private Button UI_ResetBtn;
	private Button UI_SaveBtn;
	private Image ResetStuntImg;
	private TMPro.TextMeshProUGUI ResetStuntGold;
	private UIPaticleMask uimask;

	//升级
	private GameObject ParentUI_LevelUp;
	private GameObject BarrackLvUpParent;
	private GameObject Right_LevelUpInfo;
	private GameObject SoldierCountAddNumParent;
	private GameObject UnLuckIconParent;
	/// <summary>
	/// LevelUpUnLuckImage and LevelUpUnLuckBG are parallel arrays. BarrackLevelUp fills at most
	/// four slots, because it shows icons only for one to four unlocks.
	/// </summary>
	public Image[] LevelUpUnLuckImage;
	public Image[] LevelUpUnLuckBG;
	public TMPro.TextMeshProUGUI LevelUpSoldierCountAdd1;
	public TMPro.TextMeshProUGUI LevelUpSoldierCountAdd2;

	//选人
	private GameObject ParentUI_Select;
	private GridLayoutGroup ParentUI_HeroListGrid;
	private Image ShuLianValueBar;
	private TMPro.TextMeshProUGUI TargetBarrackShuLianLv;
	private TMPro.TextMeshProUGUI TargetBarrackName;
	private Text TargetBarrackSelectStr;
	private Image TargetBarrackIcon;
	private TMPro.TextMeshProUGUI ShuLianBarNumStr;
	private Text HaveSeleteHeroNum;
	private Button UI_GetHero;
	
	//标签
	private GameObject TabBtn1;
	private GameObject TabBtn2;
	private GameObject TabBtn3;
	private GameObject TabBtn4;
	private GameObject UI_CloseBtn;
	
	/// <summary>
	/// Index 0 to 3 of both lists matches tabs type1 to type4 in _ShowTabType.
	/// </summary>
	private List<TMPro.TextMeshProUGUI> UI_LeftBtnLabelList = new List<TMPro.TextMeshProUGUI>();
	private List<Image> UI_LeftBtnImgList = new List<Image>();
	private TMPro.TextMeshProUGUI UI_LeftBtnLabel1;
	private TMPro.TextMeshProUGUI UI_LeftBtnLabel2;
	private TMPro.TextMeshProUGUI UI_LeftBtnLabel3;
	private TMPro.TextMeshProUGUI UI_LeftBtnLabel4;
	private Image UI_LeftBtnImg1;
	private Image UI_LeftBtnImg2;
	private Image UI_LeftBtnImg3;
	private Image UI_LeftBtnImg4;

	/// <summary>
	/// Talent rows grouped by an int key, as GetStuntData returns them for the main soldier's type.
	/// Each redraw of the talent tab replaces the whole dictionary.
	/// </summary>
	private Dictionary<int, List<BRIRINIA.DataSoldiertalent>> valuePairs = new Dictionary<int, List<BRIRINIA.DataSoldiertalent>>();
	/// <summary>
	/// Talent row items keyed by their position after sorting.
	/// </summary>
	private Dictionary<int, UI_StuntItem> stuntItemMap = new Dictionary<int, UI_StuntItem>();
	/// <summary>
	/// Destroyed and emptied together with the talent items in ClearStuntItem.
	/// </summary>
	private List<GameObject> barList = new List<GameObject>();
	/// <summary>
	/// Chosen talent ID keyed by layer, so each layer holds one choice and a later click replaces
	/// an earlier one. SendSaveStunt sends it, and each rebuild of the talent items clears it.
	/// </summary>
	private Dictionary<int, int> ChoiceMap = new Dictionary<int, int>();

	/// <summary>
	/// Runs once per window. Every widget is found by its hierarchy path, so the paths must match
	/// the prefab. When Transform.Find gets a name that does not exist it returns null, and the
	/// GetComponent call chained onto it then throws.
	/// </summary>
	public override void Init ()
	{
		base.Init ();
		_instance = this;
		InitEvt ();

		UI_TitleTxt = root.Find ("bg/Common/Title/UI_TitleTxt").GetComponent<TMPro.TextMeshProUGUI>();
		UI_CloseBtn = root.Find ("bg/Common/UI_CloseBtn").gameObject;
		
		//标签
		Transform tabRoot = root.Find ("bg/Common/Left_TabBtnList");
		TabBtn1 = InterfaceHelper.FindChid(tabRoot, "TabBtn1");
		TabBtn2 = InterfaceHelper.FindChid(tabRoot, "TabBtn2");
		TabBtn3 = InterfaceHelper.FindChid(tabRoot, "TabBtn3");
		TabBtn4 = InterfaceHelper.FindChid(tabRoot, "TabBtn4");
		
		// The lists are cleared before they are filled, so the four labels and images are never
		// added twice.
		UI_LeftBtnLabelList.Clear ();
		UI_LeftBtnLabel1 = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(tabRoot, "TabBtn1/UI_LeftBtnLabel1");
		UI_LeftBtnLabel2 = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(tabRoot, "TabBtn2/UI_LeftBtnLabel2");
		UI_LeftBtnLabel3 = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(tabRoot, "TabBtn3/UI_LeftBtnLabel3");
		UI_LeftBtnLabel4 = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(tabRoot, "TabBtn4/UI_LeftBtnLabel4");
		UI_LeftBtnLabel1.text = DataWord.getData (101201).getWord ();
		UI_LeftBtnLabel2.text = DataWord.getData (101202).getWord ();
		UI_LeftBtnLabel3.text = DataWord.getData (101203).getWord ();
		UI_LeftBtnLabel4.text = DataWord.getData (101204).getWord ();
		UI_LeftBtnLabelList.Add(UI_LeftBtnLabel1);
		UI_LeftBtnLabelList.Add(UI_LeftBtnLabel2);
		UI_LeftBtnLabelList.Add(UI_LeftBtnLabel3);
		UI_LeftBtnLabelList.Add(UI_LeftBtnLabel4);
		
		UI_LeftBtnImgList.Clear ();
		UI_LeftBtnImg1 = InterfaceHelper.GetComponent<Image>(tabRoot, "TabBtn1/UI_LeftBtnImg1");
		UI_LeftBtnImg2 = InterfaceHelper.GetComponent<Image>(tabRoot, "TabBtn2/UI_LeftBtnImg2");
		UI_LeftBtnImg3 = InterfaceHelper.GetComponent<Image>(tabRoot, "TabBtn3/UI_LeftBtnImg3");
		UI_LeftBtnImg4 = InterfaceHelper.GetComponent<Image>(tabRoot, "TabBtn4/UI_LeftBtnImg4");
		UI_LeftBtnImgList.Add(UI_LeftBtnImg1);
		UI_LeftBtnImgList.Add(UI_LeftBtnImg2);
		UI_LeftBtnImgList.Add(UI_LeftBtnImg3);
		UI_LeftBtnImgList.Add(UI_LeftBtnImg4);

		//天赋
        ParentUI_Stunt = root.Find("bg/ParentUI_Stunt").gameObject;
		// Talent tab widgets. uimask is the particle mask that ResetMask recomputes after the
		// talent items load.
		UI_StuntItemGrid = root.Find ("bg/ParentUI_Stunt/StuntScroll/Viewport/UI_StuntItemGrid").GetComponent<GridLayoutGroup> ();
		UI_ResetBtn = root.Find ("bg/ParentUI_Stunt/UI_ResetBtn").GetComponent<Button> ();
		UI_SaveBtn = root.Find ("bg/ParentUI_Stunt/UI_SaveBtn").GetComponent<Button> ();
		ResetStuntImg = root.Find ("bg/ParentUI_Stunt/ResetStuntImg").GetComponent<Image> ();
		ResetStuntGold = root.Find ("bg/ParentUI_Stunt/ResetStuntImg/ResetStuntGold").GetComponent<TMPro.TextMeshProUGUI> ();
		uimask = root.Find ("bg/ParentUI_Stunt/StuntScroll/Viewport").GetComponent<UIPaticleMask> ();

		//选人
		ParentUI_Select = root.Find ("bg/ParentUI_Select").gameObject;
        ParentUI_HeroListGrid = InterfaceHelper.GetComponent<GridLayoutGroup>(ParentUI_Select.transform, "ParentUI_HeroListGrid");
		ShuLianValueBar = InterfaceHelper.GetComponent<Image>(ParentUI_Select.transform, "ParentUI_ShuLianBar/ShuLianValueBar");
		TargetBarrackShuLianLv = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(ParentUI_Select.transform, "TargetBarrackShuLianLv");
        TargetBarrackName = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(ParentUI_Select.transform, "TargetBarrackName");
		TargetBarrackSelectStr = InterfaceHelper.GetComponent<Text>(ParentUI_Select.transform, "TargetBarrackSelectStr");
		TargetBarrackIcon = InterfaceHelper.GetComponent<Image>(ParentUI_Select.transform, "TargetBarrackIcon");
		ShuLianBarNumStr = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(ParentUI_Select.transform, "ParentUI_ShuLianBar/ShuLianBarNumStr");
		HaveSeleteHeroNum = InterfaceHelper.GetComponent<Text>(ParentUI_Select.transform, "HaveSelectNum");
		UI_GetHero = InterfaceHelper.GetComponent<Button>(ParentUI_Select.transform, "UI_GetHero");
		
		//升级按钮
		ParentUI_LevelUp = root.Find ("bg/ParentUI_LevelUp").gameObject;
		BarrackLvUpParent = InterfaceHelper.FindChid (ParentUI_LevelUp.transform, "ParentUI_LvUpParent") ;
		
		Right_LevelUpInfo = InterfaceHelper.FindChid (ParentUI_LevelUp.transform, "Right_LevelUpInfo").gameObject;
		SoldierCountAddNumParent = InterfaceHelper.FindChid (Right_LevelUpInfo.transform, "ParentUI_LevelUpInfo/SoldierCountAddNumParent").gameObject;
		// Saved before any layout change, so BarrackLevelUp can put the row back to this position.
		SoldierCountAddNumParentPos = SoldierCountAddNumParent.transform.localPosition;
		UnLuckIconParent = InterfaceHelper.FindChid (Right_LevelUpInfo.transform, "ParentUI_LevelUpInfo/UnLuckIconParent").gameObject;
		LevelUpSoldierCountAdd1 = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI> (Right_LevelUpInfo.transform, "ParentUI_LevelUpInfo/SoldierCountAddNumParent/LevelUpSoldierCountAdd1");
		LevelUpSoldierCountAdd2 = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI> (Right_LevelUpInfo.transform, "ParentUI_LevelUpInfo/SoldierCountAddNumParent/LevelUpSoldierCountAdd2");
		
		//选兵
		ParentUI_GetSoldier = root.Find ("bg/ParentUI_GetSoldier").gameObject;
		UI_SoldierName = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(ParentUI_GetSoldier.transform, "ParentUI_SoldierMode/UI_SoldierName");
		SoldierModelSp = InterfaceHelper.GetComponent<Image>(ParentUI_GetSoldier.transform, "SoldierModelSp");
		SoldierDesTipsIcon = InterfaceHelper.GetComponent<Image>(ParentUI_GetSoldier.transform, "ParentUI_SoldierMode/SoldierDesTipsIcon");
		SoldierNumTipsIcon = InterfaceHelper.GetComponent<Image>(ParentUI_GetSoldier.transform, "ParentUI_SoldierMode/SoldierNumTipsIcon");

		//属性
		Transform attrRoot = root.Find ("bg/ParentUI_GetSoldier/ParentUI_AttributeAndCreate");
		// Attribute value labels. ResetSoldierInfoPanel fills them with the config value plus any
		// addition bonus.
		SoldierAtkNum = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(attrRoot, "UI_SoldierAtkItem/SoldierAtkNum");
		SoldierDefNum = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(attrRoot, "UI_SoldierDefItem/SoldierDefNum");
		SoldierHpNum = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(attrRoot, "UI_SoldierHpItem/SoldierHpNum");
		SoldierCritNum = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(attrRoot, "UI_SoldierCritItem/SoldierCritNum");
		SoldierMissNum = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(attrRoot, "UI_SoldierMissItem/SoldierMissNum");
		SoldierCarryNum = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(attrRoot, "UI_SoldierCarryItem/SoldierCarryNum");
		SoldierAtkTypeStr = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(attrRoot, "UI_SoldierAtkTypeItem/SoldierAtkTypeStr");
		SoldierDefTypeStr = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(attrRoot, "UI_SoldierDefTypeItem/SoldierDefTypeStr");

		//技能
		Transform skillRoot = root.Find ("bg/ParentUI_GetSoldier/ParentUI_AttributeAndCreate/SkillParent");
		UI_SkillName = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(skillRoot, "UI_SkillName");
		UI_SkillBarBG = InterfaceHelper.GetComponent<Image>(skillRoot, "UI_SkillBarBG");
		UI_SkillBarImg = InterfaceHelper.GetComponent<Image>(skillRoot, "UI_SkillBarBG/UI_SkillBarImg");
		UI_SkillImg = InterfaceHelper.FindChid(skillRoot, "UI_SkillImg");
		UI_SkillLoading = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(skillRoot, "UI_SkillBarBG/UI_SkillLoading");
		UI_SkillLevel = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(skillRoot, "UI_SkillLevel");

		//造兵
		Transform createRoot = root.Find ("bg/ParentUI_GetSoldier/ParentUI_SoldierCreate");
		UI_ConsumeItemGrid = InterfaceHelper.GetComponent<GridLayoutGroup>(createRoot, "UI_ConsumeItemGrid");
		ParentUI_CreateSlider = InterfaceHelper.FindChid(createRoot, "ParentUI_CreateSlider");
		ParentUI_NotCreateSlider = InterfaceHelper.FindChid(createRoot, "ParentUI_NotCreateSlider");
		ParentUI_CanCreateOncewSlider = InterfaceHelper.FindChid(createRoot, "ParentUI_CanCreateOncewSlider");
		UI_CreateNumSlider = InterfaceHelper.GetComponent<Slider>(createRoot, "ParentUI_CreateSlider/UI_CreateNumSlider");
		// Registered once here and not in AddListener. Setting the slider value from code in
		// _ResetSliderInfo also raises this event, and the round trip settles on the same count.
		UI_CreateNumSlider.onValueChanged.AddListener(_SetCreateNumBySlider);
		UI_CreateNumDelBtn = InterfaceHelper.GetComponent<Button>(createRoot, "ParentUI_CreateSlider/UI_CreateNumDelBtn");
		UI_CreateNumAddBtn = InterfaceHelper.GetComponent<Button>(createRoot, "ParentUI_CreateSlider/UI_CreateNumAddBtn");
		UI_CreateNumStr = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(createRoot, "UI_CreateNumStr");
		UI_CreateNumText = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(createRoot, "UI_CreateNumText");
		UI_NotCreateText = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(createRoot, "UI_NotCreateText");
		UI_CreateBtn = InterfaceHelper.GetComponent<Button>(createRoot, "UI_CreateBtn");
		UI_UnLockLvText = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(ParentUI_GetSoldier.transform, "UI_UnLockLvText");
		UI_ThisTypeHaveNumText = root.Find ("bg/ParentUI_GetSoldier/ParentUI_SoldierMode/UI_ThisTypeHaveNumText").GetComponent<TMPro.TextMeshProUGUI> ();
		UI_BarrackCapacity = root.Find ("bg/ParentUI_GetSoldier/ParentUI_SoldierMode/UI_BarrackCapacity").GetComponent<TMPro.TextMeshProUGUI> ();
		HaveSoldierNumStr = root.Find ("bg/ParentUI_GetSoldier/ParentUI_SoldierMode/HaveSoldierNumStr").GetComponent<TMPro.TextMeshProUGUI> ();
		AllSoldierNumStr = root.Find ("bg/ParentUI_GetSoldier/ParentUI_SoldierMode/AllSoldierNumStr").GetComponent<TMPro.TextMeshProUGUI> ();
		HaveSoldierNumStr.text = DataWord.getData (101218).getWord ();
		AllSoldierNumStr.text = DataWord.getData (101219).getWord ();
		UI_UpSoldier = root.Find ("bg/ParentUI_GetSoldier/UI_UpSoldier").GetComponent<Button> ();
		UI_DownSoldier = root.Find ("bg/ParentUI_GetSoldier/UI_DownSoldier").GetComponent<Button> ();
    }
	
	#endregion
	
	#region  界面注册事件处理

    /// <summary>
    /// Called only from Init. RemoveEvt undoes each registration made here, and a handler added
    /// here without a matching removal there would still run after the window is destroyed.
    /// </summary>
    private void InitEvt()
    {
        network.socket.NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SSelection, Selection);
        
        XSingleton<EventManager>.Singleton.Subscrib("ReceiveBuildUpLv", ReceiveBuildUpLv); 
		XSingleton<EventManager>.Singleton.Subscrib("ResetTalent", ResetTalent);
		XSingleton<EventManager>.Singleton.Subscrib("ResetHero", ResetHero);
		XSingleton<EventManager>.Singleton.Subscrib("CloseWindow", close);
		XSingleton<EventManager>.Singleton.Subscrib("OpenWindowGotoTab", OpenWindowGoToTab);
    }

	/// <summary>
	/// Called from OnDestroy, and from close when close tears the window down.
	/// </summary>
	private void RemoveEvt()
	{
		network.socket.NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SSelection, Selection);
		
		XSingleton<EventManager>.Singleton.unSubscrib("ReceiveBuildUpLv", ReceiveBuildUpLv); 
		XSingleton<EventManager>.Singleton.unSubscrib("ResetTalent", ResetTalent);
		XSingleton<EventManager>.Singleton.unSubscrib("ResetHero", ResetHero);
		XSingleton<EventManager>.Singleton.unSubscrib("CloseWindow", close);
		XSingleton<EventManager>.Singleton.unSubscrib("OpenWindowGotoTab", OpenWindowGoToTab);
	}
	
	/// <summary>
	/// Deferred redraw. ResetSoldier and ReceiveBuildUpLv only set the flag, and the current tab is
	/// redrawn here once per flag.
	/// </summary>
	void Update()
	{
		if (IsUpData) {
			_ShowTabType(NowShowPanelEnum);
			IsUpData = false;
		}
	}

    /// <summary>
    /// 重写基类Enter()方法
    /// </summary>
    public override void Enter()
	{
		base.Enter();
		// The temporary day state set here is reverted in Hiding. The city info UI hidden below is
		// shown again in Disable.
		PrineLia.Effect.DayNightEffect.SetTempDayState();
		//打开关闭兵营场景中UI_CityInfo
		CodeHelper.OpenOrCloseCity (false);
	}
	
	/// <summary>
	/// Reverts the temporary day state that Enter set.
	/// </summary>
	public override void Hiding()
	{
		base.Hiding();
		PrineLia.Effect.DayNightEffect.BackTempDayState();
	}
	
	/// <summary>
	/// Each handler is removed before it is added, so calling InitBuild again does not stack
	/// duplicate handlers. EventTriggerListener onClick is assigned rather than added, so those
	/// handlers replace the earlier ones. After wiring, the recruit tab is drawn, the red dots are
	/// refreshed and the title is set from the building's name.
	/// </summary>
	private void AddListener()
	{
		ExtensionUtil.removeClickEvent(UI_SkillImg, OnBarrackSkill);
		ExtensionUtil.removeClickEvent(TabBtn1, _EvtClickTab1);
		ExtensionUtil.removeClickEvent(TabBtn2, _EvtClickTab2);
		ExtensionUtil.removeClickEvent(TabBtn3, _EvtClickTab3);
		ExtensionUtil.removeClickEvent(TabBtn4, _EvtClickTab4);
		ExtensionUtil.AddClickEvent (UI_SkillImg, OnBarrackSkill);
		
		ExtensionUtil.AddClickEvent(TabBtn1, _EvtClickTab1);
		ExtensionUtil.AddClickEvent(TabBtn2, _EvtClickTab2);
		ExtensionUtil.AddClickEvent(TabBtn3, _EvtClickTab3);
		ExtensionUtil.AddClickEvent(TabBtn4, _EvtClickTab4);

		UI_CreateBtn.onClick.RemoveListener (_OnCreate);
		UI_CreateBtn.onClick.AddListener (_OnCreate);
		ExtensionUtil.removeClickEvent(UI_CloseBtn, CloseUI);
		ExtensionUtil.AddClickEvent(UI_CloseBtn, CloseUI);
		
		UI_CreateNumDelBtn.onClick.RemoveListener (_OnDelCreateNum);
		UI_CreateNumDelBtn.onClick.AddListener (_OnDelCreateNum);
		UI_CreateNumAddBtn.onClick.RemoveListener (_OnAddCreateNum);
		UI_CreateNumAddBtn.onClick.AddListener (_OnAddCreateNum);

		UI_UpSoldier.onClick.RemoveListener(_EvtUpSoldier);
		UI_UpSoldier.onClick.AddListener(_EvtUpSoldier);
		UI_DownSoldier.onClick.RemoveListener(_EvtDownSoldier);
		UI_DownSoldier.onClick.AddListener(_EvtDownSoldier);
		
		UI_SaveBtn.onClick.RemoveListener (SendSaveStunt);
		UI_SaveBtn.onClick.AddListener (SendSaveStunt);
		_ShowTabType (Enum_ShowTabPanelType.type2);
		InitRedPoint ();
		UI_TitleTxt.text = CodeHelper.GetWord (buildbasic.getName ());
		//技能提示
		EventTriggerListener.Get (UI_SkillBarBG.gameObject).onClick = (GameObject _obj) => {
			// Fixed skill-bar tip taken from the word table, whatever soldier is shown.
			XSingleton<UI_BubbleModel>.Singleton.CreateOneOnlyTextBox (CodeHelper.GetWord(50555), UI_SkillBarBG.transform, false, 0);
		};
		// Attribute IDs handed unchanged to CreateAttrBox, in the same order as the
		// ClickIconAttrTips slots.
		int[] Order = { 17, 8, 13, 34, 24, 25 };
		for(int i=0;i<Order.Length;i++){
			Image ClickIcon = ClickIconAttrTips[i];
			EventTriggerListener.Get(ClickIcon.gameObject).onClick = null;
			// ClickIcon and attrID are locals declared inside the loop, so each lambda captures
			// its own icon and ID and not the last value of i.
			int attrID = Order[i];
			if(ClickIconAttrTips.Length >i){
				EventTriggerListener.Get(ClickIcon.gameObject).onClick = (GameObject _obj) => {
					XSingleton<UI_BubbleModel>.Singleton.CreateAttrBox(attrID,1,ClickIcon.transform);
				};
			}
		}
		
	}

	

	/// <summary>
	/// Public hook that redraws the current tab on the next Update without rebuilding any data.
	/// </summary>
	public void ResetSoldier()
	{
		
		IsUpData = true;
		
	}
	
	/// <summary>
	/// Handles the ReceiveBuildUpLv event. It reloads the building by its previous id, refreshes
	/// the config rows, rebuilds the main soldier and cost table, marks a redraw and updates the
	/// red dots. A close that was requested while the level-up was pending is completed at the end.
	/// </summary>
	private void ReceiveBuildUpLv(EventData ev)
	{
		Gameplay.BuildQueue queue = XSingleton<BuildManager>.Singleton.GetCityQueueToCacheByID (build.id);
		Gameplay.Build builder = XSingleton<BuildManager>.Singleton.GetOneBuild (build.id);
		// With no cached build queue, the building's time display is refreshed with a zero time.
		if (queue == null) {
			builder.instance.UpdateShowTime (builder.level, 0, queue);
		} 
		BarrackID = builder.mid;
		BarrackLv = builder.level;
		build = builder;
		buildbasic = BRIRINIA.DataBuildbasic.getData (build.mid);
		buildlevel = BRIRINIA.DataBuildlevel.getData (build.mid, build.level);
		IsUpData = true;
		StartSoldier ();
		InitRedPoint ();
		if (IsClose) {
			// Data 1 takes the branch in close that destroys the window at once.
			EventData e = new EventData ();
			e.data = 1;
			close (e);
		}
	}

	/// <summary>
	/// Reads the main soldier for the current barrack ID and level, then groups every DataExpend
	/// row by its drop key, keeping the table order. For example, rows (drop 7, item 101, num 5)
	/// and (drop 7, item 102, num 2) become expendDic[7] with two entries.
	/// </summary>
	private void StartSoldier()
	{
		BRIRINIA.DataBarrack BarrackData = BRIRINIA.DataBarrack.getData (BarrackID,BarrackLv);
		MainSoldierID = BarrackData.getSoldier ();
		expendDic.Clear ();
		List<BRIRINIA.DataExpend> expend = BRIRINIA.DataExpend.getAllData ();
		for (int i = 0; i < expend.Count; i++) {
			resInfo info = new resInfo ();
			info.resID = expend[i].getItem ();
			info.resNum = expend[i].getNum ();
			if(expendDic.ContainsKey( expend[i].getDrop()))
			{
				// A key seen before gets the row appended, and a new key starts a new list.
				expendDic[expend[i].getDrop()].Add(info);
			}
			else{
				expendDic[ expend[i].getDrop()] = new List<resInfo>();
				expendDic[ expend[i].getDrop()].Add(info);
			}
		} 
	}

	/// <summary>
	/// Entry point that binds the window to a building. Fields must be set and StartSoldier must
	/// run before AddListener, because AddListener draws the recruit tab, which reads MainSoldierID
	/// and expendDic.
	/// </summary>
	public void InitBuild(Gameplay.Build b)
	{
		BarrackID = b.mid;
		BarrackLv = b.level;
		// Cleared so the level-up panel is built again for this building instead of reusing the
		// one for the old building.
		FarmlandUpLv = null;
		build = b;
		buildbasic = BRIRINIA.DataBuildbasic.getData (build.mid);
		buildlevel = BRIRINIA.DataBuildlevel.getData (build.mid, build.level);
		StartSoldier ();
		AddListener ();
	}

	/// <summary>
	/// Each tab handler ignores a click on the tab already shown, so the content is not rebuilt.
	/// </summary>
	private void _EvtClickTab1(EventSystems.BaseEventData evt)
	{
		if (NowShowPanelEnum == Enum_ShowTabPanelType.type1) {
			return;
		}
        _ShowTabType (Enum_ShowTabPanelType.type1);
	}

    private void _EvtClickTab2(EventSystems.BaseEventData evt)
	{
		if (NowShowPanelEnum == Enum_ShowTabPanelType.type2) {
			return;
		}
        _ShowTabType (Enum_ShowTabPanelType.type2);
	}
	
	private void _EvtClickTab3(EventSystems.BaseEventData evt)
	{
		if (NowShowPanelEnum == Enum_ShowTabPanelType.type3) {
			return;
		}
        _ShowTabType (Enum_ShowTabPanelType.type3);
        
	}
	
	private void _EvtClickTab4(EventSystems.BaseEventData evt)
	{
		if (NowShowPanelEnum == Enum_ShowTabPanelType.type4) {
			return;
		}
        _ShowTabType (Enum_ShowTabPanelType.type4);
	}

    /// <summary>
    /// Not wired to a button in AddListener. _ShowTabType has no branch for type5, so passing it
    /// hides every panel and highlights no tab.
    /// </summary>
    private void _EvtClickTab5(EventSystems.BaseEventData evt)
    {
        if (NowShowPanelEnum == Enum_ShowTabPanelType.type5)
        {
            return;
        }
        _ShowTabType(Enum_ShowTabPanelType.type5);

    }



    /// <summary>
    /// Resets all four tab labels to the normal colour and hides every highlight and panel, then
    /// turns on the one matching the enum and redraws its content. type1 is level-up, type2
    /// recruit, type3 talents and type4 hero selection. It always redraws, even for the tab already
    /// shown, which Update relies on.
    /// </summary>
    private void _ShowTabType(Enum_ShowTabPanelType _enum)
	{
		NowShowPanelEnum = _enum;
		for (int i = 0; i < UI_LeftBtnLabelList.Count; i++) {
			CodeHelper.SetTextColor (UI_LeftBtnLabelList [i], Enum_LabelType.tableLabel1);
		}
		for (int i = 0; i < UI_LeftBtnImgList.Count; i++) {
			UI_LeftBtnImgList[i].gameObject.SetActive(false);
		}
		ParentUI_GetSoldier.gameObject.SetActive (false);
		ParentUI_Stunt.gameObject.SetActive (false);
		ParentUI_Select.gameObject.SetActive (false);
		ParentUI_LevelUp.gameObject.SetActive (false);
		if (_enum == Enum_ShowTabPanelType.type1) {
			CodeHelper.SetTextColor (UI_LeftBtnLabelList [0], Enum_LabelType.tableLabel);
			UI_LeftBtnImgList[0].gameObject.SetActive(true);
			ParentUI_LevelUp.gameObject.SetActive (true);
			BarrackLevelUp ();
		} else if (_enum == Enum_ShowTabPanelType.type2) {
			CodeHelper.SetTextColor (UI_LeftBtnLabelList [1], Enum_LabelType.tableLabel);
			UI_LeftBtnImgList[1].gameObject.SetActive(true);
			ParentUI_GetSoldier.gameObject.SetActive (true);
			ResetSoldierInfoPanel (MainSoldierID);
			ResetCreateSoldierPanel (MainSoldierID);
		} else if (_enum == Enum_ShowTabPanelType.type3) {
			CodeHelper.SetTextColor (UI_LeftBtnLabelList [2], Enum_LabelType.tableLabel);
			UI_LeftBtnImgList[2].gameObject.SetActive(true);
			ParentUI_Stunt.gameObject.SetActive (true);
			ResetStuntInfo ();
		} else if (_enum == Enum_ShowTabPanelType.type4) {
			CodeHelper.SetTextColor (UI_LeftBtnLabelList [3], Enum_LabelType.tableLabel);
			UI_LeftBtnImgList[3].gameObject.SetActive(true);
			ParentUI_Select.gameObject.SetActive (true);
			SelectHeroPanel ();
		} 
	}

	/// <summary>
	/// 兵种属性信息
	/// </summary>
	private void ResetSoldierInfoPanel (int _ShowSoldierID)
	{
		// Each stat is the config value plus the AdditionManager bonus for the soldier type; for
		// example, attack 120 with a 15 bonus shows 135. The soldier must be in the
		// DataSoldieropen list for BarrackID, because its index there is used to read getOpen.
		ShowSoldierID = _ShowSoldierID;
		BRIRINIA.DataSoldier dataSoldier = BRIRINIA.DataSoldier.getData (_ShowSoldierID);
		int atk = dataSoldier.getAtk () + XSingleton<AdditionManager>.Singleton.GetSoldierAdd (HeroAttType.moreAtk, dataSoldier.getSoldier ());
		int def = dataSoldier.getDef () + XSingleton<AdditionManager>.Singleton.GetSoldierAdd (HeroAttType.moreDef, dataSoldier.getSoldier ());
		int hp = dataSoldier.getHp () + XSingleton<AdditionManager>.Singleton.GetSoldierAdd (HeroAttType.addHp, dataSoldier.getSoldier ());
		int crit = dataSoldier.getCrit () + XSingleton<AdditionManager>.Singleton.GetSoldierAdd (HeroAttType.crit, dataSoldier.getSoldier ());
		int miss = dataSoldier.getMiss () + XSingleton<AdditionManager>.Singleton.GetSoldierAdd (HeroAttType.parry, dataSoldier.getSoldier ());
		int carry = dataSoldier.getCarry () + XSingleton<AdditionManager>.Singleton.GetSoldierAdd (HeroAttType.weight, dataSoldier.getSoldier ());
		int atkType = dataSoldier.getAtktype ();
		int defType = dataSoldier.getDeftype ();
		// The tip handlers are assigned, not added, on every redraw, so they always describe the
		// soldier now shown.
		EventTriggerListener.Get (ClickIconAttTypeTips.gameObject).onClick = (GameObject _obj) => {
			XSingleton<UI_BubbleModel>.Singleton.CreateAttrBox (6, dataSoldier.getAtktype (), ClickIconAttTypeTips.transform);
		};
		EventTriggerListener.Get (ClickIconDefTypeTips.gameObject).onClick = (GameObject _obj) => {
			XSingleton<UI_BubbleModel>.Singleton.CreateAttrBox (11, dataSoldier.getDeftype (), ClickIconDefTypeTips.transform);
		};
		Org.Star.Io.Protobuf.DiffSoldier diffSoldier = XSingleton<BarrackManager>.Singleton.SoldierMapSave.ContainsKey (dataSoldier.getSoldier ()) ? XSingleton<BarrackManager>.Singleton.SoldierMapSave[dataSoldier.getSoldier ()] : null;
		SoldierAtkNum.text = atk.ToString ();
		SoldierDefNum.text = def.ToString ();
		SoldierHpNum.text = hp.ToString ();
		SoldierCritNum.text = crit.ToString ();
		SoldierMissNum.text = miss.ToString ();
		SoldierCarryNum.text = carry.ToString ();
		SoldierAtkTypeStr.text = CodeHelper.GetAtkTypeStr (atkType);
		SoldierDefTypeStr.text = CodeHelper.GetDefTypeStr (defType);

		// MainSoldierLv and ShowSoldierLv come from the same list, so ResetCreateSoldierPanel can
		// tell whether the shown soldier comes before or after the main soldier.
		BRIRINIA.DataSoldieropen soldierOpen = BRIRINIA.DataSoldieropen.getData (BarrackID);
		MainSoldierLv = soldierOpen.getSoldier ().IndexOf (MainSoldierID);
		int showIndex = soldierOpen.getSoldier ().IndexOf (_ShowSoldierID);
		ShowSoldierLv = showIndex;
		ShowSoldierBarrackLv = soldierOpen.getOpen ()[showIndex];
		// The first entry shows only Down, the last shows only Up, and any other shows both. With
		// three soldiers, index 0 shows Down, 2 shows Up and 1 shows both. Up moves to idx-1 and
		// Down to idx+1.
		if (showIndex <= 0) {
			UI_UpSoldier.gameObject.SetActive (false);
			UI_DownSoldier.gameObject.SetActive (true);
		} else if (showIndex >= soldierOpen.getSoldier ().Count - 1) {
			UI_UpSoldier.gameObject.SetActive (true);
			UI_DownSoldier.gameObject.SetActive (false);
		} else {
			UI_UpSoldier.gameObject.SetActive (true);
			UI_DownSoldier.gameObject.SetActive (true);
		}
		AtlasHelper.SetTexture (SoldierModelSp, dataSoldier.getPicture ());
		UI_SoldierName.text = CodeHelper.GetWord (dataSoldier.getName ());
		EventTriggerListener.Get (SoldierDesTipsIcon.gameObject).onClick = (GameObject _obj) => {
			XSingleton<UI_BubbleModel>.Singleton.CreateOneOnlyTextBox (CodeHelper.GetWord (dataSoldier.getDes ()), SoldierDesTipsIcon.transform, false, 0);
		};
	}

	/// <summary>
	/// Steps to the next soldier in the open list and redraws both stats and recruiting; at the end
	/// of the list it does nothing.
	/// </summary>
	private void _EvtDownSoldier ()
	{
		BRIRINIA.DataSoldieropen soldierOpen = BRIRINIA.DataSoldieropen.getData (BarrackID);
		int idx = soldierOpen.getSoldier ().IndexOf (ShowSoldierID);
		if (idx >= soldierOpen.getSoldier ().Count - 1) {
			return;
		}
		int soldierID = soldierOpen.getSoldier ()[idx + 1];
		ResetSoldierInfoPanel (soldierID);
		ResetCreateSoldierPanel (soldierID);
	}

	/// <summary>
	/// Steps to the previous soldier in the open list; at index 0 it does nothing.
	/// </summary>
	private void _EvtUpSoldier ()
	{
		BRIRINIA.DataSoldieropen soldierOpen = BRIRINIA.DataSoldieropen.getData (BarrackID);
		int idx = soldierOpen.getSoldier ().IndexOf (ShowSoldierID);
		if (idx <= 0) {
			return;
		}
		int soldierID = soldierOpen.getSoldier ()[idx - 1];
		ResetSoldierInfoPanel (soldierID);
		ResetCreateSoldierPanel (soldierID);
	}

	/// <summary>
	/// 天赋减少的资源消耗
	/// </summary>
	private int GetResourceNeedNum (int resType)
	{
		// Returns 0 when the barrack has no server record. Otherwise it counts the barrack's
		// chosen talents by the type of their level-1 DataTechgrow row. Only resource 106 is
		// reduced, by the count of the one type for the barrack's family. For example, barrack
		// 1006 with two talents of type expendGong106 turns a cost of 10 into 8.
		if (!XSingleton<BarrackManager>.Singleton.BarrackMap.ContainsKey (BarrackID)) {
			return 0;
		}
		Org.Star.Io.Protobuf.DiffBarrack barrack = XSingleton<BarrackManager>.Singleton.BarrackMap[BarrackID];
		Dictionary<int, int> typeCount = new Dictionary<int, int> ();
		// The dictionary value is the talent ID used to look up techgrow. Talents without a
		// techgrow row are not counted.
		foreach (KeyValuePair<int, int> pair in barrack.Talent) {
			BRIRINIA.DataTechgrow techgrow = BRIRINIA.DataTechgrow.getData (pair.Value, 1);
			if (techgrow != null) {
				if (typeCount.ContainsKey (techgrow.getType ())) {
					typeCount[techgrow.getType ()]++;
				} else {
					typeCount.Add (techgrow.getType (), 1);
				}
			}
		}
		// Each barrack ID group maps to a single type constant. Barrack IDs not listed here always
		// get 0.
		if (BarrackID == 1005 && resType == 106 && typeCount.ContainsKey (expendBu106)) {
			return typeCount[expendBu106];
		}
		if (BarrackID == 1006 && resType == 106 && typeCount.ContainsKey (expendGong106)) {
			return typeCount[expendGong106];
		}
		if (BarrackID == 1007 || BarrackID == 1010 || BarrackID == 1013) {
			if (resType == 106 && typeCount.ContainsKey (expendQiang106)) {
				return typeCount[expendQiang106];
			}
		}
		if (BarrackID == 1008 || BarrackID == 1014 || BarrackID == 1011) {
			if (resType == 106 && typeCount.ContainsKey (expendQi106)) {
				return typeCount[expendQi106];
			}
		}
		if (BarrackID == 1009 || BarrackID == 1012 || BarrackID == 1015) {
			if (resType == 106 && typeCount.ContainsKey (expendMo106)) {
				return typeCount[expendMo106];
			}
		}
		return 0;
	}

	/// <summary>
	/// 造兵信息
	/// </summary>
	private void ResetCreateSoldierPanel (int _ShowSoldierID)
	{
		// The soldier's getNeed value must be a key of expendDic, because the indexer throws for a
		// missing key. resinfoList then refers to that same list object.
		BRIRINIA.DataSoldier soldierData = BRIRINIA.DataSoldier.getData (_ShowSoldierID);
		resinfoList = expendDic[soldierData.getNeed ()];
		ClearConsumeItem ();
		bool isFirst = true;
		for (int i = 0; i < resinfoList.Count; i++) {
			// info is a local declared inside the loop, so each load callback captures its own
			// cost line.
			resInfo info = resinfoList[i];
			Util.LoadOneResource (CodeHelper.pUIWindowPath + "barrack/UI_SoldierConsumeItem.prefab", (ress) => {
				GameObject obj = GameObject.Instantiate ((GameObject)ress._Data);
				UI_SoldierConsumeItem ctrl = obj.GetComponent<UI_SoldierConsumeItem> ();
				AtlasHelper.SetTexture (ctrl.Img, DropType.RESOURCE, info.resID);
				// Parenting and the first colour are deferred to StartFunc. The first colour
				// checks only one unit of cost; _ResetSliderInfo later colours by the total.
				ctrl.StartFunc = () => {
					obj.transform.parent = UI_ConsumeItemGrid.transform;
					obj.transform.localPosition = Vector3.zero;
					obj.transform.localScale = Vector3.one;
					int needNum = info.resNum - GetResourceNeedNum (info.resID);
					if (CodeHelper.GetResNumByID (info.resID) < needNum) {
						ctrl.Num.color = Color.red;
					} else {
						ctrl.Num.color = Color.white;
					}
				};
				if (!consumeItemMap.ContainsKey (info.resID)) {
					consumeItemMap.Add (info.resID, ctrl);
				}
				// Each item that finishes loading triggers a refresh, so its number matches
				// TargetCreateNum once it is in consumeItemMap.
				_ResetSliderInfo ();
			}, null);
			// The per-unit cost after the talent reduction. Lines with a cost of zero or less are
			// skipped, which also prevents a division by zero. For example, owning 500 at cost 10
			// gives 50, and 90 at cost 3 gives 30, so MaxCreateNum is 30.
			int costNum = info.resNum - GetResourceNeedNum (info.resID);
			if (costNum > 0) {
				int canCreateNum = CodeHelper.GetResNumByID (info.resID) / costNum;
				if (isFirst) {
					MaxCreateNum = canCreateNum;
					isFirst = false;
				} else if (MaxCreateNum > canCreateNum) {
					MaxCreateNum = canCreateNum;
				}
			}
		}

		// The soldiers held are the free, the wounded and the deployed counts added together.
		BRIRINIA.DataBarrack barrackData = BRIRINIA.DataBarrack.getData (BarrackID, BarrackLv);
		int freeNum = 0;
		if (XSingleton<BarrackManager>.Singleton.SoldierMapSave.ContainsKey (soldierData.getSoldier ())) {
			Org.Star.Io.Protobuf.DiffSoldier diffSoldier = XSingleton<BarrackManager>.Singleton.SoldierMapSave[soldierData.getSoldier ()];
			freeNum = diffSoldier.Free.Value;
		}
		int hurtNum = 0;
		if (XSingleton<BattalionModel>.Singleton.hurtInfoCaches.ContainsKey (soldierData.getSoldier ())) {
			hurtNum = XSingleton<BattalionModel>.Singleton.hurtInfoCaches[soldierData.getSoldier ()].num;
		}
		int outNum = XSingleton<SoldierNumManager>.Singleton.getOutSoldierForOnlyType (soldierData.getSoldier ());
		int haveNum = freeNum + hurtNum + outNum;
		// Caps recruiting at the free capacity. For example, a maximum of 200 with 185 held allows
		// 15, even if resources would pay for 30. When the barrack is full this goes to zero or
		// below.
		if (barrackData.getMax () - haveNum < MaxCreateNum) {
			MaxCreateNum = barrackData.getMax () - haveNum;
		}
		// The tip text is built once here with the main soldier's name and the three counts, and
		// the lambda captures the finished string.
		string SoldierNumTipsStr = string.Format (CodeHelper.GetWord (101266), CodeHelper.GetWord (BRIRINIA.DataSoldier.getData (MainSoldierID).getName ()))
			+ "\n" + CodeHelper.GetWord (50512) + outNum
			+ "\n" + CodeHelper.GetWord (50513) + freeNum
			+ "\n" + CodeHelper.GetWord (50514) + hurtNum;
		EventTriggerListener.Get (SoldierNumTipsIcon.gameObject).onClick = (GameObject _obj) => {
			XSingleton<UI_BubbleModel>.Singleton.CreateOneOnlyTextBox (SoldierNumTipsStr, SoldierNumTipsIcon.transform, false, 0);
		};
		UI_ThisTypeHaveNumText.text = haveNum.ToString ();
		UI_BarrackCapacity.text = barrackData.getMax ().ToString ();

		// Every recruit widget is hidden first, so exactly one of the three slider groups ends up
		// visible.
		ParentUI_CreateSlider.SetActive (false);
		ParentUI_NotCreateSlider.SetActive (false);
		ParentUI_CanCreateOncewSlider.SetActive (false);
		UI_CreateNumStr.gameObject.SetActive (false);
		UI_CreateNumText.gameObject.SetActive (false);
		UI_NotCreateText.gameObject.SetActive (false);
		UI_UnLockLvText.gameObject.SetActive (false);
		// Recruiting is blocked when a soldier other than the main one is shown or nothing is
		// affordable. The text starts at the default, is replaced by the lower or higher soldier
		// message, and a full barrack overrides both. TargetCreateNum 0 also makes _OnCreate do
		// nothing.
		if (_ShowSoldierID != MainSoldierID || MaxCreateNum <= 0) {
			ParentUI_NotCreateSlider.SetActive (true);
			TargetCreateNum = 0;
			UI_CreateNumText.text = TargetCreateNum.ToString ();
			UI_NotCreateText.gameObject.SetActive (true);
			UI_NotCreateText.text = CodeHelper.GetWord (101263);
			if (_ShowSoldierID != MainSoldierID) {
				if (ShowSoldierLv < MainSoldierLv) {
					UI_NotCreateText.text = CodeHelper.GetWord (101262);
				} else if (ShowSoldierLv > MainSoldierLv) {
					UI_NotCreateText.text = CodeHelper.GetWord (101261);
					UI_UnLockLvText.gameObject.SetActive (true);
					UI_UnLockLvText.text = string.Format (CodeHelper.GetWord (101265), CodeHelper.GetWord (buildbasic.getName ()), ShowSoldierBarrackLv);
				}
			}
			if (haveNum >= barrackData.getMax ()) {
				UI_NotCreateText.text = CodeHelper.GetWord (101260);
			}
			CodeHelper.SetShader (UI_CreateBtn.image, eBtnEffectTpye.Gray);
		} else {
			CodeHelper.SetShader (UI_CreateBtn.image, eBtnEffectTpye.None);
			UI_CreateNumStr.gameObject.SetActive (true);
			UI_CreateNumText.gameObject.SetActive (true);
			// Exactly one affordable soldier shows a fixed count instead of the slider.
			if (MaxCreateNum == 1) {
				ParentUI_CanCreateOncewSlider.SetActive (true);
				TargetCreateNum = 1;
				UI_CreateNumText.text = TargetCreateNum.ToString ();
			} else {
				ParentUI_CreateSlider.SetActive (true);
				_ResetSliderInfo ();
			}
		}

		//技能熟练度
		int Level = 0;
		int Exp = 0;
		// Drawn only when a server record exists. Progress is measured inside the level's
		// min-to-max range: with min 100, max 300 and exp 250 the text is 150/200 and the bar
		// width is 507 × 0.75.
		if (XSingleton<BarrackManager>.Singleton.BarrackMap.ContainsKey (BarrackID)) {
			Org.Star.Io.Protobuf.DiffBarrack barrack = XSingleton<BarrackManager>.Singleton.BarrackMap[BarrackID];
			Level = barrack.Level.Value;
			Exp = barrack.Exp.Value;
			BRIRINIA.DataSoldiertrain SoldierTrain = BRIRINIA.DataSoldiertrain.getData (Level);
			// When getMax is -1, the bar is drawn at its full width with a fixed text.
			if (SoldierTrain.getMax () == -1) {
				UI_SkillBarImg.rectTransform.sizeDelta = new Vector2 (552, UI_SkillBarImg.rectTransform.rect.size.y);
				UI_SkillLoading.text = CodeHelper.GetWord (101264);
			} else {
				UI_SkillBarImg.rectTransform.sizeDelta = new Vector2 (507 * ((Exp - SoldierTrain.getMin () * 1.0f) / (SoldierTrain.getMax () * 1.0f - SoldierTrain.getMin ())), UI_SkillBarImg.rectTransform.rect.size.y);
				UI_SkillLoading.text = string.Format ("{0}/{1}", Exp - SoldierTrain.getMin (), SoldierTrain.getMax () - SoldierTrain.getMin ());
			}
			UI_SkillLevel.text = string.Format (CodeHelper.GetWord (101213), Level.ToString ());
			BRIRINIA.DataSoldier mainSoldier = BRIRINIA.DataSoldier.getData (MainSoldierID);
			BRIRINIA.DataHeroskill skill = BRIRINIA.DataHeroskill.getData (mainSoldier.getSkill ());
			UI_SkillName.text = CodeHelper.GetWord (skill.getName ());
			AtlasHelper.SetTexture (UI_SkillImg.GetComponent<Image> (), skill.getIcon ());
		}
	}

	/// <summary>
	/// Destroys every consume item straight away and empties the map. It runs before the items are
	/// rebuilt and when the window closes.
	/// </summary>
	private void ClearConsumeItem ()
	{
		foreach (KeyValuePair<int, UI_SoldierConsumeItem> pair in consumeItemMap) {
			GameObject.DestroyImmediate (pair.Value.gameObject);
		}
		consumeItemMap.Clear ();
	}

	private void _SetCreateNumBySlider (float f)
	{
		// Maps slider positions 0 to 1 onto counts 1 to MaxCreateNum, rounding half up. With
		// MaxCreateNum 10, position 0.45 gives 5.05, which becomes 5, and 0.5 gives 5.5, which
		// becomes 6. The argument is ignored and the slider is read directly.
		float value = UI_CreateNumSlider.value * (MaxCreateNum - 1) + 1f;
		int floorValue = Mathf.FloorToInt (value);
		if (value - floorValue >= 0.5f) {
			TargetCreateNum = floorValue + 1;
		} else {
			TargetCreateNum = floorValue;
		}
		_ResetSliderInfo ();
	}

	private void _ResetSliderInfo ()
	{
		// A count of 0 is raised to 1, so the displayed total is never zero here.
		if (TargetCreateNum == 0) {
			TargetCreateNum = 1;
		}
		if (MaxCreateNum <= 0) {
			UI_CreateNumSlider.value = 0f;
		} else if (MaxCreateNum == 1) {
			UI_CreateNumSlider.value = 1f;
		} else {
			// Inverse of the slider mapping. With MaxCreateNum 5 and TargetCreateNum 3 this gives
			// 0.5, which maps back to 3, so the onValueChanged round trip does not change the
			// count.
			UI_CreateNumSlider.value = (float)(TargetCreateNum - 1) / (float)(MaxCreateNum - 1);
		}
		UI_CreateNumText.text = TargetCreateNum.ToString ();
		// Only items that have finished loading are updated. A line turns red when the total cost,
		// the per-unit cost after reduction times the count, is more than is owned; for example, 4
		// per unit times 6 is 24.
		for (int i = 0; i < resinfoList.Count; i++) {
			resInfo info = resinfoList[i];
			if (consumeItemMap.ContainsKey (info.resID)) {
				int needNum = info.resNum - GetResourceNeedNum (info.resID);
				if (CodeHelper.GetResNumByID (info.resID) < needNum * TargetCreateNum) {
					consumeItemMap[info.resID].Num.color = Color.red;
				} else {
					consumeItemMap[info.resID].Num.color = Color.white;
				}
				consumeItemMap[info.resID].Num.text = (TargetCreateNum * needNum).ToString ();
			}
		}
	}

	/// <summary>
	/// Raises the count by one, capped at MaxCreateNum.
	/// </summary>
	private void _OnAddCreateNum ()
	{
		TargetCreateNum++;
		if (TargetCreateNum > MaxCreateNum) {
			TargetCreateNum = MaxCreateNum;
		}
		_ResetSliderInfo ();
	}

	/// <summary>
	/// Lowers the count by one, never below 1.
	/// </summary>
	private void _OnDelCreateNum ()
	{
		TargetCreateNum--;
		if (TargetCreateNum < 1) {
			TargetCreateNum = 1;
		}
		_ResetSliderInfo ();
	}

	/// <summary>
	/// Sends the recruit order with the barrack ID and count. Nothing in this method updates the
	/// shown counts or resources.
	/// </summary>
	private void _OnCreate ()
	{
		if (TargetCreateNum == 0) {
			return;
		}
		if (MaxCreateNum <= 0) {
			return;
		}
		XSingleton<MusicManager>.Singleton.PlayEffectSound (EffectSoundEnum.GetSoldierEffectSound);
		CRecruitSoldier msg = new CRecruitSoldier ();
		msg.Buildid = BarrackID;
		msg.Count = TargetCreateNum;
		network.socket.NetWorkEventMgr.GetInstance().SendMessage(msg);
	}

	private void ResetStuntInfo ()
	{
		// Loads the talent groups for the main soldier, sorts them by the layer of their first
		// entry, clears the old items and choices, and loads one item per group named by its
		// index. The reset button and cost are set up at the end.
		BRIRINIA.DataSoldier SoldierData = BRIRINIA.DataSoldier.getData (MainSoldierID);
		int id = SoldierData.getSoldier();

        valuePairs = XSingleton<DataHelper>.Singleton.GetStuntData (id);

        List<List<BRIRINIA.DataSoldiertalent>> List = new List<List<BRIRINIA.DataSoldiertalent>> ();

        foreach (KeyValuePair<int, List<BRIRINIA.DataSoldiertalent>> pair in valuePairs)
        {
            List.Add (pair.Value);
        }
		// SortList reads element 0 of each group, so every group must be non-empty.
		List.Sort (SortList);
		ClearStuntItem ();
		for (int i = 0; i < List.Count; i++) {
			// idx is copied inside the loop so each load callback uses its own group.
			int idx = i;
			string prefabPath = CodeHelper.pUIWindowPath + "barrack/UI_StuntItem.prefab";
			Util.LoadOneResource (prefabPath, (ress) => {
				GameObject obj = GameObject.Instantiate ((GameObject)ress._Data);
				obj.transform.parent = UI_StuntItemGrid.transform;
				obj.transform.localPosition = Vector3.zero;
				UI_StuntItem ctrl = obj.GetComponent<UI_StuntItem>();
				obj.name =idx.ToString();
				ctrl.needPlease = false;
				ctrl.ParentBase = this;
				ctrl.SetInfo(BarrackID, BarrackLv, List[idx]);
				// Keyed by the layer of the group's first talent, so a second click in the same
				// layer replaces the first choice.
				ctrl.OnChoiceClick = (ClickChoseID) => {
					if (ChoiceMap.ContainsKey(List[idx][0].getLayer()))
					{
						ChoiceMap[List[idx][0].getLayer()] = ClickChoseID;
					}
					else
						ChoiceMap.Add(List[idx][0].getLayer(), ClickChoseID);
					SaveBtnState();
				};
				// Keyed by position, so an item for the same position replaces the old entry in
				// the map.
				if (stuntItemMap.ContainsKey (idx)) {
					stuntItemMap[idx] = ctrl;
				} else {
					stuntItemMap.Add(idx,ctrl);
				}
			},null) ;
		}
		// The mask bounds are recomputed one second later, after the asynchronously loaded items
		// are in place.
		Invoke ("ResetMask", 1);
        // All listeners are cleared first, and the reset handler is added back only when talents
        // exist, so the grey button does nothing. The cost text is set in every branch.
        UI_ResetBtn.onClick.RemoveAllListeners();
        if (XSingleton<BarrackManager>.Singleton.BarrackMap.ContainsKey(BarrackID))
        {
            if (XSingleton<BarrackManager>.Singleton.BarrackMap[BarrackID].Talent.Count > 0)
            {
                CodeHelper.SetShader(UI_ResetBtn.image, eBtnEffectTpye.None);
                UI_ResetBtn.onClick.AddListener(SendResetStunt);
                ResetStuntGold.text = DataValue.getData(15).getNum().ToString();
            }
            else
            {
                CodeHelper.SetShader(UI_ResetBtn.image, eBtnEffectTpye.Gray);
                ResetStuntGold.text = DataValue.getData(15).getNum().ToString();
            }
        }
        else
        {
            CodeHelper.SetShader(UI_ResetBtn.image, eBtnEffectTpye.Gray);
            ResetStuntGold.text = DataValue.getData(15).getNum().ToString();
        }
		SaveBtnState ();
	}
	private void ResetMask()
	{
		uimask.UpdateBound ();
		CancelInvoke ("ResetMask");
	}

	private void SaveBtnState ()
	{
		// Only the look of the button changes: the normal look once at least one choice exists,
		// grey otherwise. The save listener stays wired either way.
		int count = 0;
		if (ChoiceMap.Count > count) {
			CodeHelper.SetShader(UI_SaveBtn.image, eBtnEffectTpye.None);
		}
		else
		{
			CodeHelper.SetShader(UI_SaveBtn.image, eBtnEffectTpye.Gray);
		}
	}


	/// <summary>
	/// Destroys the talent items and bars and drops every unsaved choice.
	/// </summary>
	private void ClearStuntItem ()
	{
		foreach (KeyValuePair<int, UI_StuntItem> pair in stuntItemMap) {
			GameObject.DestroyImmediate(pair.Value.gameObject);
		}
		stuntItemMap.Clear ();
		for (int i = 0; i < barList.Count; i++) {
			GameObject.DestroyImmediate(barList[i]);
		}
		barList.Clear ();
		ChoiceMap.Clear ();
	}

	/// <summary>
	/// Sends only the chosen talent IDs, in the dictionary's enumeration order; the layer keys are
	/// not sent.
	/// </summary>
	private void SendSaveStunt ()
	{
		CSaveTalent msg = new CSaveTalent ();
		msg.Buildid = BarrackID;
		foreach (KeyValuePair<int, int> pair in ChoiceMap) {
			msg.Talent.Add(pair.Value);
		}
        network.socket.NetWorkEventMgr.GetInstance().SendMessage(msg);
	}



	private void SendResetStunt ()
	{
		// Asks for confirmation with the reset cost formatted into the message. Only confirming
		// calls EvtSendResetStunt.
		string str = CodeHelper.GetWord (101257);
		int reseNum = DataValue.getData(15).getNum();
		string reseNumStr = reseNum.ToString();
		string atr = string.Format (str, reseNumStr);
		CodeHelper.Common2Tip (CodeHelper.GetWord (101258), atr, null, EvtSendResetStunt);
       
	}

	/// <summary>
	/// Sends the talent reset for this barrack. The redraw follows when the ResetTalent event
	/// arrives.
	/// </summary>
	private void EvtSendResetStunt ()
	{
		CResetTalent msg = new CResetTalent ();
		msg.Buildid = BarrackID;
        
		network.socket.NetWorkEventMgr.GetInstance().SendMessage(msg);
	}

	/// <summary>
	/// Event handler that rebuilds the talent items, clearing unsaved choices, and refreshes the
	/// red dots, whichever tab is shown.
	/// </summary>
	private void ResetTalent (EventData ev)
	{
		ResetStuntInfo ();
		InitRedPoint ();
	}

	/// <summary>
	/// Event handler that redraws the hero selection panel and the red dots.
	/// </summary>
	private void ResetHero (EventData ev)
	{
		SelectHeroPanel ();
        InitRedPoint ();
	}

	private void SelectHeroPanel ()
	{
		// Selections left are the level's getChoice minus SelectionCount, which counts as 0 when
		// the server did not send it. For example, 3 allowed with 1 used leaves 2, which enables
		// the button.
		ClearHeroItemList ();  
		int Level = 0;
		int Exp = 0;
		int sc = 0;

		if (XSingleton<BarrackManager>.Singleton.BarrackMap.ContainsKey(BarrackID)) {
			Org.Star.Io.Protobuf.DiffBarrack barrack = XSingleton<BarrackManager>.Singleton.BarrackMap[BarrackID];
			Level = barrack.Level.Value;
			Exp = barrack.Exp.Value;
			if (barrack.SelectionCount.HasValue)
				sc = barrack.SelectionCount.Value;
		}
		BRIRINIA.DataSoldiertrain trainData = BRIRINIA.DataSoldiertrain.getData (Level);
		int count = trainData.getChoice() - sc;
        
        HaveSeleteHeroNum.text = string.Format(CodeHelper.GetWord(101216),count);
		// The click handler clears itself on the first click, so each redraw allows a single
		// animation and request.
		if (count > 0) {
            CodeHelper.SetShader(UI_GetHero.image, eBtnEffectTpye.None);
			EventTriggerListener.Get(UI_GetHero.gameObject).onClick = (GameObject _fun) => {
				// The effect is cloned once and reused. CloseSelectEffect destroys it, so the next
				// selection clones a new one.
				if(SelectEffectObj == null)
				{
					SelectEffectObj = GameObject.Instantiate(_SelectEffect);
				}
				OpenSelectEffect();
				EventTriggerListener.Get(UI_GetHero.gameObject).onClick = null;
			};
		} else {
			EventTriggerListener.Get(UI_GetHero.gameObject).onClick = null;
            CodeHelper.SetShader(UI_GetHero.image, eBtnEffectTpye.Gray);
		}

		BRIRINIA.DataSoldier data = BRIRINIA.DataSoldier.getData(MainSoldierID);
		List<BRIRINIA.DataSelecthero> listAll = XSingleton<DataHelper>.Singleton.GetSelectHero(data.getSoldier());
		List<BRIRINIA.DataSelecthero> listHave = new List<BRIRINIA.DataSelecthero>();
        
        List<BRIRINIA.DataSelecthero> listNotHave = new List<BRIRINIA.DataSelecthero>();
		
		// Heroes that are missing, or present but with haveHero other than 1, go to the locked
		// group. Loads for owned heroes are requested first.
		for (int i = 0; i < listAll.Count; i++)
		{
			int HeroID = listAll[i].getHero();
            /// 策划的可选英雄修改请求， 没有这个英雄的话策划要求直接显示 缺少的英雄
			if (XSingleton<HeroManager>.Singleton.GetHeroData(HeroID) == null)
			{
                //没有这个英雄
                listNotHave.Add(listAll[i]);
			}
			else{
				if (XSingleton<HeroManager>.Singleton.GetHeroData(HeroID).haveHero == 1)
				{//有且满足条件
					listHave.Add(listAll[i]);
				}
				else{//有但是不满足条件 还是放在缺少的地方
					listNotHave.Add(listAll[i]);
				}
			}
		}
		for (int j = 0; j < listHave.Count; j++)
		{
			int HeroID = listHave[j].getHero();
			Util.LoadOneResource(CodeHelper.pUIWindowPath +"barrack/UI_SelectHeroItem.prefab", (ress) =>
			{
				GameObject obj = GameObject.Instantiate((GameObject)ress._Data);
				obj.transform.parent = ParentUI_HeroListGrid.transform;
				obj.transform.localPosition = Vector3.zero;
				obj.transform.localScale = Vector3.one;
				UI_SelectHeroItem ss = obj.GetComponent<UI_SelectHeroItem>();
				obj.name = "Have" + HeroID;
				ss.SetInfo(HeroID, true);
				heroCtrlList.Add(ss);
			},null);
		}
		
		for (int idx = 0; idx < listNotHave.Count; idx++)
		{
			int HeroID = listNotHave[idx].getHero();
			Util.LoadOneResource(CodeHelper.pUIWindowPath +"barrack/UI_SelectHeroItem.prefab", (ress) =>
			{
				GameObject obj = GameObject.Instantiate((GameObject)ress._Data);
				obj.transform.parent = ParentUI_HeroListGrid.transform;
				obj.transform.localPosition = Vector3.zero;
				obj.transform.localScale = Vector3.one;
				UI_SelectHeroItem ss = obj.GetComponent<UI_SelectHeroItem>();
				obj.name = "Have" + HeroID;
				ss.SetInfo(HeroID, false);// 显示英灵未解锁状态
				heroCtrlList.Add(ss);
			},null);
		}
        
		BRIRINIA.DataSoldiertrain SoldierTrain = BRIRINIA.DataSoldiertrain.getData (Level);
		// The proficiency bar uses the same range formula as the skill bar, at a width of 710.
		if (SoldierTrain.getMax () == -1) {
			ShuLianValueBar.rectTransform.sizeDelta = new Vector2(710,ShuLianValueBar.rectTransform.rect.size.y);
            ShuLianBarNumStr.text = "0/0";
            ShuLianBarNumStr.text = string.Format("{0}/{1}", SoldierTrain.getMin(), SoldierTrain.getMin());
		} else {
			ShuLianValueBar.rectTransform.sizeDelta = new Vector2(710 * ((Exp - SoldierTrain.getMin () * 1.0f) / (SoldierTrain.getMax () * 1.0f - SoldierTrain.getMin ())),ShuLianValueBar.rectTransform.rect.size.y);
			ShuLianBarNumStr.text = string.Format ("{0}/{1}", Exp - SoldierTrain.getMin (), SoldierTrain.getMax () - SoldierTrain.getMin ());
		}

		TargetBarrackShuLianLv.text = string.Format (CodeHelper.GetWord(101213), Level.ToString ());
        TargetBarrackName.text = CodeHelper.GetWord(data.getName());
        // With a next threshold, the text shows the levels still to go, next minus Level; -1 takes
        // the fixed text.
        if (SoldierTrain.getNext () != -1) {
			TargetBarrackSelectStr.text = string.Format(CodeHelper.GetWord(101214), (SoldierTrain.getNext () - Level));
		} else {
			TargetBarrackSelectStr.text = CodeHelper.GetWord(101259);
		}
		AtlasHelper.SetTexture (TargetBarrackIcon, data.getIcon ());
    }

	public void OpenSelectEffect ()
	{
		// Moves the effect to a random hero every 0.05 s, about forty times, until
		// CloseSelectEffect stops it after 2 s.
		if(SelectEffectMask)
		{
			SelectEffectMask.SetActive(true);
		}
		InvokeRepeating("ImgEff",0.0f,0.05f);
		Invoke ("CloseSelectEffect", 2);
	}

    private void ImgEff()
    {
		if(SelectEffectObj != null)
		{
			SelectEffectObj.gameObject.SetActive(true);
			// The int Random.Range excludes its upper bound, so idx runs from 0 to Count-1.
			int idx = UnityEngine.Random.Range(0, heroCtrlList.Count);
			SelectEffectObj.transform.parent = heroCtrlList[idx].SelectEffectParent.transform;
			SelectEffectObj.transform.localPosition = Vector3.zero;
            SelectEffectObj.transform.localScale = Vector3.one;
        }
    }

    private void CloseSelectEffect ()
	{

		// Stops the animation, destroys the effect and only then sends the selection request, so
		// the server is asked once the animation ends.
		if(SelectEffectObj != null)
		{
			SelectEffectObj.gameObject.SetActive(false);
			GameObject.DestroyImmediate(SelectEffectObj);
		}
		if(SelectEffectMask)
		{
			SelectEffectMask.SetActive (false);
		}
		CancelInvoke ("ImgEff");
		SendGetSelectHeroCmd ();        

    }

	/// <summary>
	/// 发送选拔
	/// </summary>
	private void SendGetSelectHeroCmd()
	{
		// Request carries only the barrack ID; the result comes back through Selection.
		CSelection msg = new CSelection ();
		msg.Tid = BarrackID;

        network.socket.NetWorkEventMgr.GetInstance().SendMessage(msg);
    }

	private void Selection(network.socket.ProtoBean data)
	{
		// Replies whose chip ID or count is zero are ignored. Otherwise one item reward of that
		// chip and count is shown.
		SSelection msg = SSelection.Parser.ParseFrom (data.getProto ());
		if (msg.Chipid == 0||msg.Count == 0) {
			return;
		}
		RewardItemInfo reward = new RewardItemInfo ();
		reward.id = msg.Chipid;
		reward.num = msg.Count;
		reward.ItemType = DropType.PROP;
		List<RewardItemInfo> rewardList = new List<RewardItemInfo> ();
		rewardList.Add (reward);

        XSingleton<UI_RewardTipModel>.Singleton.AddOnceRewardInfoList (rewardList, null);
		Util.Log("选拔获得英雄碎片"+msg.Chipid+"数量"+msg.Count);

    }

	private void ClearHeroItemList()
	{
		// Destroys each hero item that still exists and empties the list.
		for (int i = 0; i < heroCtrlList.Count; i++)
		{
			if (heroCtrlList[i].gameObject != null)
			{
				GameObject.DestroyImmediate(heroCtrlList[i].gameObject);
			}
		}
		heroCtrlList.Clear();
	}

    private void BarrackLevelUp ()
	{
		// The shared level-up prefab is loaded on first use, and the callback does nothing if the
		// window has been destroyed in the meantime. Later calls re-initialise the existing panel
		// with the current building.
		if (FarmlandUpLv == null) {
			//加载升级显示的prefab
			Util.LoadOneResource (CodeHelper.pUIWindowPath + "common/UI_BuildUpLv.prefab", (ress) => {
				if (_instance != null) {
					GameObject farmlandupInfos = GameObject.Instantiate ((GameObject)ress._Data);
					Util.AddParent(BarrackLvUpParent.transform,farmlandupInfos.transform );
					RectTransform rt = farmlandupInfos.GetComponent<RectTransform>();
					rt.localPosition = Vector3.zero;
					rt.localScale = Vector3.one;
					rt.sizeDelta = Vector2.zero;
					FarmlandUpLv = InterfaceHelper.GetComponent<UI_BuildUpLv> (farmlandupInfos.transform);
					FarmlandUpLv.Init (build, buildbasic, buildlevel, this,500);
				}
			}, null);
		} else {
			FarmlandUpLv.Init (build, buildbasic, buildlevel, this, 500);
		}
		
		// Compares this level's row with the next. With no next row there is nothing to preview,
		// so the right-hand info is hidden.
		BRIRINIA.DataBarrack barrackdata = BRIRINIA.DataBarrack.getData (BarrackID, BarrackLv);
		BRIRINIA.DataBarrack barrackdata1 = BRIRINIA.DataBarrack.getData (BarrackID, BarrackLv + 1);
		if (barrackdata1 == null) {
			Right_LevelUpInfo.gameObject.SetActive(false);
			return;
		} else {
			Right_LevelUpInfo.gameObject.SetActive(true);
		}
		bool IsUnLuck = false;  //是否有解锁
		List<UnLockInfo> unLocks = new List<UnLockInfo> ();
		// A soldier unlock is listed when the next level's getOpenso is not -1.
		if (barrackdata1.getOpenso ()!= -1) {
			UnLockInfo info = new UnLockInfo ();
			info.IsUnLuckSoldier = true;
			info.UnLuckID = barrackdata1.getOpenso();
			unLocks.Add(info);
		}
		// Talent unlocks are listed only when the open-talent value changes between the levels.
		if (barrackdata.getOpentalent () != barrackdata1.getOpentalent ()) {
			BRIRINIA.DataSoldier data = BRIRINIA.DataSoldier.getData(MainSoldierID);
			int id = data.getSoldier();
			Dictionary<int, List<BRIRINIA.DataSoldiertalent>> valuePairs = XSingleton<DataHelper>.Singleton.GetStuntData (id);
			// This local dictionary hides the field of the same name. The next level's open-talent
			// value must be one of its keys, or the indexer throws.
			List<BRIRINIA.DataSoldiertalent> StuntList = valuePairs [barrackdata1.getOpentalent ()];
			// Only a group of exactly three talents adds icons.
			if(StuntList.Count == 3)
			{
				for (int j = 0; j < StuntList.Count; j++) {
					UnLockInfo info = new UnLockInfo ();
					info.IsUnLuckSoldier = false;
					info.UnLuckID  = StuntList[j].getTalent();
					unLocks.Add(info);
				}
			}
		}

		// Every slot is hidden first, so icons from a previous preview do not stay on screen.
		for (int j = 0; j < LevelUpUnLuckImage.Length; j++) {
			
			LevelUpUnLuckImage [j].gameObject.SetActive(false);
			LevelUpUnLuckBG [j].gameObject.SetActive(false);
		}
		// Icons are shown only for one to four unlocks; for example, one soldier plus three
		// talents fills all four slots.
		if (unLocks.Count > 0 && unLocks.Count < 5) {
			for (int i = 0; i < unLocks.Count; i++) {
				
				LevelUpUnLuckImage [i].gameObject.SetActive(true);
				LevelUpUnLuckBG [i].gameObject.SetActive(true);
				if (unLocks [i].IsUnLuckSoldier) {
					BRIRINIA.DataSoldier dataSoldier = BRIRINIA.DataSoldier.getData(unLocks [i].UnLuckID);
					AtlasHelper.SetTexture (LevelUpUnLuckImage [i], dataSoldier.getIcon());
					// The image and data are captured per slot, so each tip describes its own
					// unlock.
					Image ClickSoldierUnLock = LevelUpUnLuckImage [i];
					EventTriggerListener.Get(ClickSoldierUnLock.gameObject).onClick = (GameObject _obj) => {
						XSingleton<UI_BubbleModel>.Singleton.CreateOneOnlyTextBox (CodeHelper.GetWord(dataSoldier.getDes()), ClickSoldierUnLock.transform, false, 0);
					};
				} else {
					BRIRINIA.DataSoldiertalent dataSoldiertalent = BRIRINIA.DataSoldiertalent.getData(unLocks[i].UnLuckID);
					AtlasHelper.SetTexture (LevelUpUnLuckImage [i], dataSoldiertalent.getIcon());
					Image ClickSoldierUnLock = LevelUpUnLuckImage [i];
					EventTriggerListener.Get(ClickSoldierUnLock.gameObject).onClick = (GameObject _obj) => {
						XSingleton<UI_BubbleModel>.Singleton.CreateTalent_Box(XSingleton<DataHelper>.Singleton.GetSoldierTalentData(dataSoldiertalent.getTalent()), ClickSoldierUnLock.transform);
					};
				}
			}
			IsUnLuck = true;
		}
		// The capacity row sits at its saved position next to the icons, or at zero when there are
		// none.
		if (IsUnLuck) {
			UnLuckIconParent.SetActive(true);
			SoldierCountAddNumParent.gameObject.transform.localPosition = SoldierCountAddNumParentPos;
		} else {
			UnLuckIconParent.SetActive(false);
			SoldierCountAddNumParent.gameObject.transform.localPosition = Vector3.zero;
		}
		LevelUpSoldierCountAdd1.text = barrackdata.getMax ().ToString();
		LevelUpSoldierCountAdd2.text = barrackdata1.getMax ().ToString();
	}

	/// <summary>
	/// 红点刷新
	/// </summary>
	public void InitRedPoint()
	{
		// Nothing changes when the barrack has no server record. The talent tab gets a dot while
		// fewer talents are chosen than getOpentalent; with 3 open and 2 chosen the dot shows. The
		// hero tab gets a dot while selections remain.
		Vector3 offset = Vector3.zero;
		RedPointTip.GetCommonOffset (1, ref offset);
		if (XSingleton<BarrackManager>.Singleton.BarrackMap.ContainsKey (BarrackID)) {
			Org.Star.Io.Protobuf.DiffBarrack barrack = XSingleton<BarrackManager>.Singleton.BarrackMap[BarrackID];
			BRIRINIA.DataBarrack barrackData = BRIRINIA.DataBarrack.getData (BarrackID, BarrackLv);
			//天赋未选满
			if (barrack.Talent.Count < barrackData.getOpentalent ()) {
				RedPointTip.ShowRedPointTip (TabBtn3.transform, offset, 0, 1f);
			} else {
				RedPointTip.RemoveRedPointTip (TabBtn3.transform);
			}
			//剩余选拔次数
			int Level = barrack.Level.Value;
			BRIRINIA.DataSoldiertrain trainData = BRIRINIA.DataSoldiertrain.getData (Level);
			// A missing SelectionCount counts as none used, so the full getChoice is left.
			int count = 0;
			if (barrack.SelectionCount.HasValue) {
				count = trainData.getChoice () - barrack.SelectionCount.Value;
			} else {
				count = trainData.getChoice ();
			}
			if (count > 0) {
				RedPointTip.ShowRedPointTip (TabBtn4.transform, offset, 0, 1f);
			} else {
				RedPointTip.RemoveRedPointTip (TabBtn4.transform);
			}
		}
	}
	#endregion

	public override void OnDestroy()
	{
		// Removes the event registrations and clears the static instance, so late callbacks see
		// null.
		base.OnDestroy();
		RemoveEvt();
		_instance = null;
	}

	/// <summary>
	/// 关闭窗口
	/// </summary>
	/// <param name="evt">Evt.</param>
	private void CloseUI(EventSystems.BaseEventData evt)
	{
		// Close button: clears the consume items and destroys the window under its fixed name;
		// RemoveEvt then runs in OnDestroy.
		ClearConsumeItem();
		XSingleton<WindowManager>.Singleton.DestroyWindowByName("barrack/UI_Barrack");
	}

	int SortList(List<BRIRINIA.DataSoldiertalent> a, List<BRIRINIA.DataSoldiertalent> b)
	{
		// Sorts groups in ascending order of the layer of their first talent.
		if (a[0].getLayer() > b[0].getLayer())
		{
			return 1;
		}
		else if (a[0].getLayer() < b[0].getLayer())
		{
			return -1;
		}
		return 0;
	}

    /// <summary>
    /// 重写
    /// </summary>
    public override void Disable()
    {
        base.Disable();
        // Shows the city info UI again, which Enter hid.
        CodeHelper.OpenOrCloseCity(true);
    }

	/// <summary>
	/// 关闭窗口
	/// </summary>
	private void close(EventData ev)
	{
        // ev.data must be a boxed int, or the cast throws. Data 1 closes at once. Any other value
        // only sets IsClose, and the window closes after the next ReceiveBuildUpLv.
        IsClose = true;

        if ((int)ev.data == 1)
        {
            IsClose = false;
            ClearConsumeItem();
            RemoveEvt();//移除事件
			XSingleton<WindowManager>.Singleton.DestroyWindowByName(name);
        }

    }

	public void OnBarrackSkill(EventSystems.BaseEventData ev)
	{
		// The event must be a PointerEventData, or the cast throws. Only a press on UI_SkillImg
		// shows a tip.
		EventSystems.PointerEventData targetEv = (EventSystems.PointerEventData)ev;
		switch (targetEv.pointerPress.name)
		{
		case "UI_SkillImg":
            // The tip describes the main soldier's skill. When a server record exists, its
            // description is rebuilt for the barrack's proficiency level.
            dataInfo data = XSingleton<DataHelper>.Singleton.GetSkillData(BRIRINIA.DataSoldier.getData(MainSoldierID).getSkill());
			if (XSingleton<BarrackManager>.Singleton.BarrackMap.ContainsKey(BarrackID))
			{
				Org.Star.Io.Protobuf.DiffBarrack barrack = XSingleton<BarrackManager>.Singleton.BarrackMap[BarrackID];
				int level = barrack.Level.Value;
				BRIRINIA.DataHeroskill mSerice = BRIRINIA.DataHeroskill.getData(data.id);
				data.des = XSingleton<DataHelper>.Singleton.GetSkillDes(mSerice, level);
			}
			XSingleton<UI_BubbleModel>.Singleton.CreateSkill_Box(data, targetEv.pointerPress.transform);
			break;
		}
	}

    
	private void OpenWindowGoToTab(EventData ev)
	{
		// Ignored while the window is inactive. Values 0 to 3 open tabs type1 to type4, other
		// values are ignored, and the tab already shown is not redrawn.
		if (Active) {
			int targetTab = (int)ev.data;
			if (targetTab == 0) {
				if (NowShowPanelEnum == Enum_ShowTabPanelType.type1) {
					return;
				}
				_ShowTabType (Enum_ShowTabPanelType.type1);
			} else if (targetTab == 1) {
				if (NowShowPanelEnum == Enum_ShowTabPanelType.type2) {
					return;
				}
				_ShowTabType (Enum_ShowTabPanelType.type2);
			} else if (targetTab == 2) {
				if (NowShowPanelEnum == Enum_ShowTabPanelType.type3) {
					return;
				}
				_ShowTabType (Enum_ShowTabPanelType.type3);
			} else if (targetTab == 3) {
				if (NowShowPanelEnum == Enum_ShowTabPanelType.type4) {
					return;
				}
				_ShowTabType (Enum_ShowTabPanelType.type4);
			}
		}
	}

	private enum Enum_ShowTabPanelType
	{
		/// <summary>
		/// nil is the value before any tab has been shown. The tab values map to panels as
		/// described on _ShowTabType.
		/// </summary>
		nil = 0,
		type1 = 1,
		type2 = 2,
		type3 = 3,
		type4 = 4,
		type5 = 5,
	}

}
