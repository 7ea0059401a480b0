/*
 * Drives a hero detail window with four parts: a carousel of hero cards filtered by the row picked
 * in the career list, panels for the selected hero's stats, level or shard progress and skills,
 * and a rotatable 3D model shown through a separately instantiated camera rig. Enter builds the
 * list through ChangeSelHeroType, which fills pooled cards and hands CenterOnItem to
 * UIScrollZoomControl. Each selection change runs ShowCurSelModel, which refreshes the panels and
 * asynchronously loads the model and its slot effects. Almost every handler indexes curHeroData
 * with curSelIndex, so both must be set before clicks or animation callbacks arrive. Button
 * listeners follow Enter and Hiding, global events follow Init and OnDestroy, and OnDestroy nulls
 * _instance so pending load callbacks do nothing.
 */
using PrineLia;
using SyvaTro;
using PrineLia.Effect;
using BRIRINIA;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;

public class UI_HeroInfo : BaseActivity
{
    /// <summary>
    /// Set in Init and cleared in OnDestroy; asynchronous load callbacks and the fight power count
    /// completion test it to skip work once the window is gone.
    /// </summary>
    private static UI_HeroInfo _instance = null;

    /// <summary>
    /// Clip-name suffixes that are appended to a hero's avatar name to form animation clip names;
    /// SUMMON_EFF is a prefab name under the city effect path.
    /// </summary>
    private const string ATTACK1 = "_attack1";
    private const string IDLE = "_idle";
    private const string IDLE1 = "_idle1";
    private const string IDLE2 = "_idle2";
    private const string SUMMON_EFF = "ui_city13";

    /// <summary>
    /// Instantiated once in Init as heroCamera; its "heroc" child is where every loaded model and
    /// summon effect is parented.
    /// </summary>
    public GameObject heroShowPrefab;
    /// <summary>
    /// One material shared by every shown model; ShowTargetModel overwrites its properties from
    /// each loaded model before assigning it.
    /// </summary>
    public Material heroShowMat;
    /// <summary>
    /// Degrees of yaw per pixel of horizontal drag; the field is public, so the serialized value
    /// may differ from this default.
    /// </summary>
    public float RotationNum = 0.210f;
    private Transform heroc;
    private GameObject heroCamera;
    private UIScrollZoomControl zoomControl;
    private GameObject itemCard;
    /// <summary>
    /// Pool of card instances cloned from itemCard; cards are reused across type changes, and
    /// surplus ones are only hidden here, never destroyed.
    /// </summary>
    private List<RectTransform> cardListComp = new List<RectTransform>();
    /// <summary>
    /// Models currently under heroc; dragging rotates all of them, and ClearMachineModel destroys
    /// them before a new model is added.
    /// </summary>
    private List<GameObject> modelArray = new List<GameObject>();

    private RectTransform bg_img;
    private RectTransform baseinfo;
    private RectTransform lvup;
    private RectTransform property;
    private RectTransform skill;
    private RectTransform careerbtn;
    private Text careern;
    private RectTransform career;
    private RectTransform herocard;
    private GameObject prebtn;
    private GameObject nextbtn;
    private RectTransform career_sel;
    /// <summary>
    /// One entry per career filter row "car0" to "car5", matching the six word ids in CAREER_TITLE.
    /// </summary>
    private GameObject[] careerArr = new GameObject[6];
    private OnDragEvt onDragModel;

    private GameObject despbtn;
    private RectTransform herodesp;

    private Image carrericon;
    private TextMeshProUGUI hname;
    private TextMeshProUGUI train;
    private TextMeshProUGUI hpower;

    private TextMeshProUGUI lv;
    private TextMeshProUGUI lvdesp;
    private Slider levbar;
    private RectTransform Fill;
    private RectTransform Fill2;
    private TextMeshProUGUI exp;
    private Animator expAnimator;
    private GameObject upbtn;
    private GameObject getbtn;
    private GameObject summonbtn;

    private GameObject equipbtn;
    private GameObject biobtn;
    private GameObject smartbtn;

    private Animator arrowup;
    private Animator arrowdown;

    /// <summary>
    /// attArr holds the eight clickable attribute rows "att0" to "att7" and attTextArr their value
    /// labels "at0" to "at7"; the icon, lock and level arrays hold three skill slots plus slot 3
    /// for the military skill.
    /// </summary>
    private GameObject[] attArr = new GameObject[8];
    private TextMeshProUGUI[] attTextArr = new TextMeshProUGUI[8];
    private Image[] iconArr = new Image[4];
    private Image[] iconLockArr = new Image[4];
    private TextMeshProUGUI[] levArr = new TextMeshProUGUI[4];

    private Image dcareericon;
    private TextMeshProUGUI dhname;
    /// <summary>
    /// Twelve labelled stat lines in the description panel, filled by SetHeroDesp.
    /// </summary>
    private TextMeshProUGUI[] dattArr = new TextMeshProUGUI[12];
    private Text ddesp;

    private GameObject backBtn;

    /// <summary>
    /// Set while the model is being dragged so that clickHeroHandler can swallow the click that
    /// ends a drag instead of playing an animation.
    /// </summary>
    private bool isDrag = false;
    /// <summary>
    /// Records whether the description layout is active; ShowDespUI acts only when the requested
    /// state differs, and ClickCloseUI uses it to choose between collapsing the panel and closing
    /// the window.
    /// </summary>
    private bool isDespUIShow = true;

    /// <summary>
    /// Returns null before Init and after OnDestroy, so callers must check the result.
    /// </summary>
    public static UI_HeroInfo Instance()
    {
        return _instance;
    }

    /// <summary>
    /// Runs once per window. It resolves every child by a fixed path (a missing child throws here),
    /// hides the card template, creates the hero camera rig and subscribes to global events. Button
    /// listeners are left to AddEvent because they follow Enter and Hiding.
    /// </summary>
    public override void Init()
    {
        base.Init();

        _instance = this;

        herocard = root.Find("herocard") as RectTransform;
        zoomControl = herocard.Find("Scroll/Viewport/ItemParent").GetComponent<UIScrollZoomControl>();
        itemCard = zoomControl.transform.Find("card").gameObject;
        // The template itself stays hidden; ChangeSelHeroType clones it for the visible cards.
        itemCard.SetActive(false);

        prebtn = herocard.Find("prebtn").gameObject;
        nextbtn = herocard.Find("nextbtn").gameObject;

        bg_img = root.Find("bg_img") as RectTransform;
        baseinfo = root.Find("baseinfo") as RectTransform;
        lvup = root.Find("lvup") as RectTransform;
        property = root.Find("property") as RectTransform;
        skill = root.Find("skill") as RectTransform;
        careerbtn = root.Find("careerbtn") as RectTransform;
        careern = careerbtn.FindComponent<Text>("careern");
        career = root.Find("career") as RectTransform;
        herodesp = root.Find("herodesp") as RectTransform;

        career_sel = career.Find("sel") as RectTransform;
        for (int i = 0; i < careerArr.Length; ++i)
        {
            careerArr[i] = career.Find("car" + i).gameObject;
        }
        onDragModel = root.FindComponent<OnDragEvt>("model/onDragModel");

        despbtn = baseinfo.Find("despbtn").gameObject;
        carrericon = baseinfo.FindComponent<Image>("carrericon");
        hname = baseinfo.FindComponent<TextMeshProUGUI>("hname");
        train = baseinfo.FindComponent<TextMeshProUGUI>("train");
        hpower = baseinfo.FindComponent<TextMeshProUGUI>("hpower");

        lvdesp = lvup.FindComponent<TextMeshProUGUI>("lvdesp");
        lv = lvup.FindComponent<TextMeshProUGUI>("lv");
        levbar = lvup.FindComponent<Slider>("levbar");
        Fill = levbar.transform.FindComponent<RectTransform>("Fill");
        Fill2 = levbar.transform.FindComponent<RectTransform>("Fill2");
        exp = levbar.transform.FindComponent<TextMeshProUGUI>("exp");
        // The exp animator runs only while a summon is possible, as SetSelProperty decides.
        expAnimator = exp.transform.GetComponent<Animator>();
        expAnimator.enabled = false;

        upbtn = lvup.Find("upbtn").gameObject;
        getbtn = lvup.Find("getbtn").gameObject;
        summonbtn = lvup.Find("summonbtn").gameObject;

        for (int i = 0; i < attArr.Length; ++i)
        {
            attArr[i] = property.Find("att" + i).gameObject;
            attTextArr[i] = property.FindComponent<TextMeshProUGUI>("at" + i);
        }
        equipbtn = property.Find("equipbtn").gameObject;
        biobtn = property.Find("biobtn").gameObject;
        smartbtn = property.Find("smartbtn").gameObject;

        for (int i = 0; i < iconArr.Length; ++i)
        {
            iconArr[i] = skill.FindComponent<Image>("icon" + i);
            levArr[i] = skill.FindComponent<TextMeshProUGUI>("lev" + i);
            iconLockArr[i] = skill.FindComponent<Image>("lock" + i);
        }

        backBtn = root.Find("backBtn").gameObject;

        // Creates the 3D preview rig from the prefab; it lives until OnDestroy destroys it.
        heroCamera = Instantiate(heroShowPrefab);
        heroc = heroCamera.transform.Find("heroc");

        arrowup = baseinfo.FindComponent<Animator>("arrowup");
        // Both change arrows start hidden; SetSelProperty shows one of them only while a fight
        // power change is being counted.
        ShowFightArrow(false, arrowup);
        arrowdown = baseinfo.FindComponent<Animator>("arrowdown");
        ShowFightArrow(false, arrowdown);

        dcareericon = herodesp.FindComponent<Image>("dcareericon");
        dhname = herodesp.FindComponent<TextMeshProUGUI>("dhname");
        for (int i = 0; i < dattArr.Length; ++i)
        {
            dattArr[i] = herodesp.FindComponent<TextMeshProUGUI>("datt" + i);
        }
        ddesp = herodesp.FindComponent<Text>("ddesp");

        // The career list and the description panel open hidden; Enter then animates the other
        // panels into their normal layout.
        career.gameObject.SetActive(false);
        herodesp.gameObject.SetActive(false);

        //logic event
        XSingleton<EventManager>.Singleton.Subscrib("UpdataLevHandler", UpdataLevHandler);
        // These global subscriptions last for the window's lifetime and are removed in OnDestroy,
        // so they stay registered while the window is hidden.
        XSingleton<EventManager>.Singleton.Subscrib("OpenSnapHero", OpenSnapHero);
        XSingleton<EventManager>.Singleton.Subscrib("OpenLvPanel", OpenLvPanel);

        // hero biography red tips event
        XSingleton<EventManager>.Singleton.Subscrib("BiographyRed", SetBiographyRedPoint);
        // hero eat red tips event
        XSingleton<EventManager>.Singleton.Subscrib("HeroeatRed", SetEquipRedPoint);
    }

    /// <summary>
    /// Attaches UI listeners on each Enter, and RemoveEvent undoes each one on Hiding. The
    /// EventTriggerListener rows use +=, so skipping the removal would stack a second handler on
    /// the next Enter.
    /// </summary>
    void AddEvent()
    {
        prebtn.AddClickEvent(ClickPreBtn);
        nextbtn.AddClickEvent(ClickNextBtn);

        backBtn.AddClickEvent(ClickCloseUI);

        despbtn.AddClickEvent(ClickDespBtn);

        // dragAction, dragEnd and the click handler are plain assignments, so they replace any
        // earlier handler on this component.
        onDragModel.dragAction = _EvtHeroOnDrag;
        onDragModel.dragEnd = _EvtHeroOnDragEnd;
        EventTriggerListener.Get(onDragModel.gameObject).onClick = clickHeroHandler;

        careerbtn.gameObject.AddClickEvent(ClickCareerBtn);
        for (int i = 0; i < careerArr.Length; ++i)
        {
            EventTriggerListener.Get(careerArr[i]).onClick += clickCareerTitle;
        }

        upbtn.AddClickEvent(ClickUpBtn);
        getbtn.AddClickEvent(ClickGetBtn);
        summonbtn.AddClickEvent(ClickSummonBtn);

        for (int i = 0; i < attArr.Length; ++i)
        {
            EventTriggerListener.Get(attArr[i]).onClick += ClickPropertyBtn;
        }
        equipbtn.AddClickEvent(ClickEquipBtn);
        biobtn.AddClickEvent(ClickBioBtn);
        smartbtn.AddClickEvent(ClickSmartBtn);

        for (int i = 0; i < iconArr.Length; ++i)
        {
            EventTriggerListener.Get(iconArr[i].gameObject).onClick += ClickSkillIconBtn;
        }
    }

    /// <summary>
    /// Each reference is tested with Unity's implicit bool, which is false for destroyed objects,
    /// because this also runs from OnDestroy when child objects may already be gone.
    /// </summary>
    void RemoveEvent()
    {
        if (prebtn)
        {
            prebtn.RemoveClickEvent(ClickPreBtn);
        }
        if (nextbtn)
        {
            nextbtn.RemoveClickEvent(ClickNextBtn);
        }

        if (backBtn)
        {
            backBtn.RemoveClickEvent(ClickCloseUI);
        }

        if (despbtn)
        {
            despbtn.RemoveClickEvent(ClickDespBtn);
        }

        if (onDragModel)
        {
            onDragModel.dragAction = null;
        }
        if (onDragModel)
        {
            EventTriggerListener.Get(onDragModel.gameObject).onClick = null;
        }

        if (careerbtn)
        {
            careerbtn.gameObject.RemoveClickEvent(ClickCareerBtn);
        }
        for (int i = 0; i < careerArr.Length; ++i)
        {
            if (careerArr[i])
            {
                EventTriggerListener.Get(careerArr[i]).onClick -= clickCareerTitle;
            }
        }

        if (upbtn)
        {
            upbtn.RemoveClickEvent(ClickUpBtn);
        }

        if (getbtn)
        {
            getbtn.RemoveClickEvent(ClickGetBtn);
        }

        if (summonbtn)
        {
            summonbtn.RemoveClickEvent(ClickSummonBtn);
        }

        for (int i = 0; i < attArr.Length; ++i)
        {
            if (attArr[i])
            {
                EventTriggerListener.Get(attArr[i]).onClick -= ClickPropertyBtn;
            }
        }
        if (equipbtn)
        {
            equipbtn.RemoveClickEvent(ClickEquipBtn);
        }
        if (biobtn)
        {
            biobtn.RemoveClickEvent(ClickBioBtn);
        }
        if (smartbtn)
        {
            smartbtn.RemoveClickEvent(ClickSmartBtn);
        }

        for (int i = 0; i < iconArr.Length; ++i)
        {
            if (iconArr[i])
            {
                EventTriggerListener.Get(iconArr[i].gameObject).onClick -= ClickSkillIconBtn;
            }
        }
    }

    /// <summary>
    /// Opens the description layout; ShowDespUI ignores the call if the layout is already open.
    /// </summary>
    private void ClickDespBtn()
    {
        ShowDespUI(true);
    }

    /// <summary>
    /// Only asks the carousel to move; curSelIndex changes when zoomControl reports the new centre
    /// through CenterOnItem.
    /// </summary>
    private void ClickPreBtn()
    {
        if(curSelIndex > -1)
        {
            zoomControl.MoveToIndex(curSelIndex - 1);
        }
    }

    private void ClickNextBtn()
    {
        if(curSelIndex < curHeroData.Count)
            zoomControl.MoveToIndex(curSelIndex + 1);
    }

    /// <summary>
    /// The equip, biography and talent buttons share one rule: an unowned hero (haveHero 0) gets
    /// tip 95067 and no dialog opens. Each dialog is opened with a null argument, while
    /// SetSelProperty records the selected hero in HeroManager.m_curHeroID.
    /// </summary>
    private void ClickEquipBtn()
    {
        var kv = curHeroData[curSelIndex];
        HeroData heroData = kv.Value;
        if (heroData == null)
            return;
        if (heroData.haveHero == 0)
        {
            CodeHelper.SimpleTips(95067);
        }
        else
        {
            // Refuses when HeroManager reports that the hero's eat level is already at its
            // maximum.
            if (XSingleton<HeroManager>.Singleton.isHeroEatLvIsMax(heroData))
            {
                CodeHelper.SimpleTips(95089);   // 已满级
                return;
            }
            //开启进化界面
            XSingleton<WindowManager>.Singleton.OpenDialog("hero/UI_HeroEat", null, false);
        }
    }

    private void ClickBioBtn()
    {
        var kv = curHeroData[curSelIndex];
        HeroData heroData = kv.Value;
        if (heroData == null)
            return;

        if(heroData.haveHero == 0)
        {
            CodeHelper.SimpleTips(95067);
        }
        else
        {
            XSingleton<WindowManager>.Singleton.OpenDialog("hero/UI_HeroBiography", null, false);
        }
    }

    private void ClickSmartBtn()
    {
        var kv = curHeroData[curSelIndex];
        HeroData heroData = kv.Value;
        if (heroData == null)
            return;

        if(heroData.haveHero == 0)
        {
            CodeHelper.SimpleTips(95067);
        }
        else
        {
            XSingleton<WindowManager>.Singleton.OpenDialog("hero/UI_HeroTalentMain", null, false);
        }
    }

    /// <summary>
    /// Toggles the career filter list; choosing a row in clickCareerTitle closes it again.
    /// </summary>
    private void ClickCareerBtn()
    {
        career.gameObject.SetActive(!career.gameObject.activeSelf);
    }
        

    /// <summary>
    /// The hero's level is capped by the player's level: with a hero at 30 and a player at 30, the
    /// tip is shown and the level-up dialog stays closed. This is also reached through the
    /// OpenLvPanel event.
    /// </summary>
    private void ClickUpBtn()
    {
        if(XSingleton<HeroManager>.Singleton.GetCurHeroData().curLev >= XSingleton<LoginManager>.Singleton.level)
        {
            CodeHelper.SimpleTips(95039);
        }
        else
        {
            XSingleton<WindowManager>.Singleton.OpenDialog("hero/UI_HeroUp", null, false);
        }
    }

    /// <summary>
    /// Shown only for unowned heroes that cannot be summoned yet. It jumps to the acquisition route
    /// stored in the hero's basic data and does nothing when that data is missing.
    /// </summary>
    private void ClickGetBtn()
    {
        var kv = curHeroData[curSelIndex];
        HeroData heroData = kv.Value;
        DataHerobasic hBasic = DataHerobasic.getData(heroData.hero_id);
        if (hBasic != null)
        {
            XSingleton<TaskForwardManager>.Singleton.Goto(hBasic.getForward());
        }
    }

    /// <summary>
    /// Set when a summon request is sent, so that the next model load in ShowTargetModel plays the
    /// summon effect; that load clears it.
    /// </summary>
    private bool summon_delay;
    /// <summary>
    /// Only an unowned hero with canCall 1 can be summoned. forceSelID makes the next
    /// ChangeSelHeroType, for example one run from UpdataLevHandler or OpenSnapHero, select this
    /// hero again after the list is rebuilt.
    /// </summary>
    private void ClickSummonBtn()
    {
        var kv = curHeroData[curSelIndex];
        HeroData heroData = kv.Value;
        if(heroData != null)
        {
            if(heroData.haveHero == 0)
            {
                if(heroData.canCall == 1)
                {
                    summon_delay = true;
                    forceSelID = heroData.hero_id;
                    XSingleton<UI_HeroModel>.Singleton.SendCSynthesisProp(heroData.shardid);
                }

            }
        }
    }

    private void ClickSkillIconBtn(GameObject go)
    {
        // The index comes from the object's name "iconN": "icon3" gives 3. Index 3 is the military
        // skill slot; indexes 0 to 2 select from skill_data and are ignored past its end.
        int skillType = int.Parse(go.name.Substring(4));
        if (skillType < 0)
            skillType = 0;
        if (skillType >= attArr.Length)
            skillType = attArr.Length - 1;

        var kv = curHeroData[curSelIndex];
        var heroData = kv.Value;
        if (heroData != null)
        {
            if (skillType == 3)
            {
                if (heroData.military_skills_data != null)
                {
                    dataInfo info = XSingleton<DataHelper>.Singleton.GetHeroSkillData(heroData.military_skills_data);
                    XSingleton<UI_BubbleModel>.Singleton.CreateSkill_Box(info, go.transform);
                }
            }
            else if(skillType < heroData.skill_data.Count)
            {
                dataInfo info = XSingleton<DataHelper>.Singleton.GetHeroSkillData(heroData.skill_data[skillType]);
                XSingleton<UI_BubbleModel>.Singleton.CreateSkill_Box(info, go.transform);
            }
        }
    }

    private void ClickPropertyBtn(GameObject go)
    {
        // The index comes from the name "attN" after its three-letter prefix: "att5" gives 5,
        // which the switch maps to moreDef. The bubble is anchored to the clicked row.
        int attrType = int.Parse(go.name.Substring(3));
        if (attrType < 0)
            attrType = 0;
        if (attrType >= attArr.Length)
            attrType = attArr.Length - 1;

        int showAttrType = -1; 
        switch (attrType)
        {
            case 0:
                showAttrType = (int)HeroAttType.str;
                break;
            case 1:
                showAttrType = (int)HeroAttType.agi;
                break;
            case 2:
                showAttrType = (int)HeroAttType.mana;
                break;
            case 3:
                showAttrType = (int)HeroAttType.soliderLimit;
                break;
            case 4:
                showAttrType = (int)HeroAttType.moreAtk;
                break;
            case 5:
                showAttrType = (int)HeroAttType.moreDef;
                break;
            case 6:
                showAttrType = (int)HeroAttType.crit;
                break;
            case 7:
                showAttrType = (int)HeroAttType.parry;
                break;
        }
        if(showAttrType != -1)
        {
            XSingleton<UI_BubbleModel>.Singleton.CreateAttrBox(showAttrType, 1, go.transform);
        }
    }

    /// <summary>
    /// Back works in two steps. With the description layout open it only slides the panels back;
    /// otherwise it destroys this window and reopens the city and map that PostEnter closed.
    /// </summary>
    private void ClickCloseUI()
    {
        if (!isDespUIShow)
        {
            XSingleton<WindowManager>.Singleton.DestroyWindowByName("hero/UI_HeroInfo");
            CodeHelper.OpenOrCloseCity(true);
            CodeHelper.OpenOrCloseMap(true);
        }
        else
        {
            ShowDespUI(false);
        }
    }

    /// <summary>
    /// Word ids for the six career rows, index-matched to careerArr and used for the career button
    /// caption.
    /// </summary>
    private int[] CAREER_TITLE = new int[] { 95002, 95004, 95005, 95006, 95003, 95007 };
    /// <summary>
    /// Reads the row index from "carN": "car2" gives 2. The selection marker is placed at y = (5 -
    /// index) * 84 + 40, so row 0 sits at 460 and row 5 at 40. Row 0 becomes type -1, the value
    /// curSelType starts with, so choosing it first does not rebuild the list.
    /// </summary>
    private void clickCareerTitle(GameObject go)
    {
        career.gameObject.SetActive(false);
        int type = int.Parse(go.name.Substring(3));
        if (type < 0)
            type = 0;
        if (type >= CAREER_TITLE.Length)
            type = CAREER_TITLE.Length - 1;

        Vector2 pos = career_sel.anchoredPosition;
        pos.y = (CAREER_TITLE.Length - 1 - type) * 84 + 40;
        career_sel.anchoredPosition = pos;

        careern.text = CodeHelper.GetWord(CAREER_TITLE[type]);

        if (type < 1)
            type = -1;
        // Rebuilding only on a real change avoids resetting the carousel and reloading the model
        // when the same row is picked again.
        if(type != curSelType)
        {
            curSelType = type;
            ChangeSelHeroType( );
        }
    }

    /// <summary>
    /// curSelIndex indexes curHeroData and stays -1 until the first ChangeSelHeroType; curSelType
    /// is the filter passed to HeroManager.
    /// </summary>
    private int curSelIndex = -1;
    private int curSelType = -1;
    private List<KeyValuePair<int, HeroData>> curHeroData;
    /// <summary>
    /// Rebuilds the carousel for curSelType. It resets zoomControl, fetches the sorted list, reuses
    /// or clones a card for each entry, hides leftover cards and initialises zoomControl with the
    /// visible ones. The selected index comes back from zoomControl, and ShowCurSelModel then
    /// refreshes every panel and the model.
    /// </summary>
    private void ChangeSelHeroType()
    {
        ResetItemCard();

        curHeroData = XSingleton<HeroManager>.Singleton.GetHeroListByTypeWithSort(curSelType);

        List<RectTransform> itemData = new List<RectTransform>();
        RectTransform itemRect = null;
        for (int i = 0; i < curHeroData.Count; i++)
        {
            if (i < cardListComp.Count)
            {
                itemRect = cardListComp[i];
            }
            else
            {
                GameObject go = Instantiate(itemCard);
                itemRect = go.transform as RectTransform;
                Util.AddParent(zoomControl.transform, itemRect);
                cardListComp.Add(itemRect);
            }
            UI_HeroItemCard heroItemCard = itemRect.GetComponent<UI_HeroItemCard>();
            heroItemCard.Init(i);
            var kv = curHeroData[i];
            heroItemCard.SetCard(kv.Value);
            itemRect.gameObject.SetActive(true);
            itemData.Add(itemRect);
        }
        // Example: going from 9 heroes to 5 keeps all 9 pooled cards and hides cards 5 to 8.
        for(int i = curHeroData.Count; i < cardListComp.Count; ++i)
        {
            cardListComp[i].gameObject.SetActive(false);
        }
        // forceSelID is one-shot: it is consumed here and reset to -1, so later rebuilds start
        // from index 0.
        int defaultIndex = 0;
        if(forceSelID != -1)
        {
            defaultIndex = FindIndexByHeroId(forceSelID);
            forceSelID = -1;
        }
        zoomControl.Init(itemData, CenterOnItem, defaultIndex);
        curSelIndex = zoomControl.GetDefaultSelectIndex();
        ShowCurSelModel();
    }

    /// <summary>
    /// Linear search of the current filtered list; it returns -1 when the hero is not in it, for
    /// instance when another career row is selected.
    /// </summary>
    private int FindIndexByHeroId(int heroId)
    {
        for(int i = 0; i < curHeroData.Count; ++i)
        {
            var kv = curHeroData[i];
            if(kv.Value.hero_id == heroId)
            {
                return i;
            }
        }
        return -1;
    }

    private void ResetItemCard()
    {
        zoomControl.Reset(CenterOnItem);
    }

    /// <summary>
    /// Hero id to select on the next rebuild, or -1 for none; set by ClickSummonBtn and
    /// UpdateUIWithHeroId.
    /// </summary>
    private int forceSelID = -1;
    /// <summary>
    /// The event payload is a hero id; the cast throws if ev.data is not a boxed int.
    /// </summary>
    public void UpdataLevHandler(EventData ev)
    {
        int id = (int)ev.data;
        UpdateUIWithHeroId(id);
    }

    /// <summary>
    /// Refreshes only when the hero belongs to the current filter; otherwise the event is ignored
    /// and the shown list stays as it is.
    /// </summary>
    private void UpdateUIWithHeroId(int id)
    {
        if(FindIndexByHeroId(id) != -1)
        {
            forceSelID = id;
            ChangeSelHeroType();
        }
    }

    /// <summary>
    /// A missing payload leaves id at -1, and any id at or below 0 is ignored.
    /// </summary>
    public void OpenSnapHero(EventData ev)
    {
        int id = -1;
        if(ev.data != null)
        {
            id = (int)ev.data;
        }
        if(id > 0 && _instance != null)
        {
            UpdateUIWithHeroId(id);
        }
    }

    public void OpenLvPanel(EventData ev)
    {
        ClickUpBtn();
    }

    /// <summary>
    /// Hides the city and map behind the window; ClickCloseUI reopens them.
    /// </summary>
    protected override void PostEnter()
    {
        base.PostEnter();
        CodeHelper.OpenOrCloseCity(false);
        CodeHelper.OpenOrCloseMap(false);
    }

    /// <summary>
    /// Order matters here. ChangeSelHeroType sets curHeroData and curSelIndex before AddEvent lets
    /// clicks through.
    /// </summary>
    public override void Enter()
    {
        base.Enter();

        DayNightEffect.SetTempDayState();
        ChangeSelHeroType();
        AddEvent();

        SetHeroDespUI();

        // isDespUIShow is set true here, so this call always passes the change check and plays the hide
        // tweens from the OUT positions set by SetHeroDespUI.
        isDespUIShow = true;
        ShowDespUI(false); // first enter it don't show despUI
    }

    /// <summary>
    /// Indexes the current filtered, sorted list and throws for an index outside it.
    /// </summary>
    public HeroData GetHeroDataByIndex(int _index)
    {
        var kv = curHeroData[_index];
        return kv.Value;
    }

    /// <summary>
    /// Central refresh after any selection change. It first updates the panels, which also records
    /// the hero in HeroManager.m_curHeroID, then starts the asynchronous model load, then sets both
    /// red points.
    /// </summary>
    private void ShowCurSelModel()
    {
        var kv = curHeroData[curSelIndex];
        HeroData heroData = kv.Value;
        DataHerobasic herobasic = DataHerobasic.getData(heroData.hero_id);

        SetSelProperty(heroData, herobasic);
        ShowTargetModel(heroData, herobasic);

        // hero biography red tips
        SetBiographyRedPoint(heroData);
        // hero eat red tips
        SetEquipRedPoint();
    }

    // set hero biography red point tips, when pickup progress is available
    private void SetBiographyRedPoint(EventData ev)
    {
        // The event path takes the hero from HeroManager.GetCurHeroData rather than from
        // curHeroData.
        var heroData = XSingleton<HeroManager>.Singleton.GetCurHeroData();
        SetBiographyRedPoint(heroData);
    }

    /// <summary>
    /// Shows the biography red point at the button's top-right offset when TaskManager reports a
    /// pickup for this hero, and removes it otherwise.
    /// </summary>
    private void SetBiographyRedPoint(HeroData data)
    {
        bool isAvailabile = XSingleton<TaskManager>.Singleton.IsPickUpByHeroID(data);
        if(isAvailabile)
        {
            Vector3 v = Vector3.zero;
            RedPointTip.GetCommonOffset(DialogButton.eRedPointPos.rightTop, ref v);
            RedPointTip.ShowRedPointTip(biobtn.transform, v);
        }
        else
        {
            RedPointTip.RemoveRedPointTip(biobtn.transform);
        }
    }

    private void SetEquipRedPoint(EventData ev)
    {
        SetEquipRedPoint();
    }

    /// <summary>
    /// Unlike the biography check, this one takes no hero argument and asks HeroManager directly.
    /// </summary>
    private void SetEquipRedPoint()
    {
        // hero eat red point
        bool isAvailabile = XSingleton<HeroManager>.Singleton.RedHeroEatByHero();
        if (isAvailabile)
        {
            Vector3 v = Vector3.zero;
            RedPointTip.GetCommonOffset(DialogButton.eRedPointPos.rightTop, ref v);
            RedPointTip.ShowRedPointTip(equipbtn.transform, v);
        }
        else
        {
            RedPointTip.RemoveRedPointTip(equipbtn.transform);
        }
    }

    /// <summary>
    /// Toggles both the object and its Animator, so a hidden arrow does not keep animating.
    /// </summary>
    private void ShowFightArrow(bool isshow, Animator ani)
    {
        ani.gameObject.SetActive(isshow);
        ani.enabled = isshow;
    }

    /// <summary>
    /// Completion callback of the fight power count; the _instance check covers a count that ends
    /// after the window is destroyed.
    /// </summary>
    private void FightNumChangeComplete()
    {
        if (_instance != null)
        {
            ShowFightArrow(false, arrowup);
            ShowFightArrow(false, arrowdown);
        }
    }

    /// <summary>
    /// Fills the info, level and attribute panels and the skill icons for one hero, and records it
    /// as HeroManager's current hero.
    /// </summary>
    private void SetSelProperty(HeroData data, DataHerobasic herobasic)
    {
        XSingleton<HeroManager>.Singleton.m_curHeroID = data.hero_id;

        carrericon.SetSoldierTexture(data.soldier);
        hname.text = CodeHelper.GetWord(herobasic.getName());

        // Fight power is compared with the value last recorded for the hero, where -1 means no
        // record: the real value is then recorded and shown directly. Example: with 1200 recorded
        // and a real value of 1350, the label shows 1200 with the up arrow, counts to 1350, hides
        // the arrow when done, and 1350 is recorded.
        int curFightNum = XSingleton<HeroManager>.Singleton.GetFightPowerRecordByHeroID(data.hero_id);
        int realFightNum = data.GetFightTeam(data.end_svup, data.military_id);

        if (curFightNum == -1) // no fight record,save first record 
        {
            XSingleton<HeroManager>.Singleton.AddFightPowerRecordByHeroID(data.hero_id, realFightNum);
        }

        if (curFightNum != -1 && curFightNum != realFightNum)
        {
            hpower.text = curFightNum.ToString();
            if (curFightNum < realFightNum)
            {
                ShowFightArrow(true, arrowup);
            }
            else
            {
                ShowFightArrow(true, arrowdown);
            }
            hpower.ChangeNumber(curFightNum, realFightNum, FightNumChangeComplete);
            XSingleton<HeroManager>.Singleton.SetFightPowerRecordByHeroID(data.hero_id, realFightNum);
        }
        else
        {
            hpower.text = realFightNum.ToString();
        }

        lv.gameObject.SetActive(true);
        levbar.gameObject.SetActive(true);
        // Unowned heroes show shard progress on Fill2. Example: 35 shards owned of 30 needed shows
        // "30/30", because the text is clamped to the requirement while the slider gets the raw
        // value.
        if (data.haveHero == 0)
        {
            train.text = string.Empty;
            lv.text = CodeHelper.GetWord(95050);
            lvdesp.text = data.getmethoddes;
            Fill.gameObject.SetActive(false);
            Fill2.gameObject.SetActive(true);
            levbar.fillRect = Fill2;
            levbar.maxValue = data.shard;
            levbar.value = data.haveShard;
            exp.text = (data.haveShard > data.shard ? data.shard : data.haveShard) + "/" + data.shard;
            upbtn.SetActive(false);
            getbtn.SetActive(false);
            // Heroes with shardshow 1 keep the shard bar. They offer the summon button, or, when
            // not yet summonable, the get button with the description moved to (270, -127). Other
            // heroes hide the bar and level text and show only the acquisition description at
            // (409, -90).
            if (herobasic.getShardshow() == 1)
            {
                lvdesp.gameObject.SetActive(false);
                if (data.canCall == 1)
                {
                    summonbtn.SetActive(true);
                    expAnimator.enabled = true;
                    summonbtn.GetComponent<Image>().SetShader(eBtnEffectTpye.None);
                }
                else
                {
                    summonbtn.SetActive(false);
                    expAnimator.enabled = false;
                    summonbtn.GetComponent<Image>().SetShader(eBtnEffectTpye.Gray);
                    getbtn.SetActive(true);
                    lvdesp.transform.CastRectTransform().anchoredPosition = new Vector2(270f, -127f);
                    lvdesp.gameObject.SetActive(true);
                }
            }
            else
            {
                lvdesp.transform.CastRectTransform().anchoredPosition = new Vector2(409f, -90f);
                lvdesp.gameObject.SetActive(true);
                summonbtn.SetActive(false);
                expAnimator.enabled = false;
                lv.gameObject.SetActive(false);
                levbar.gameObject.SetActive(false);
            }
        }
        else
        {
            lvdesp.gameObject.SetActive(false);
            Fill.gameObject.SetActive(true);
            Fill2.gameObject.SetActive(false);
            // The level text pairs the hero's level with the player's level, e.g. "Lv.12/30", the
            // same cap that ClickUpBtn enforces.
            lv.text = "Lv." + data.curLev + "/" + XSingleton<LoginManager>.Singleton.level;
            levbar.fillRect = Fill;
            DataHerogrow growdata = DataHerogrow.getData(data.curLev);
            levbar.maxValue = growdata.getExp();
            levbar.value = data.curexp;
            // An experience requirement of -1 from the growth table shows word 106625 and grays
            // the level-up button. The button stays active, and ClickUpBtn applies its own check.
            if (growdata.getExp() == -1)
            {
                exp.text = CodeHelper.GetWord(106625);
                upbtn.GetComponent<Image>().SetShader(eBtnEffectTpye.Gray);
            }
            else
            {
                exp.text = data.curexp + "/" + growdata.getExp();
                upbtn.GetComponent<Image>().SetShader(eBtnEffectTpye.None);
            }
            exp.color = Color.white;
            expAnimator.enabled = false;
            upbtn.SetActive(true);
            getbtn.SetActive(false);
            summonbtn.SetActive(false);

            // The trait label shows the eat-level name for this soldier type and eat level,
            // coloured from the same data row.
            DataHeroeat heroeatBasic = DataHeroeat.getData(data.soldier, data.eatlv);
            train.text = "(" + CodeHelper.GetWord(heroeatBasic.getName()) + ")";
            CodeHelper.SetTextByColor(train, heroeatBasic.getColor());
        }


        //att
        if (data.skill_addType.ContainsKey(HeroAttType.str))
        {
            // Each value adds the skill bonus from skill_addType when the dictionary holds that
            // attribute. Slot 4 (GetEndAtk) is always shown without a bonus. The label order is
            // str, mana, agi, soliderLimit, attack, moreDef, crit, parry.
            attTextArr[0].text = (data.GetStr() + data.skill_addType[HeroAttType.str]).ToString();
        }
        else
        {
            attTextArr[0].text = data.GetStr().ToString();
        }

        if (data.skill_addType.ContainsKey(HeroAttType.mana))
        {
            attTextArr[1].text = (data.GetMana() + data.skill_addType[HeroAttType.mana]).ToString();
        }
        else
        {
            attTextArr[1].text = data.GetMana().ToString();
        }

        if (data.skill_addType.ContainsKey(HeroAttType.agi))
        {
            attTextArr[2].text = (data.GetAgi() + data.skill_addType[HeroAttType.agi]).ToString();
        }
        else
        {
            attTextArr[2].text = data.GetAgi().ToString();
        }

        if (data.skill_addType.ContainsKey(HeroAttType.soliderLimit))
        {
            attTextArr[3].text = (data.GetSoliderLimit() + data.skill_addType[HeroAttType.soliderLimit]).ToString();
        }
        else
        {
            attTextArr[3].text = data.GetSoliderLimit().ToString();
        }
        attTextArr[4].text = data.GetEndAtk().ToString();
        if (data.skill_addType.ContainsKey(HeroAttType.moreDef))
        {
            attTextArr[5].text = (data.GetEndDef() + data.skill_addType[HeroAttType.moreDef]).ToString();
        }
        else
        {
            attTextArr[5].text = data.GetEndDef().ToString();
        }
        if (data.skill_addType.ContainsKey(HeroAttType.crit))
        {
            attTextArr[6].text = (data.GetCrit() + data.skill_addType[HeroAttType.crit]).ToString();
        }
        else
        {
            attTextArr[6].text = data.GetCrit().ToString();
        }
        if (data.skill_addType.ContainsKey(HeroAttType.parry))
        {
            attTextArr[7].text = (data.GetParry() + data.skill_addType[HeroAttType.parry]).ToString();
        }
        else
        {
            attTextArr[7].text = data.GetParry().ToString();
        }

        // Slots 0 to 2 take skill_data in order; a skill at level 0 or below is shown grayed, with
        // its lock and no level number.
        for (int i = 0; i < data.skill_data.Count; ++i)
        {
            iconArr[i].gameObject.SetActive(true);
            iconArr[i].SetTexture(data.skill_data[i].skill_icon);
            levArr[i].gameObject.SetActive(true);

            if (data.skill_data[i].skill_curLev <= 0)
            {
                iconLockArr[i].gameObject.SetActive(true);
                iconArr[i].SetShader(eBtnEffectTpye.Gray);
                levArr[i].text = string.Empty;
            }
            else
            {
                iconLockArr[i].gameObject.SetActive(false);
                iconArr[i].SetShader(eBtnEffectTpye.None);
                levArr[i].text = data.skill_data[i].skill_curLev.ToString();
            }
        }
        // Hides the regular skill slots past the hero's skill count; slot 3 is handled separately
        // below.
        for (int i = data.skill_data.Count; i < 3; ++i)
        {
            iconArr[i].gameObject.SetActive(false);
            levArr[i].gameObject.SetActive(false);
        }
        // Slot 3 is the military skill; it follows the same lock rule and is hidden when the hero
        // has none.
        if (data.military_skills_data != null)
        {
            iconArr[3].gameObject.SetActive(true);
            iconArr[3].SetTexture(data.military_skills_data.skill_icon);
            levArr[3].gameObject.SetActive(true);
            levArr[3].text = data.military_skills_data.skill_curLev.ToString();

            if (data.military_skills_data.skill_curLev <= 0)
            {
                iconLockArr[3].gameObject.SetActive(true);
                iconArr[3].SetShader(eBtnEffectTpye.Gray);
                levArr[3].text = string.Empty;
            }
            else
            {
                iconLockArr[3].gameObject.SetActive(false);
                iconArr[3].SetShader(eBtnEffectTpye.None);
                levArr[3].text = data.military_skills_data.skill_curLev.ToString();
            }
        }
        else
        {
            iconArr[3].gameObject.SetActive(false);
            levArr[3].gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Fills the description panel, where each line is a localized label word followed by a value.
    /// Strength, agility, mana, defence, crit, parry and blood add their skill_addType bonus when
    /// present; the other lines show the raw getter.
    /// </summary>
    private void SetHeroDesp()
    {
        var kv = curHeroData[curSelIndex];
        HeroData heroData = kv.Value;

        DataHerobasic herobasic = DataHerobasic.getData(heroData.hero_id);
        dcareericon.SetSoldierTexture(heroData.soldier);
        dhname.text = CodeHelper.GetWord(herobasic.getName());
        ddesp.text = CodeHelper.GetWord(herobasic.getDes());
        //att
        if (heroData.skill_addType.ContainsKey(HeroAttType.str))
        {
            dattArr[0].text = CodeHelper.GetWord(95052) + (heroData.GetStr() + heroData.skill_addType[HeroAttType.str]);
        }
        else
        {
            dattArr[0].text = CodeHelper.GetWord(95052) + heroData.GetStr();
        }

        if (heroData.skill_addType.ContainsKey(HeroAttType.agi))
        {
            dattArr[1].text = CodeHelper.GetWord(95053) + (heroData.GetAgi() + heroData.skill_addType[HeroAttType.agi]);
        }
        else
        {
            dattArr[1].text = CodeHelper.GetWord(95053) + heroData.GetAgi();
        }

        if (heroData.skill_addType.ContainsKey(HeroAttType.mana))
        {
            dattArr[2].text = CodeHelper.GetWord(95054) + (heroData.GetMana() + heroData.skill_addType[HeroAttType.mana]);
        }
        else
        {
            dattArr[2].text = CodeHelper.GetWord(95054) + heroData.GetMana();
        }
        dattArr[3].text = CodeHelper.GetWord(95055) + heroData.GetInitMp();
        dattArr[4].text = CodeHelper.GetWord(95056) + heroData.GetSoliderLimit();
        dattArr[5].text = CodeHelper.GetWord(95057) + heroData.GetEndAtk();
        if (heroData.skill_addType.ContainsKey(HeroAttType.moreDef))
        {
            dattArr[6].text = CodeHelper.GetWord(95058) + (heroData.GetEndDef() + heroData.skill_addType[HeroAttType.moreDef]);
        }
        else
        {
            dattArr[6].text = CodeHelper.GetWord(95058) + heroData.GetEndDef();
        }
        if (heroData.skill_addType.ContainsKey(HeroAttType.crit))
        {
            dattArr[7].text = CodeHelper.GetWord(95059) + (heroData.GetCrit() + heroData.skill_addType[HeroAttType.crit]);
        }
        else
        {
            dattArr[7].text = CodeHelper.GetWord(95059) + heroData.GetCrit();
        }
        if (heroData.skill_addType.ContainsKey(HeroAttType.parry))
        {
            dattArr[8].text = CodeHelper.GetWord(95060) + (heroData.GetParry() + heroData.skill_addType[HeroAttType.parry]);
        }
        else
        {
            dattArr[8].text = CodeHelper.GetWord(95060) + heroData.GetParry();
        }
        dattArr[9].text = CodeHelper.GetWord(95061) + heroData.GetBroken();
        if (heroData.skill_addType.ContainsKey(HeroAttType.blood))
        {
            dattArr[10].text = CodeHelper.GetWord(95062) + (heroData.GetBlood() + heroData.skill_addType[HeroAttType.blood]);
        }
        else
        {
            dattArr[10].text = CodeHelper.GetWord(95062) + heroData.GetBlood();
        }
        dattArr[11].text = CodeHelper.GetWord(95063) + heroData.GetWeight();
    }

    /// <summary>
    /// Chooses the prefab folder by avatar type 1, 2 or 3; any other type leaves the prefix empty.
    /// The load is asynchronous, so everything that touches the scene happens in the callback.
    /// </summary>
    private void ShowTargetModel(HeroData data, DataHerobasic herobasic)
    {
        string path = string.Empty;
        if (herobasic.getAvatype() == 1)
            path = CodeHelper.pHeroPath;
        else if (herobasic.getAvatype() == 2)
            path = CodeHelper.pMachinePath;
        else if (herobasic.getAvatype() == 3)
            path = CodeHelper.pSoldierPath;

        Util.LoadOneResource(path + herobasic.getAvatar() + ".prefab", (file) =>
        {
            if (_instance != null)
            {   // instance not null indicate binding window still alive
                // Clearing inside the callback means that when several loads finish in turn, each
                // removes the previous model, leaving one model under heroc.
                ClearMachineModel();
                ClearPlaySummEff();
                GameObject go = Instantiate((GameObject)file._Data);
                go.transform.parent = heroc.transform;
                var name = herobasic.getAvatar();
                go.transform.name = name;
                // Uniform scale from getScale1 and a yaw from getAngle; dragging later changes
                // this yaw.
                go.transform.localScale = new Vector3(herobasic.getScale1(), herobasic.getScale1(), herobasic.getScale1());
                go.transform.localPosition = Vector3.zero;
                go.transform.localEulerAngles = new Vector3(0, herobasic.getAngle(), 0);

                // The renderer is the child named like the avatar. Its texture and lighting values
                // are copied into heroShowMat, with the light direction's z forced to 90, a shadow
                // colour of alpha 97/255 and saturation 1. heroShowMat then replaces the
                // renderer's material.
                Renderer render = go.transform.FindComponent<Renderer>(name);
                heroShowMat.mainTexture = render.material.mainTexture;
                heroShowMat.SetFloat("_Opacity", render.material.GetFloat("_Opacity"));
                Vector3 lightDir = (Vector3)render.material.GetVector("_LightDir");
                lightDir.z = 90;
                heroShowMat.SetVector("_LightDir", lightDir);
                heroShowMat.SetColor("_LightColor", render.material.GetColor("_LightColor"));
                heroShowMat.SetColor("_Color", render.material.GetColor("_Color"));
                heroShowMat.SetFloat("_Gloss", render.material.GetFloat("_Gloss"));
                heroShowMat.SetFloat("_SpecularIntensity", render.material.GetFloat("_SpecularIntensity"));
                heroShowMat.SetFloat("_Atten", render.material.GetFloat("_Atten"));
                heroShowMat.SetColor("_EnvColor", render.material.GetColor("_EnvColor"));
                heroShowMat.SetColor("_ShadowCol", new Color(0, 0, 0, 97f / 255f));
                heroShowMat.SetFloat("_Saturation", 1);
                render.material = heroShowMat;

                // The model's own "Shadow" child is turned off, and its layer becomes "HeroShow",
                // the layer given to every preview object in this class.
                go.transform.Find("Shadow").gameObject.SetActive(false);

                CodeHelper.ChangeLayer(go.transform, "HeroShow");
                Animation ani = go.GetComponent<Animation>();

                // When the avatar has an idle1 clip, it plays first with PlayIdel1AnimCallback
                // registered for its end, and the Enter-type slot effects start. Without that
                // clip, no animation or effect is started here.
                string aniName = name + IDLE1;
                if (ani[aniName])
                {
                    UIAnimationPlay uap = ani.gameObject.GetComponent<UIAnimationPlay>();
                    if (uap == null)
                        uap = ani.gameObject.AddComponent<UIAnimationPlay>();
                    uap.AddPlayComplete(PlayIdel1AnimCallback, aniName);
                    if (ani[aniName])
                    {
                        ani.Play(aniName);
                    }
                    PlaySlotEffects(HeroAniType.Enter, data.hero_id, go);
                }

                modelArray.Add(go);

                // The summon effect plays only on the first load after ClickSummonBtn; the flag is
                // reset whether or not it was set.
                if (summon_delay)
                {
                    PlaySummonEff();
                }
                summon_delay = false;
            }
        });
    }

    /// <summary>
    /// Replaces all slot effects with those of one animation type. Existing effects are destroyed,
    /// the type is remembered for the load callbacks, and each matching exhibition row loads its
    /// effect onto the slot named by its point value.
    /// </summary>
    private void PlaySlotEffects(HeroAniType atype, int heroid, GameObject heroModel)
    {
        RemoveSlotEffects(); // remove all effects first.
        curPlayAniType = atype;
        HeroPoint slotPoint = heroModel.GetComponent<HeroPoint>();
        var exhibition = FindExhibitionById(atype, heroid);
        if(exhibition != null)
        {
            for (int i = 0; i < exhibition.Count; ++i)
            {
                PlaySlotEffectDo(exhibition[i], FindTransformSlot(exhibition[i].getPoint(), slotPoint));
            }
        }
    }

    /// <summary>
    /// Point values outside 1 to 6 fall back to the foot slot.
    /// </summary>
    private Transform FindTransformSlot(int stype, HeroPoint slotPoint)
    {
        // 挂接点部位：(1-右手，2-左手，3-脚底，4-头部，5-脊柱,6-武器
        // Hand_R null_Hand_R
        // Hand_L null_Hand_L
        // Foot   null_Foot
        // Head   null_head
        // Spine  null_Spine
        // Weapon null_Weapon
        if (stype == 1)
        {
            return slotPoint.null_Hand_R;
        }
        else if (stype == 2)
        {
            return slotPoint.null_Hand_L;
        }
        else if (stype == 3)
        {
            return slotPoint.null_Foot;
        }
        else if (stype == 4)
        {
            return slotPoint.null_Head;
        }
        else if (stype == 5)
        {
            return slotPoint.null_Spine;
        }
        else if (stype == 6)
        {
            return slotPoint.null_Weapon;
        }
        else
        {
            return slotPoint.null_Foot;
        }
    }

    private void PlaySlotEffectDo(DataExhibition exhibition, Transform slot)
    {
        string path = CodeHelper.pUIEffectPath + exhibition.getEffect() + ".prefab";
        Util.LoadOneResource(path, (LoadFile file) =>
        {
            if (_instance != null)
            {
                // I check the current acting hero
                HeroData curHero = curHeroData[curSelIndex].Value;
                // The load is asynchronous, so by the time it ends the selection or animation type
                // may have changed. The effect is then dropped, which stops an earlier hero's or
                // phase's effect from appearing on the current model.
                if (exhibition.getHero() != curHero.hero_id || exhibition.getType() != (int)curPlayAniType)
                {
                    return;
                }

                GameObject go = Instantiate((GameObject)file._Data);
                go.name = exhibition.getEffect();
                Util.AddParent(slot, go.transform);
                CodeHelper.ChangeLayer(go.transform, "HeroShow");
                // Tracked so that RemoveSlotEffects can destroy it at the next phase or on close.
                curPlayAniEffects.Add(go);
                ParticleSystem ps = go.transform.GetComponentInChildren<ParticleSystem>();
                if (ps != null)
                {
                    ps.Play();
                }
            }
        });
    }

    /// <summary>
    /// Unity's Destroy takes effect at the end of the frame, while the list is cleared at once.
    /// </summary>
    private void RemoveSlotEffects()
    {
        for (int i = 0; i < curPlayAniEffects.Count; ++i)
        {
            Destroy(curPlayAniEffects[i]);
        }
        curPlayAniEffects.Clear();
    }

    /// <summary>
    /// Scans every exhibition row and returns null, not an empty list, when none match;
    /// PlaySlotEffects checks for that.
    /// </summary>
    private List<DataExhibition> FindExhibitionById(HeroAniType atype, int heroid)
    {
        List<DataExhibition> result = null;
        var exhibition = DataExhibition.getAllData();
        for (int i = 0; i < exhibition.Count; ++i)
        {
            if (exhibition[i].getHero() == heroid && exhibition[i].getType() == (int)atype)
            {
                if (result == null)
                {
                    result = new List<DataExhibition>();
                }
                result.Add(exhibition[i]);
            }
        }
        return result;
    }

    /// <summary>
    /// Loads the summon effect and parents it to heroc; any earlier instance is cleared first, so
    /// only one is kept.
    /// </summary>
    private void PlaySummonEff()
    {
        string path = CodeHelper.pCityEffectPath + SUMMON_EFF + ".prefab";
        Util.LoadOneResource(path, (LoadFile file) =>
        {
            if (_instance != null)
            {
                ClearPlaySummEff();
                GameObject go = (GameObject)file._Data;
                summonEffGo = Instantiate(go);
                summonEffGo.name = SUMMON_EFF;
                Util.AddParent(heroc.transform, summonEffGo.transform);
                CodeHelper.ChangeLayer(summonEffGo.transform, "HeroShow");
                ParticleSystem ps = summonEffGo.transform.GetComponentInChildren<ParticleSystem>();
                if (ps != null)
                {
                    ps.Play();
                }
            }
        });
    }

    /// <summary>
    /// Runs when a new model or summon effect lands and when the window is cleared; nulling the
    /// reference leaves later calls with nothing to destroy.
    /// </summary>
    private void ClearPlaySummEff()
    {
        Util.DestroyImmediate(summonEffGo);
        summonEffGo = null;
    }

    /// <summary>
    /// summonEffGo is the single live summon effect; curPlayAniType and curPlayAniEffects describe
    /// the slot effects of the animation phase now playing.
    /// </summary>
    private GameObject summonEffGo;
    private HeroAniType curPlayAniType;
    private List<GameObject> curPlayAniEffects = new List<GameObject>();
    
    /// <summary>
    /// Drives the idle sequence after idle1 ends. With param 0 and an idle2 clip present, idle2
    /// plays with Exhibition effects and this method is registered again with param 1. Any other
    /// case plays the plain idle clip with Idle effects. The order is therefore idle1, idle2, idle,
    /// or idle1, idle when idle2 is missing.
    /// </summary>
    private void PlayIdel1AnimCallback(int param, UIAnimationPlay aniPlay)
    {
        if (aniPlay != null && curSelIndex < curHeroData.Count)
        {
            var kv = curHeroData[curSelIndex];
            HeroData heroData = kv.Value;
            DataHerobasic herobasic = DataHerobasic.getData(heroData.hero_id);
            if (herobasic != null)
            {
                Animation ani = aniPlay.gameObject.GetComponent<Animation>();
                string avatar = herobasic.getAvatar();
                string clipName = avatar + IDLE;
                bool playEffect = true;
                if (param == 0 && ani[avatar + IDLE2])
                {
                    clipName = avatar + IDLE2;
                    UIAnimationPlay uap = ani.gameObject.GetComponent<UIAnimationPlay>();
                    if (uap == null)
                        uap = ani.gameObject.AddComponent<UIAnimationPlay>();
                    uap.AddPlayComplete(PlayIdel1AnimCallback, clipName, 1);
                    playEffect = false;
                }
                if (ani[clipName])
                {
                    ani.Play(clipName);
                }
                if (playEffect)
                {
                    PlaySlotEffects(HeroAniType.Idle, heroData.hero_id, aniPlay.gameObject);
                }
                else
                {
                    PlaySlotEffects(HeroAniType.Exhibition, heroData.hero_id, aniPlay.gameObject);
                }
            }
        }
    }

    #region
    /// <summary>
    /// Rotates every shown model about Y against the drag: a 100 pixel drag to the right with
    /// RotationNum 0.21 lowers their yaw by 21 degrees.
    /// </summary>
    private void _EvtHeroOnDrag(PointerEventData vector2)
    {
        isDrag = true;
        for (int i = 0; i < modelArray.Count; i++)
        {
            Transform tran = modelArray[i].transform;
            tran.localEulerAngles -= new Vector3(0, vector2.delta.x * RotationNum);
        }
    }

    private void _EvtHeroOnDragEnd(PointerEventData vector2)
    {
        isDrag = false;
    }

    /// <summary>
    /// Tapping the model plays idle2, or attack1 when the avatar has no idle2, and then returns to
    /// idle through PlayAnimCallback. The model is found under heroc by the avatar name, and
    /// Exhibition effects start only when the chosen clip exists.
    /// </summary>
    void clickHeroHandler(GameObject go)
    {
        if (isDrag)
        {
            isDrag = false;
            return;
        }
        var kv = curHeroData[curSelIndex];
        int heroid = kv.Value.hero_id;
        DataHerobasic herobasic = DataHerobasic.getData(heroid);
        string temp = herobasic.getAvatar();
        string clip = temp + IDLE2;
        Animation ani = heroc.FindComponent<Animation>(temp);
        if (!ani[clip])
        {
            clip = temp + ATTACK1;
        }
        UIAnimationPlay uap = ani.gameObject.GetComponent<UIAnimationPlay>();
        if (uap == null)
            uap = ani.gameObject.AddComponent<UIAnimationPlay>();
        uap.AddPlayComplete(PlayAnimCallback, clip);
        ani.Play(clip);

        if (ani[clip])
        {
            PlaySlotEffects(HeroAniType.Exhibition, heroid, ani.gameObject);
        }
    }

    /// <summary>
    /// Returns the model to its idle clip after a tap animation and switches the slot effects to
    /// the Idle set; the Idle effects start even when the idle clip is missing.
    /// </summary>
    private void PlayAnimCallback(int param, UIAnimationPlay aniPlay)
    {
        if(aniPlay != null && curSelIndex < curHeroData.Count)
        {
        var kv = curHeroData[curSelIndex];
        HeroData heroData = kv.Value;
        DataHerobasic herobasic = DataHerobasic.getData(heroData.hero_id);
            if(herobasic != null)
            {
                Animation ani = aniPlay.gameObject.GetComponent<Animation>();
                string avatar = herobasic.getAvatar();
                string clipName = avatar + IDLE;
                if (ani[clipName])
                {
                    ani.Play(clipName);
                }
                PlaySlotEffects(HeroAniType.Idle, heroData.hero_id, aniPlay.gameObject);
            }
        }
    }

    /// <summary>
    /// Only a real change starts an animation, so repeated requests do not restart the tweens.
    /// </summary>
    private void ShowDespUI(bool show)
    {
        if (show != isDespUIShow)
        {
            isDespUIShow = show;
            if (isDespUIShow)
            {
                ShowHeroDespUI();
            }
            else
            {
                HideHeroDespUI();
            }
        }
    }

    /// <summary>
    /// Index-matched to tws and to the panels bg_img, baseinfo, lvup, property, skill, careerbtn
    /// and herocard. OUT moves the panels aside for the description panel, e.g. baseinfo from x 48
    /// to -810; IN is the normal layout.
    /// </summary>
    private Vector2[] UI_OUT_ANI_POS = new Vector2[] { new Vector2(0, 122), new Vector2(-810, 423), new Vector2(-808, 212), new Vector2(-808, 15), new Vector2(240, 68), new Vector2(71, -70), new Vector2(0, -200) };
    private Vector2[] UI_IN_ANI_POS = new Vector2[] { new Vector2(0, 0), new Vector2(48, 423), new Vector2(48, 212), new Vector2(48, 15), new Vector2(0, 68), new Vector2(71, 70), new Vector2(0, 0) };
    private Tweener[] tws = new Tweener[7];
    /// <summary>
    /// Closes the career list, shows the description panel, slides the other panels to OUT over 0.4
    /// seconds and fills the description text.
    /// </summary>
    private void ShowHeroDespUI()
    {
        career.gameObject.SetActive(false);
        herodesp.gameObject.SetActive(true);
        KillTweener();
        tws[0] = bg_img.DOAnchorPos(UI_OUT_ANI_POS[0], 0.4f);
        tws[1] = baseinfo.DOAnchorPos(UI_OUT_ANI_POS[1], 0.4f);
        tws[2] = lvup.DOAnchorPos(UI_OUT_ANI_POS[2], 0.4f);
        tws[3] = property.DOAnchorPos(UI_OUT_ANI_POS[3], 0.4f);
        tws[4] = skill.DOAnchorPos(UI_OUT_ANI_POS[4], 0.4f);
        tws[5] = careerbtn.DOAnchorPos(UI_OUT_ANI_POS[5], 0.4f);
        tws[6] = herocard.DOAnchorPos(UI_OUT_ANI_POS[6], 0.4f);

        SetHeroDesp();
    }

    /// <summary>
    /// Hides the description panel at once and slides the other panels back to IN over 0.4 seconds.
    /// </summary>
    private void HideHeroDespUI()
    {
        herodesp.gameObject.SetActive(false);
        KillTweener();
        tws[0] = bg_img.DOAnchorPos(UI_IN_ANI_POS[0], 0.4f);
        tws[1] = baseinfo.DOAnchorPos(UI_IN_ANI_POS[1], 0.4f);
        tws[2] = lvup.DOAnchorPos(UI_IN_ANI_POS[2], 0.4f);
        tws[3] = property.DOAnchorPos(UI_IN_ANI_POS[3], 0.4f);
        tws[4] = skill.DOAnchorPos(UI_IN_ANI_POS[4], 0.4f);
        tws[5] = careerbtn.DOAnchorPos(UI_IN_ANI_POS[5], 0.4f);
        tws[6] = herocard.DOAnchorPos(UI_IN_ANI_POS[6], 0.4f);
    }

    /// <summary>
    /// This snaps every panel to the OUT layout with no tween. It must run before ShowDespUI(false)
    /// in Enter. Enter sets isDespUIShow true, so ShowDespUI(false) sees a change and plays the slide
    /// into the IN layout.
    /// </summary>
    private void SetHeroDespUI()
    {
        bg_img.transform.CastRectTransform().anchoredPosition = UI_OUT_ANI_POS[0];
        baseinfo.transform.CastRectTransform().anchoredPosition = UI_OUT_ANI_POS[1];
        lvup.transform.CastRectTransform().anchoredPosition = UI_OUT_ANI_POS[2];
        property.transform.CastRectTransform().anchoredPosition = UI_OUT_ANI_POS[3];
        skill.transform.CastRectTransform().anchoredPosition = UI_OUT_ANI_POS[4];
        careerbtn.transform.CastRectTransform().anchoredPosition = UI_OUT_ANI_POS[5];
        herocard.transform.CastRectTransform().anchoredPosition = UI_OUT_ANI_POS[6];
    }

    /// <summary>
    /// Kills only tweens still running, so a new slide starts from where the old one stopped
    /// instead of two tweens moving the same panel.
    /// </summary>
    private void KillTweener()
    {
        for(int i = 0; i < tws.Length; ++i)
        {
            if(tws[i] != null && tws[i].IsPlaying())
            {
                tws[i].Kill();
            }
        }
    }
        
    /// <summary>
    /// Destroys immediately, so the old model is gone before its replacement is added in the same
    /// load callback.
    /// </summary>
    private void ClearMachineModel()
    {
        for (int i = 0; i < modelArray.Count; ++i)
        {
            DestroyImmediate(modelArray[i]);
        }
        modelArray.Clear();
    }

    /// <summary>
    /// Public entry for moving the carousel to a given card; the selection follows through
    /// CenterOnItem.
    /// </summary>
    public void ClickCard(int _index)
    {
        zoomControl.MoveToIndex(_index);
    }

    /// <summary>
    /// Callback handed to zoomControl; the index check avoids reloading the model when the already
    /// selected card is reported again.
    /// </summary>
    private void CenterOnItem(int _index)
    {
        if (curSelIndex != _index)
        {
            curSelIndex = _index;
            ShowCurSelModel();
        }
    }

    #endregion

    /// <summary>
    /// Shared teardown for Hiding and OnDestroy, covering listeners, the model, the summon effect
    /// and the slot effects.
    /// </summary>
    void ClearThings()
    {
        RemoveEvent();
        ClearMachineModel();
        ClearPlaySummEff();
        RemoveSlotEffects();
    }

    /// <summary>
    /// Restores the day state that Enter switched to a temporary one.
    /// </summary>
    public override void Hiding()
    {
        base.Hiding();
        ClearThings();
        DayNightEffect.BackTempDayState();
    }

    /// <summary>
    /// Final teardown: global events are dropped, tweens killed, and the carousel and camera rig
    /// destroyed. _instance is nulled so that load callbacks still in flight do nothing.
    /// </summary>
    public override void OnDestroy()
    {
        base.OnDestroy();

        XSingleton<EventManager>.Singleton.unSubscrib("UpdataLevHandler", UpdataLevHandler);
        XSingleton<EventManager>.Singleton.unSubscrib("OpenSnapHero", OpenSnapHero);
        XSingleton<EventManager>.Singleton.unSubscrib("OpenLvPanel", OpenLvPanel);

        // hero biography red tips event
        XSingleton<EventManager>.Singleton.unSubscrib("BiographyRed", SetBiographyRedPoint);
        // hero eat red tips event
        XSingleton<EventManager>.Singleton.unSubscrib("HeroeatRed", SetEquipRedPoint);

        KillTweener();
        ClearThings();

        if(zoomControl != null)
        {
            zoomControl.Destroy();
        }
        zoomControl = null;
        heroc = null;
        if (heroCamera != null)
        {
            DestroyImmediate(heroCamera);
        }
        heroCamera = null;
        _instance = null;

        // hero biography red tips
        if(biobtn != null)
        {
            // The biography red point is attached to biobtn, so it is removed here as well.
            RedPointTip.RemoveRedPointTip(biobtn.transform);
        }
    }

}
