/*
 * Drives a union technology dialog with two panels: an overview list of technologies grouped by
 * tier, and a detail panel for one technology where members donate a resource or diamonds toward
 * it. Init finds the child widgets, sets fixed captions, and wires the buttons and EventManager
 * subscriptions. It then builds the tier rows and tech items once from UnionManager's table and
 * fills them from the union's current tech state. Later updates arrive as events that re-run the
 * list, detail and recommended-tech refreshes. The curTechID field links the panels: opening a
 * tech sets it, and the detail refresh and both donate handlers read it, while a short server-time
 * cooldown limits how often donation requests are sent.
 */
using SyvaTro;
using Google.Protobuf.Collections;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using network.socket;


/// <summary>
/// Both panels sit under root's content node, and the open and close handlers keep only one of tech
/// and techInfo active at a time.
/// </summary>
public class UI_UnionMainTechnology : BaseDialog
{
    /// <summary>
    /// Prefab cloned once per technology in InitUnionTechList; it must carry a UI_UnionTechItem
    /// component and a child named close, which the list refresh hides once the tier unlocks.
    /// </summary>
    [SerializeField]
    private GameObject itemPrefab;
    /// <summary>
    /// Prefab cloned once per tier as its heading row; it needs a titleBg image with a titleText
    /// child.
    /// </summary>
    [SerializeField]
    private GameObject itemPrefabTitle;
    private GameObject tech;
    private GameObject techInfo;
    private TextMeshProUGUI techTitleText;

    //技术总览界面
    private GameObject techBack;//返回按钮
    private TextMeshProUGUI techTopTitleText;//技术总览标题
    private TextMeshProUGUI techTopNameText;//技术总览下技术名称
    private Image techTopIcon; //技术总览下技术图片
    private GameObject techBtn;//技术总览下技术详情按钮
    private RectTransform techTopSlider;
    private TextMeshProUGUI techTopRata;
    /// <summary>
    /// Full width of the overview progress bar; the fill width is this value times exp over the
    /// level's max, so exp 30 of 120 gives 184.
    /// </summary>
    private float techTopSliderMax = 736f;

    //技术总览推荐技术
    private GameObject techTopBtn;//技术总览下推荐技术按钮
    private TextMeshProUGUI techTopBtnText;
    private GameObject techTopCloneParent;

    //技术详情界面
    private TextMeshProUGUI techinfoTitleText;
    private GameObject techinfoBack;
    private Image techinfoTopIcon;
    private TextMeshProUGUI techinfoNameText;

    private RectTransform techinfoTopSlider;
    private TextMeshProUGUI techinfoTopRata;
    /// <summary>
    /// Full width of the detail progress bar, used the same way as techTopSliderMax.
    /// </summary>
    private float techinfoTopSliderMax = 956f;
    /// <summary>
    /// After each UpdateTechInfo exactly one of open, close and max is active: open for a tech the
    /// union has, max once it reaches its max level, close when the union has no entry for it.
    /// </summary>
    private GameObject techinfoOpen;
    private GameObject techinfoClose;
    private GameObject techinfoMax;

    private Text techinfoCurText;
    private Text techinfoNextText;
    private TextMeshProUGUI techinfoCurEffectText;
    private TextMeshProUGUI techinfoNextEffectText;

    private Text techinfoCloseText;

    private Text techinfoMaxText;

    //参与捐献
    private TextMeshProUGUI diamondText;
    private TextMeshProUGUI hightBtnText;
    private TextMeshProUGUI lowBtnText;
    private TextMeshProUGUI lowNumText;
    private Image lowicon;
    /// <summary>
    /// Shows remaining low donations as the limit minus Donatenum, over the limit, where the limit
    /// comes from DataValue row 78.
    /// </summary>
    private Text lowNum;
    private GameObject hightBtn;
    private GameObject lowBtn;

    /// <summary>
    /// Technology shown in the detail panel; it stays 0 until a tech is opened, and UpdateTechInfo
    /// does nothing while it is not positive.
    /// </summary>
    private int curTechID;

    /// <summary>
    /// Tier key to the item objects cloned for that tier; filled once by InitUnionTechList and read
    /// to unlock a tier or to collapse and expand it.
    /// </summary>
    private Dictionary<int, List<GameObject>> techs = new Dictionary<int, List<GameObject>>();

    /// <summary>
    /// Tech id to its item component, so refreshes can update one item without searching the
    /// hierarchy; Add throws if a tech id appears twice across the table.
    /// </summary>
    private Dictionary<int, UI_UnionTechItem> techItems = new Dictionary<int, UI_UnionTechItem>();
    /// <summary>
    /// Server time of the last donation request sent from this dialog; 0 means none yet, which
    /// isDonateCD treats as no cooldown.
    /// </summary>
    private int preDonateTime = 0;

    public override void Init()
    {
        base.Init();

        // Every later lookup is relative to one of these two panel roots, so the paths must match
        // the dialog prefab.
        tech = InterfaceHelper.FindChid(root, "content/Tech");
        techInfo = InterfaceHelper.FindChid(root, "content/TechInfo");

        // Receives both tier rows and tech items as siblings, in the order they are created.
        techTopCloneParent = InterfaceHelper.FindChid(tech.transform, "midPart/Viewport/Content");

        techinfoOpen = InterfaceHelper.FindChid(techInfo.transform, "open");
        techinfoClose = InterfaceHelper.FindChid(techInfo.transform, "close");
        techinfoMax = InterfaceHelper.FindChid(techInfo.transform, "max");

        this.techBtn = InterfaceHelper.FindChid(this.tech.transform, "topPart/Button");
        this.techBack = InterfaceHelper.FindChid(this.tech.transform, "back");
        this.techTopBtn = InterfaceHelper.FindChid(this.tech.transform, "topPart/betterButton");

        this.techinfoBack = InterfaceHelper.FindChid(this.techInfo.transform, "back");
        this.hightBtn = InterfaceHelper.FindChid(this.techinfoOpen.transform, "bottomPart/hightBtn");
        this.lowBtn = InterfaceHelper.FindChid(this.techinfoOpen.transform, "bottomPart/lowBtn");

        this.techTitleText = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.tech.transform, "title/titleText");
        this.techTopTitleText = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.tech.transform, "topPart/titleBg/titleText");
        this.techTopNameText = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.tech.transform, "topPart/nameText");
        this.techTopRata = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.tech.transform, "topPart/Slider/rata");

        this.techinfoTitleText = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.techInfo.transform, "title/titleText");
        this.techinfoNameText = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.techInfo.transform, "topPart/nameText");
        this.techinfoTopRata = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.techInfo.transform, "topPart/Slider/rata");

        this.techinfoCurText = InterfaceHelper.GetComponent<Text>(this.techinfoOpen.transform, "curLevelText");
        this.techinfoNextText = InterfaceHelper.GetComponent<Text>(this.techinfoOpen.transform, "nextLevelText");

        this.techinfoCloseText = InterfaceHelper.GetComponent<Text>(this.techinfoClose.transform, "Text");

        this.techinfoMaxText = InterfaceHelper.GetComponent<Text>(this.techinfoMax.transform, "Text");

        this.techinfoCurEffectText = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.techinfoOpen.transform, "curLevelImage/Text");
        this.techinfoNextEffectText = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.techinfoOpen.transform, "nextLevelImage/Text");

        this.diamondText = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.techinfoOpen.transform, "bottomPart/diamond");

        this.lowNum = InterfaceHelper.GetComponent<Text>(this.techinfoOpen.transform, "bottomPart/num");

        this.hightBtnText = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.techinfoOpen.transform, "bottomPart/hightBtn/Text");
        this.lowBtnText = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.techinfoOpen.transform, "bottomPart/lowBtn/Text");
        this.techTopBtnText = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.techTopBtn.transform, "Text");

        this.lowNumText = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.techinfoOpen.transform, "bottomPart/lownum");

        this.lowicon = InterfaceHelper.GetComponent<Image>(this.techinfoOpen.transform, "bottomPart/lowicon");

        this.techTopIcon = InterfaceHelper.GetComponent<Image>(this.tech.transform, "topPart/iconBg/icon");
        this.techinfoTopIcon = InterfaceHelper.GetComponent<Image>(this.techInfo.transform, "topPart/iconBg/icon");

        this.techTopSlider = InterfaceHelper.GetComponent<RectTransform>(this.tech.transform, "topPart/Slider/value");
        this.techinfoTopSlider = InterfaceHelper.GetComponent<RectTransform>(this.techInfo.transform, "topPart/Slider/value");

        // Fixed captions come from the word table by id; they are set once here and not refreshed
        // on Enter.
        this.techTitleText.text = CodeHelper.GetWord(104142);
        this.techTopTitleText.text = CodeHelper.GetWord(104144);
        this.techinfoTitleText.text = CodeHelper.GetWord(104143);

        this.techinfoCurText.text = CodeHelper.GetWord(104102);
        this.techinfoNextText.text = CodeHelper.GetWord(104103);

        this.techinfoCloseText.text = CodeHelper.GetWord(104106);

        this.techinfoMaxText.text = CodeHelper.GetWord(104107);

        this.hightBtnText.text = CodeHelper.GetWord(104104);
        this.lowBtnText.text = CodeHelper.GetWord(104105);
        this.techTopBtnText.text = CodeHelper.GetWord(104145);

        // Back on the overview closes the whole dialog, while back on the detail panel only
        // returns to the overview.
        this.techBack.AddClickEvent(new UnityAction(CloseWindow));
        this.techTopBtn.AddClickEvent(new UnityAction(Recommend));
        this.techinfoBack.AddClickEvent(new UnityAction(CloseTectInfo));
        this.hightBtn.AddClickEvent(new UnityAction(HightDonate));
        this.lowBtn.AddClickEvent(new UnityAction(LowDonate));
        this.techBtn.AddClickEvent(new UnityAction(TopOpenRecom));

        // OpenRecommend carries a tech id in its data and switches to the detail panel; the other
        // three handlers redraw from UnionManager state.
        XSingleton<EventManager>.Singleton.Subscrib("OpenRecommend", new EventManager.EventHandler(OpenTectInfo));
        XSingleton<EventManager>.Singleton.Subscrib("UpdateUnionRecommendTech", new EventManager.EventHandler(UpdateUnionRecommendTech));
        XSingleton<EventManager>.Singleton.Subscrib("UpdateUnionTechList", new EventManager.EventHandler(UpdateUnionTechList));
        XSingleton<EventManager>.Singleton.Subscrib("UpdateDonatenum", new EventManager.EventHandler(UpdateDonatenum));

        // Order matters: the tier rows and both maps must exist before UpdateUnionTechList finds
        // rows by name and updates items by id.
        InitUnionTechList();
        UpdateUnionTechList();
        UpdateUnionRecommendTech();
    }

    public override void Enter()
    {
        base.Enter();

        // The recommend button shows only when the player's role id is among the values of
        // UnionDuty, and this is rechecked on every Enter.
        if (XSingleton<UnionManager>.Singleton.UnionDuty.ContainsValue(XSingleton<LoginManager>.Singleton.roleId))
        {
            techTopBtn.SetActive(true);
        }
        else
        {
            techTopBtn.SetActive(false);
        }
    }

    public override void Disable()
    {
        base.Disable();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        this.techBack.RemoveClickEvent(new UnityAction(CloseWindow));
        this.techTopBtn.RemoveClickEvent(new UnityAction(Recommend));
        this.techinfoBack.RemoveClickEvent(new UnityAction(CloseTectInfo));
        this.hightBtn.RemoveClickEvent(new UnityAction(HightDonate));
        this.lowBtn.RemoveClickEvent(new UnityAction(LowDonate));

        // Mirrors the four subscriptions made in Init.
        XSingleton<EventManager>.Singleton.unSubscrib("OpenRecommend", new EventManager.EventHandler(OpenTectInfo));
        XSingleton<EventManager>.Singleton.unSubscrib("UpdateUnionRecommendTech", new EventManager.EventHandler(UpdateUnionRecommendTech));
        XSingleton<EventManager>.Singleton.unSubscrib("UpdateUnionTechList", new EventManager.EventHandler(UpdateUnionTechList));
        XSingleton<EventManager>.Singleton.unSubscrib("UpdateDonatenum", new EventManager.EventHandler(UpdateDonatenum));
    }

    /// <summary>
    /// Refreshes only the remaining-donation label; with a limit of 10 and Donatenum 3 it shows
    /// 7/10, and nothing changes while Donatenum has no value.
    /// </summary>
    private void UpdateDonatenum(EventData ev)
    {
        int? donatenum = XSingleton<UnionManager>.Singleton.addunionInfo.Donatenum;
        if (!donatenum.HasValue)
            return;
        this.lowNum.text = string.Format("{0}/{1}", (object)(BRIRINIA.DataValue.getData(78).getNum() - (int)XSingleton<UnionManager>.Singleton.addunionInfo.Donatenum), (object)BRIRINIA.DataValue.getData(78).getNum());
    }

    private void UpdateUnionRecommendTech(EventData ev)
    {
        this.UpdateUnionRecommendTech();
    }

    /// <summary>
    /// A tech list change can alter levels, unlocked tiers and the opened tech, so all three views
    /// are redrawn; UpdateTechInfo returns at once if no tech is open.
    /// </summary>
    private void UpdateUnionTechList(EventData ev)
    {
        this.UpdateUnionTechList();
        this.UpdateTechInfo();
        this.UpdateUnionRecommendTech();
    }

    /// <summary>
    /// Builds the list once: for each tier, a grayed heading row named by its key, followed by one
    /// item per tech named id plus the tech id. The heading shows the tier with its required level
    /// sum beside the union's current sum. Techs the union already has start at their server level
    /// and exp, the rest at 0 and 0. UpdateUnionTechList and OpenOrClose later depend on these row
    /// names.
    /// </summary>
    private void InitUnionTechList()
    {
        int unionTechLvSum = XSingleton<UnionManager>.Singleton.unionInfo.GetUnionTechLvSum();
        XSingleton<UnionManager>.Singleton.InitUnionTableTech();
        using (Dictionary<int, List<BRIRINIA.DataUniontech>>.Enumerator enumerator = XSingleton<UnionManager>.Singleton.UnionTableTechs.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                KeyValuePair<int, List<BRIRINIA.DataUniontech>> current = enumerator.Current;
                GameObject target = GameObject.Instantiate<GameObject>(this.itemPrefabTitle);
                // Assigning parent keeps world position and scale and appends the row as the last
                // child, so position and scale are reset and each heading sits just before its own
                // items.
                target.transform.parent = this.techTopCloneParent.transform;
                target.transform.localPosition = Vector3.zero;
                target.transform.localScale = Vector3.one;
                // The key is used as the name so later code can find this row and parse its tier
                // back out of it.
                target.name = current.Key.ToString();
                TextMeshProUGUI component1 = InterfaceHelper.GetComponent<TextMeshProUGUI>(target.transform, "titleBg/titleText");
                DataUniontechgrade data = DataUniontechgrade.getData(current.Key);
                component1.text = string.Format(CodeHelper.GetWord(104140), (object)current.Key) + " " + string.Format(CodeHelper.GetWord(104141), (object)data.getNeed(), (object)unionTechLvSum);
                Image component2 = InterfaceHelper.GetComponent<Image>(target.transform, "titleBg");
                // Every heading starts gray; UpdateUnionTechList clears the gray once the union's
                // level sum reaches the tier's requirement.
                CodeHelper.SetShader(component2, eBtnEffectTpye.Gray);
                target.SetActive(true);
                List<GameObject> gameObjectList = new List<GameObject>();
                for (int index = 0; index < current.Value.Count; ++index)
                {
                    GameObject gameObject = GameObject.Instantiate<GameObject>(this.itemPrefab);
                    gameObject.transform.parent = this.techTopCloneParent.transform;
                    gameObject.transform.localPosition = Vector3.zero;
                    gameObject.transform.localScale = Vector3.one;
                    gameObject.name = "id" + current.Value[index].getId().ToString();
                    gameObject.SetActive(true);
                    UI_UnionTechItem component3 = gameObject.GetComponent<UI_UnionTechItem>();
                    int id = current.Value[index].getId();
                    int name = current.Value[index].getName();
                    DataUniontech data1 = DataUniontech.getData(id);
                    if (XSingleton<UnionManager>.Singleton.unionInfo.unionTech.ContainsKey(id))
                    {
                        DiffTech diffTech = XSingleton<UnionManager>.Singleton.unionInfo.unionTech[id];
                        component3.Init(current.Value[index], id, (int)diffTech.Lv, (int)diffTech.Exp, name, data1.getIcon());
                    }
                    else
                        component3.Init(current.Value[index], id, 0, 0, name, data1.getIcon());
                    this.techItems.Add(current.Value[index].getId(), component3);
                    gameObjectList.Add(gameObject);
                }
                this.techs.Add(current.Key, gameObjectList);
            }
        }
    }

    /// <summary>
    /// Fills the top of the overview with the union's recommended tech, the id in unionInfo.tech.
    /// With no table row for that id, the icon is hidden, the bar emptied and 0/0 shown. If the
    /// union has no entry for the tech, it returns after setting the icon sprite and leaves the
    /// rest of the block as it was.
    /// </summary>
    private void UpdateUnionRecommendTech()
    {
        int tech = XSingleton<UnionManager>.Singleton.unionInfo.tech;
        DataUniontech data1 = DataUniontech.getData(tech);
        if (data1 == null)
        {
            this.techTopIcon.gameObject.SetActive(false);
            this.techTopNameText.text = string.Empty;
            this.techTopSlider.sizeDelta = new Vector2(0.0f, 36f);
            this.techTopRata.text = "0/0";
        }
        else
        {
            AtlasHelper.SetTexture(this.techTopIcon, data1.getIcon());
            string word = CodeHelper.GetWord(data1.getName());
            DiffTech diffTechById = XSingleton<UnionManager>.Singleton.unionInfo.GetDiffTechById(tech);
            if (diffTechById == null)
                return;
            this.techTopIcon.gameObject.SetActive(true);
            int level = diffTechById.Lv.Value;
            int exp = diffTechById.Exp.Value;
            this.techTopNameText.text = string.Format("{0}[{1}", word, level) + CodeHelper.GetWord(50720) + "]";
            DataUniontechlevel data2 = DataUniontechlevel.getData(level);
            // At or above the max level the bar is drawn full and the max caption replaces the exp
            // counter; otherwise the bar scales by exp over the level row's max, so exp 45 of 90
            // fills 368 of 736.
            if (level >= data1.getMaxlevel())
            {
                this.techTopSlider.sizeDelta = new Vector2(this.techTopSliderMax, 36f);
                this.techTopRata.text = CodeHelper.GetWord(104107);
            }
            else
            {
                float num = (float)exp / (float)data2.getMax();
                this.techTopSlider.sizeDelta = new Vector2(num * this.techTopSliderMax, 36f);
                this.techTopRata.text = string.Format("{0}/{1}", exp, data2.getMax());
            }
        }
    }

    /// <summary>
    /// Redraws the list from current union state in two passes. The first walks the tiers: a row
    /// whose requirement is within the union's tech level sum loses its gray shader, drops the
    /// requirement from its title and hides each item's close child, while a locked row gets its
    /// title rewritten with the requirement and current sum. The second pushes level and exp to
    /// each item whose tech the union has. Example: a tier needing 20 unlocks at a sum of 20 or
    /// more.
    /// </summary>
    private void UpdateUnionTechList()
    {
        int unionTechLvSum = XSingleton<UnionManager>.Singleton.unionInfo.GetUnionTechLvSum();
        using (Dictionary<int, List<BRIRINIA.DataUniontech>>.Enumerator enumerator = XSingleton<UnionManager>.Singleton.UnionTableTechs.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                KeyValuePair<int, List<BRIRINIA.DataUniontech>> current = enumerator.Current;
                DataUniontechgrade data = DataUniontechgrade.getData(current.Key);
                int key = current.Key;
                // Rows are found by the name given in InitUnionTechList; a tier with no row is
                // skipped.
                Transform tierRow = techTopCloneParent.transform.Find(key.ToString());
                if (tierRow != null)
                {
                    if (data.getNeed() <= unionTechLvSum)
                    {
                        Image titleBg = InterfaceHelper.GetComponent<Image>(tierRow.transform, "titleBg");
                        CodeHelper.SetShader(titleBg, eBtnEffectTpye.None);
                        TextMeshProUGUI titleText = InterfaceHelper.GetComponent<TextMeshProUGUI>(tierRow, "titleBg/titleText");
                        titleText.text = string.Format(CodeHelper.GetWord(104140), (object)key);
                        if (this.techs.ContainsKey(current.Key))
                        {
                            List<GameObject> techList = this.techs[current.Key];
                            for (int index = 0; index < techList.Count; ++index)
                            {
                                GameObject gameObject = InterfaceHelper.FindChid(techList[index].transform, "close");
                                gameObject.SetActive(false);
                            }
                        }
                    }
                    else
                    {
                        TextMeshProUGUI titleText = InterfaceHelper.GetComponent<TextMeshProUGUI>(tierRow.transform, "titleBg/titleText");
                        int requiredLvSum = data.getNeed();
                        titleText.text = string.Format(CodeHelper.GetWord(104140), (object)key) + " " + string.Format(CodeHelper.GetWord(104141), (object)requiredLvSum, (object)unionTechLvSum);
                    }
                }
            }
        }
        using (Dictionary<int, DiffTech>.Enumerator enumerator = XSingleton<UnionManager>.Singleton.unionInfo.unionTech.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                KeyValuePair<int, DiffTech> current = enumerator.Current;
                // Techs the union reports but the table has no item for are ignored; items with no
                // union entry keep the values they already had.
                if (this.techItems.ContainsKey(current.Key))
                {
                    DiffTech diffTech = XSingleton<UnionManager>.Singleton.unionInfo.unionTech[current.Key];
                    UI_UnionTechItem uiUnionTechItem = this.techItems[current.Key];
                    int level = diffTech.Lv.Value;
                    int exp = diffTech.Exp.Value;
                    uiUnionTechItem.UpdateInfo(level, exp);
                }
            }
        }
    }

    /// <summary>
    /// Fills the detail panel for curTechID and picks which of the open, close and max blocks is
    /// shown.
    /// </summary>
    private void UpdateTechInfo()
    {
        if (this.curTechID <= 0)
            return;
        DataUniontech data = DataUniontech.getData(this.curTechID);
        AtlasHelper.SetTexture(this.techinfoTopIcon, data.getIcon());
        string word = CodeHelper.GetWord(data.getName());
        if (XSingleton<UnionManager>.Singleton.unionInfo.unionTech.ContainsKey(this.curTechID))
        {
            this.techinfoOpen.SetActive(true);
            this.techinfoClose.SetActive(false);
            this.techinfoMax.SetActive(false);
            // The low donation costs getNum units of the resource whose id is getNeed; the icon is
            // drawn from that id and the label shows the count.
            AtlasHelper.SetTexture(this.lowicon, 1, (int)data.getNeed());
            this.lowNumText.text = data.getNum().ToString();
            DiffTech diffTechById = XSingleton<UnionManager>.Singleton.unionInfo.GetDiffTechById(this.curTechID);
            // Without a union entry for the tech, the name, bar and effect texts keep what they
            // showed before, while the open block stays active.
            if (diffTechById != null)
            {
                int level = diffTechById.Lv.Value;
                int exp = diffTechById.Exp.Value;
                this.techinfoNameText.text = string.Format("{0}[{1}", word, level) + CodeHelper.GetWord(50720) + "]";
                DataUniontechlevel data1 = DataUniontechlevel.getData(level);
                // Reaching the max level swaps the open block for the max block, which hides both
                // donate buttons.
                if (level >= data.getMaxlevel())
                {
                    this.techinfoTopSlider.sizeDelta = new Vector2(this.techinfoTopSliderMax, 36f);
                    this.techinfoTopRata.text = CodeHelper.GetWord(104107);
                    this.techinfoOpen.SetActive(false);
                    this.techinfoClose.SetActive(false);
                    this.techinfoMax.SetActive(true);
                }
                else
                {
                    float num3 = (float)exp / (float)data1.getMax();
                    this.techinfoTopSlider.sizeDelta = new Vector2(num3 * this.techinfoTopSliderMax, 36f);
                    this.techinfoTopRata.text = string.Format("{0}/{1}", exp, data1.getMax());
                    // Effect rows are looked up by the tech's getTech key at the current and next
                    // level; a missing current row shows word 95047, and a missing next row leaves
                    // the previous next-level text in place.
                    DataTechgrow data2 = DataTechgrow.getData(data.getTech(), level);
                    DataTechgrow data3 = DataTechgrow.getData(data.getTech(), level + 1);
                    if (data2 != null)
                        this.techinfoCurEffectText.text = CodeHelper.GetWord(DataNormaltech.getData(data.getTech()).getDes()) + data2.getEffect();
                    else
                        this.techinfoCurEffectText.text = CodeHelper.GetWord(95047);
                    if (data3 != null)
                        this.techinfoNextEffectText.text = CodeHelper.GetWord(DataNormaltech.getData(data.getTech()).getDes()) + data3.getEffect();
                }
            }
            int? donatenum = XSingleton<UnionManager>.Singleton.addunionInfo.Donatenum;
            if (donatenum.HasValue)
                this.lowNum.text = string.Format("{0}/{1}", (object)(BRIRINIA.DataValue.getData(78).getNum() - (int)XSingleton<UnionManager>.Singleton.addunionInfo.Donatenum), (object)BRIRINIA.DataValue.getData(78).getNum());
            // Diamond price of the high donation, the same getNeed2 value HightDonate sends.
            this.diamondText.text = data.getNeed2().ToString();
        }
        else
        {
            // A tech the union lacks shows the close block, level 0 and an empty bar reading 0/0;
            // the width is zero whichever max is used.
            this.techinfoOpen.SetActive(false);
            this.techinfoClose.SetActive(true);
            this.techinfoMax.SetActive(false);
            this.techinfoNameText.text = string.Format("{0}[{1}", (object)word, (object)0) + CodeHelper.GetWord(50720) + "]";
            float num = 0.0f;
            this.techinfoTopSlider.sizeDelta = new Vector2(num * this.techTopSliderMax, 36f);
            this.techinfoTopRata.text = string.Format("{0}/{1}", (object)0, (object)0);
        }
    }

    private void CloseWindow()
    {
        // The dialog is destroyed by its name, then UpdateDonateRedPoint is published with no
        // data.
        XSingleton<WindowManager>.Singleton.DestroyDialog(this.name);
        XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateDonateRedPoint", (object[])null, (EventData.WarningResult)null));
    }

    private void Recommend()
    {
        // Opens a separate recommend dialog; its button is only visible to role ids found in
        // UnionDuty.
        XSingleton<WindowManager>.Singleton.OpenDialog("union/UI_UnionMainTechRecom", null, false);
    }

    private void CloseTectInfo()
    {
        this.tech.SetActive(true);
        this.techInfo.SetActive(false);
    }

    private void OpenTectInfo(EventData ev)
    {
        // ev.data must be a boxed int tech id, or the unboxing cast throws.
        this.curTechID = (int)ev.data;
        this.tech.SetActive(false);
        this.techInfo.SetActive(true);
        this.UpdateTechInfo();
    }

    private void TopOpenRecom()
    {
        // curTechID is overwritten even when there is no recommended tech, so a value of 0 or less
        // keeps the overview shown and makes later detail refreshes return early.
        this.curTechID = XSingleton<UnionManager>.Singleton.unionInfo.tech;
        if (this.curTechID <= 0)
            return;
        this.tech.SetActive(false);
        this.techInfo.SetActive(true);
        this.UpdateTechInfo();
    }

    /// <summary>
    /// Diamond donation: does nothing at max level, shows tip 18 when the player has fewer diamonds
    /// than getNeed2, shows tip 7130 while the cooldown runs, and otherwise records the send time
    /// and sends CDonateTech with the diamond price. Nothing on screen changes here; the panels are
    /// redrawn only by the subscribed events.
    /// </summary>
    private void HightDonate()
    {
        DataUniontech data = DataUniontech.getData(this.curTechID);
        if (XSingleton<UnionManager>.Singleton.unionInfo.unionTech.ContainsKey(this.curTechID))
        {
            int? nullable = XSingleton<UnionManager>.Singleton.unionInfo.unionTech[this.curTechID].Lv;
            if (nullable.HasValue && nullable.GetValueOrDefault() >= data.getMaxlevel())
                return;
        }
        int diamondCost = data.getNeed2();
        if (diamondCost > CodeHelper.GetDiamond())
        {
            CodeHelper.SimpleTips(18);
        }
        else if (this.isDonateCD)
        {
            CodeHelper.SimpleTips(7130);
        }
        else
        {
            // The time is stamped before sending, so a second click inside the cooldown is
            // rejected even before any reply.
            this.preDonateTime = XSingleton<LoginManager>.Singleton.serverTime;
            CDonateTech inst = new CDonateTech();
            inst.Diamond = diamondCost;
            inst.Techid = this.curTechID;
            NetWorkEventMgr.GetInstance().SendMessage(inst);
        }
    }

    /// <summary>
    /// Resource donation: the same max-level guard, then tip 111209 when the player holds fewer
    /// than getNum of resource getNeed, then a silent stop once Donatenum reaches the limit from
    /// DataValue row 78, then the cooldown check. A sent request carries Diamond 0, which separates
    /// it from the diamond donation. Example: with a limit of 10, Donatenum 9 sends and Donatenum
    /// 10 does nothing.
    /// </summary>
    private void LowDonate()
    {
        DataUniontech data1 = DataUniontech.getData(this.curTechID);
        if (XSingleton<UnionManager>.Singleton.unionInfo.unionTech.ContainsKey(this.curTechID))
        {
            int? nullable = XSingleton<UnionManager>.Singleton.unionInfo.unionTech[this.curTechID].Lv;
            if (nullable.HasValue && nullable.GetValueOrDefault() >= data1.getMaxlevel())
                return;
        }
        int resNumById = CodeHelper.GetResNumByID(data1.getNeed());
        if (resNumById < data1.getNum())
            CodeHelper.SimpleTips(111209);
        else if ((int)XSingleton<UnionManager>.Singleton.addunionInfo.Donatenum < BRIRINIA.DataValue.getData(78).getNum())
        {
            if (this.isDonateCD)
            {
                CodeHelper.SimpleTips(7130);
            }
            else
            {
                this.preDonateTime = XSingleton<LoginManager>.Singleton.serverTime;
                CDonateTech inst = new CDonateTech();
                inst.Diamond = 0;
                inst.Techid = this.curTechID;
                NetWorkEventMgr.GetInstance().SendMessage(inst);
            }
        }
    }

    /// <summary>
    /// Toggles every item in the tier named by o; o.name must parse as an int tier key present in
    /// techs, as a heading row's name does, or the call does nothing.
    /// </summary>
    public void OpenOrClose(GameObject o)
    {
        int result = 0;
        if (!int.TryParse(o.name, out result) || !this.techs.ContainsKey(result))
            return;
        List<GameObject> techList = this.techs[result];
        for (int index = 0; index < techList.Count; ++index)
            techList[index].SetActive(!techList[index].activeSelf);
    }

    /// <summary>
    /// True for two server-time units after a donation was sent: with preDonateTime 100, times 100
    /// to 102 are blocked and 103 is allowed; a zero preDonateTime never blocks.
    /// </summary>
    private bool isDonateCD
    {
        get
        {
            return this.preDonateTime != 0 && XSingleton<LoginManager>.Singleton.serverTime - this.preDonateTime <= 2;
        }
    }
}
