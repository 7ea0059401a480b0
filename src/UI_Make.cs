/*
 * Runs a building's production window, which has two tabs: an upgrade preview and a production
 * list. InitBuild loads the building's table rows and opens the production tab. There, SetMake
 * rebuilds a horizontal row of cards from the production manager's list, FileterProduceState works
 * out idle, producing or harvest status from server time and the building's end time, and
 * UpdateSelUI shows the matching detail panel and the factory animation. While production runs, a
 * one-second repeating countdown refreshes the whole view when time is up. Clicking the factory
 * icon during harvest requests the result, and HarvestProduct plays the fly-and-count animation.
 * Init must run before InitBuild, and the cleanup in Hiding and OnDestroy undoes the subscriptions
 * and click handlers that Enter adds.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using BRIRINIA;
using DG.Tweening;
using UnityEngine.EventSystems;
using System;
using PrineLia.Effect;
using PrineLia;
using SyvaTro;
using Gameplay;

/// <summary>
/// Only one instance is reachable at a time, through _instance, which Init sets and OnDestroy
/// clears.
/// </summary>
public class UI_Make : BaseActivity
{
    /// <summary>
    /// Async load and dialog callbacks check this for null so they do nothing once the window has
    /// been destroyed.
    /// </summary>
    private static UI_Make _instance = null;
    /// <summary>
    /// Width in pixels of one card slot; card i sits at x = i * 240 and the content width is count
    /// * 240.
    /// </summary>
    private const int ITEM_CARD_W = 240;
    /// <summary>
    /// Right edge, in content-relative pixels, beyond which a selected card counts as out of view
    /// and the list scrolls.
    /// </summary>
    private const int ITEM_CARD_CW = 720;
    /// <summary>
    /// Child name searched for inside the factory model; the effect attaches there if it exists,
    /// otherwise to the model root.
    /// </summary>
    private const string EFF_SLOT_NAME = "null_Weapon";

    /// <summary>
    /// Animation suffixes picked by the integer value of the current ProduceStatus, so every status
    /// value must fall within these three entries.
    /// </summary>
    private static string[] PRODUCE_ANIM = new string[]{ "_idle", "_attack1", "_idle" };

    private static string MAKE_ANIM = "produ_inte02";
    private static string MAKE_ANIM_EFF = "ui_inte28";

    /// <summary>
    /// Scale, rotation and position applied to the factory model after it is placed under the mask.
    /// </summary>
    private static Vector3 ANIM_SCALE = new Vector3(450, 450, 10);
    private static Vector3 ANIM_ROTATION = new Vector3(0, 180, 0);
    private static Vector3 ANIM_POSITION = new Vector3(0, -180, 0);

    /// <summary>
    /// Red marks missing skill, strike time text and reduced output; green marks increased output.
    /// </summary>
    private static Color RED_COLOR = new Color(1, 78.0f / 255, 37.0f / 255);
    private static Color GREEN_COLOR = new Color(58.0f / 255, 222.0f / 255, 0);


    //refer when init
    private GameObject backBtn;
    private TextMeshProUGUI UI_TitleTxt;    
    private GameObject tab1;
    private GameObject tab2;
    private GameObject tabImg1;
    private GameObject tabImg2;
    private GameObject uplv;
    private GameObject uplvPanel;
    private GameObject contentPart;
    private GameObject info;
    private Transform p_idle;
    private Transform p_process;
    private RectTransform sContent;
    private DragListener dragListener;
    private GameObject itemp;
    private GameObject prebtn;
    private GameObject nextbtn;
    private UISkinMeshRenderMask cmask;
    private Image aniIcon;
    private Transform aniLight;
    private GameObject animFactory;
    private GameObject animFactoryEff;
    private GameObject pcount;
    private RectTransform pcount_temp;
    private TextMeshProUGUI hascount;
    private TextMeshProUGUI ipname;
    private Image ihvicon;
    private TextMeshProUGUI ihvcount;
    private TextMeshProUGUI iprodtime;
    private TextMeshProUGUI[] matnum = new TextMeshProUGUI[3];
    private GameObject[] matbg = new GameObject[3];
    private Image[] maticon = new Image[3];
    private TextMeshProUGUI ispecname;
    private Image ispecicon;
    private TextMeshProUGUI skillLv;
    private GameObject startBtn;
    private GameObject striketip;
    private GameObject idespbtn;
    private GameObject idespbtn2;
    private TextMeshProUGUI pname;
    private TextMeshProUGUI hvcount;
    private TextMeshProUGUI hvtime;
    private TextMeshProUGUI specname;
    private TextMeshProUGUI pnum;
    private GameObject picon;
    private Image hvicon;
    private Image specicon;
    private GameObject imOverBtn;
    private GameObject despbtn;
    private GameObject despbtn2;
    private GameObject waittip;
    private TextMeshProUGUI whiteText;
    private TextMeshProUGUI greenText;
    private List<Image> openMent = new List<Image>();
    private List<UI_MakeCard> cardCompList = new List<UI_MakeCard>();

    private DataBuildbasic buildbasic;
    private DataBuildlevel buildlevel;
    private Build build;
    private ProduceBuild produceBuild;
    private DataProductplus produceplus;
    private UI_BuildUpLv TempleUpLv;

    /// <summary>
    /// 0 means no tab is shown yet, 1 is the upgrade tab and 2 the production tab; SetTab does
    /// nothing when asked for the current value.
    /// </summary>
    private byte tabIndex;
    /// <summary>
    /// Index into produceData and cardCompList of the selected card; while something is producing
    /// or waiting for harvest it is forced to that product's card.
    /// </summary>
    private int curSelIndex;    
    /// <summary>
    /// Card whose highlight is cleared on the next selection change.
    /// </summary>
    private int lastSelIndex;    
    /// <summary>
    /// Recomputed by FileterProduceState on every refresh or selection change; all panel, button
    /// and animation choices read it.
    /// </summary>
    private ProduceStatus pstatus;
    private List<UIProduceData> produceData;    
    /// <summary>
    /// Seconds left until the running product's end time, clamped so it is never negative.
    /// </summary>
    private int cutdownTime;    
    /// <summary>
    /// Scroll target for the card list; Update eases toward it while dirtyCardc is true, and a drag
    /// clears the flag so the user's drag wins.
    /// </summary>
    private Vector2 targetCarCPos = new Vector2();
    private bool dirtyCardc;
    /// <summary>
    /// Load state of the factory model: 0 not requested, 1 loading, 2 ready; calls made while it is
    /// 1 are dropped.
    /// </summary>
    private byte loadAnim;
    /// <summary>
    /// Same three-state load flag for the effect attached to the factory model.
    /// </summary>
    private byte loadAnimEff;
    private UI_FlyAnimationDialog aniDialog;

    /// <summary>
    /// Special item id from the last harvest, or -1 when none; it decides whether the success tip
    /// opens after the count animation.
    /// </summary>
    private int reSpecItemId = -1;
    /// <summary>
    /// Product id whose package count drives the harvest counter; set when harvest is requested and
    /// read back when the number animates.
    /// </summary>
    private int pactiveId = -1;

    //-------------------------------------------Base Method--------------------------------------------

    public static UI_Make Instance()
    {

        return _instance;
    }

    //body info
    public void InitBuild(Build b)
    {
        // The data rows for the building type and its current level are fetched here, so InitBuild
        // has to run again after a level change to refresh them.
        build = b;
        buildbasic = DataBuildbasic.getData(build.mid);
        buildlevel = DataBuildlevel.getData(build.mid, build.level);
        UI_TitleTxt.text = CodeHelper.GetWord(buildbasic.getName());
        // Production tab is the default; this only rebuilds the list if tabIndex is not already 2,
        // which cleanup guarantees by resetting it to 0.
        SetTab(2);
    }

    public override void Init()
    {
        base.Init();
        // Every reference below is resolved by child path once, so the prefab must contain each of
        // these names or the lookup fails here.
        _instance = this;

        backBtn = root.Find("backBtn").gameObject;        
        UI_TitleTxt = root.FindComponent<TextMeshProUGUI>("UI_TitleTxt");
        tab1 = root.Find("tabList/tab1").gameObject;
        tab2 = root.Find("tabList/tab2").gameObject;
        tabImg1 = tab1.transform.FindChid("Image");
        tabImg2 = tab2.transform.FindChid("Image");

        uplv = root.FindChid("uplv");
        info = root.FindChid("info");
        uplvPanel = root.FindChid("uplv/uplvpanel");
        contentPart = root.FindChid("uplv/contentPart");

        sContent = info.transform.FindComponent<RectTransform>("ItemScroll/Viewport/sContent");
        dragListener = sContent.GetComponent<DragListener>();
        ScrollRect scroll = info.transform.FindComponent<ScrollRect>("ItemScroll");
        dragListener.SetScrollRect(scroll);

        itemp = sContent.Find("itemp").gameObject;
        // Template card stays hidden; SetMake clones it for each list entry.
        itemp.SetActive(false);

        prebtn = info.transform.Find("prebtn").gameObject;
        nextbtn = info.transform.Find("nextbtn").gameObject;

        cmask = info.transform.FindComponent<UISkinMeshRenderMask>("factory/cmask");
        aniIcon = info.transform.FindComponent<Image>("factory/aniIcon");
        aniLight = info.transform.Find("factory/aniLight");

        pcount = info.transform.Find("pcount").gameObject;
        // The harvest counter starts hidden and only appears during the harvest animation.
        pcount.SetActive(false);
        pcount_temp = info.transform.Find("pcount_temp") as RectTransform;
        hascount = pcount.transform.FindComponent<TextMeshProUGUI>("hascount");

        p_idle = info.transform.Find("p_idle");
        p_process = info.transform.Find("p_process");

        ipname = p_idle.FindComponent<TextMeshProUGUI>("ipname");
        ihvcount = p_idle.FindComponent<TextMeshProUGUI>("ihvcount");

        // Three material slots, each made of a number, a background and an icon named with the
        // same index suffix.
        for (int i = 0; i < matnum.Length; i++)
        {            
            matnum[i] = p_idle.FindComponent<TextMeshProUGUI>("matnum" + i);
            matbg[i] = p_idle.Find("bg"+i).gameObject;
            maticon[i] = p_idle.FindComponent<Image>("maticon" + i);                        
        }
        iprodtime = p_idle.FindComponent<TextMeshProUGUI>("iprodtime");
        ispecname = p_idle.FindComponent<TextMeshProUGUI>("ispecname");
        ihvicon = p_idle.FindComponent<Image>("ihvicon");
        ispecicon = p_idle.FindComponent<Image>("ispecicon");
        skillLv = p_idle.FindComponent<TextMeshProUGUI>("skillLv");
        startBtn = p_idle.Find("startBtn").gameObject;
        striketip = p_idle.Find("striketip").gameObject;
        striketip.SetActive(false);
        idespbtn = p_idle.Find("idespbtn").gameObject;
        idespbtn2 = p_idle.Find("idespbtn2").gameObject;
        idespbtn2.SetActive(false);

        pname = p_process.FindComponent<TextMeshProUGUI>("pname");
        hvcount = p_process.FindComponent<TextMeshProUGUI>("hvcount");
        hvtime = p_process.FindComponent<TextMeshProUGUI>("hvtime");
        specname = p_process.FindComponent<TextMeshProUGUI>("specname");
        pnum = p_process.FindComponent<TextMeshProUGUI>("pnum");
        picon = p_process.Find ("picon").gameObject;
        hvicon = p_process.FindComponent<Image>("hvicon");
        specicon = p_process.FindComponent<Image>("specicon");
        imOverBtn = p_process.Find("imOverBtn").gameObject;
        despbtn = p_process.Find("despbtn").gameObject;
        despbtn2 = p_process.Find("despbtn2").gameObject;
        despbtn2.SetActive(false);
        
        waittip = p_process.transform.Find("waittip").gameObject;
    
        // Four unlock icons for the next level's menu entries, named icon1 to icon4; tips maps
        // those names back to menu indexes 0 to 3.
        for (int i = 0; i < 4; i++)
        {
            Image img = contentPart.transform.GetComponent<Image>("menu/grid/grayBg" + (i + 1) + "/icon" + (i + 1));
            openMent.Add(img);
        }
        tab1.transform.FindComponent<TextMeshProUGUI>("Text").text = CodeHelper.GetWord(110302);
        tab2.transform.FindComponent<TextMeshProUGUI>("Text").text = CodeHelper.GetWord(50017);
        whiteText = contentPart.transform.GetComponent<TextMeshProUGUI>("speed/upImage/whiteText");
        greenText = contentPart.transform.GetComponent<TextMeshProUGUI>("speed/upImage/greenText");
    }

    //event info
    private void AddEvent()
    {
        // Each handler added here has a matching removal in RemoveEvent, called from cleanup.
        ExtensionUtil.AddClickEvent(backBtn, ClickCloseUI);
        ExtensionUtil.AddClickEvent(tab1, tabHandler);
        ExtensionUtil.AddClickEvent(tab2, tabHandler);

        ExtensionUtil.AddClickEvent(startBtn, StartProduceHandler);
        ExtensionUtil.AddClickEvent(despbtn, ClickDespbtn);
        ExtensionUtil.AddClickEvent(idespbtn, ClickDespbtn);
        ExtensionUtil.AddClickEvent(imOverBtn, ImmOverHandler);
        ExtensionUtil.AddClickEvent(prebtn, ClickPrebtn);
        ExtensionUtil.AddClickEvent(nextbtn, ClickNextbtn);
        
        dragListener.AddBeginDrag(OnBeginDrag);
                
        ExtensionUtil.AddClickEvent(despbtn2, ClickHarvestDespbtn);
        ExtensionUtil.AddClickEvent(idespbtn2, ClickHarvestDespbtn);
        ExtensionUtil.AddClickEvent(ispecicon.gameObject, ClickHVIcon);        
        ExtensionUtil.AddClickEvent(specicon.gameObject, ClickHVIcon);        

        for (int i = 0; i < maticon.Length; i++)
        {
            ExtensionUtil.AddClickEvent(maticon[i].gameObject, ClickMationIcon);
        }

        // All four unlock icons share one handler that tells them apart by GameObject name.
        for (int i = 0; i < openMent.Count; i++)
        {
            ExtensionUtil.AddClickEvent(openMent[i].gameObject, tips);
        }
    }

    private void RemoveEvent()
    {
        // Each reference is checked first because cleanup can run from OnDestroy after child
        // objects are already gone.
        if (backBtn)
        {
            ExtensionUtil.RemoveClickEvent(backBtn, ClickCloseUI);
        }
        if (tab1)
        {
            tab1.removeClickEvent(tabHandler);
        }
        if (tab2)
        {
            tab2.removeClickEvent(tabHandler);
        }
        if (startBtn)
        {
            ExtensionUtil.RemoveClickEvent(startBtn, StartProduceHandler);
        }
        if (despbtn)
        {
            ExtensionUtil.RemoveClickEvent(despbtn, ClickDespbtn);
        }
        if (idespbtn)
        {
            ExtensionUtil.RemoveClickEvent(idespbtn, ClickDespbtn);
        }        
        if (imOverBtn)
        {
            ExtensionUtil.RemoveClickEvent(imOverBtn, ImmOverHandler);
        }
        if (prebtn)
        {
            ExtensionUtil.RemoveClickEvent(prebtn, ClickPrebtn);
        }
        if (nextbtn)
        {
            ExtensionUtil.RemoveClickEvent(nextbtn, ClickNextbtn);
        }
        if (dragListener)
        {
            dragListener.RemveBeginDrag();
        }
        if (despbtn2)
        {
            ExtensionUtil.RemoveClickEvent(despbtn2, ClickHarvestDespbtn);
        }
        if (idespbtn2)
        {
            ExtensionUtil.RemoveClickEvent(idespbtn2, ClickHarvestDespbtn);
        }
        if (ispecicon)
        {
            ispecicon.gameObject.removeClickEvent(ClickHVIcon);
        }
        if (specicon)
        {
            specicon.gameObject.removeClickEvent(ClickHVIcon);
        }
        if (maticon != null)
        {
            for (int i = 0; i < maticon.Length; i++)
            {
                if (maticon[i])
                {
                    maticon[i].gameObject.removeClickEvent(ClickMationIcon);
                }
            }
        }
        if (openMent != null)
        {
            for (int i = 0; i < openMent.Count; i++)
            {
                openMent[i].gameObject.removeClickEvent(tips);
            }
        }
    }

    /// <summary>
    /// Shows the detail bubble for the first entry of the selected product's special drop list;
    /// nothing is shown when that list is empty.
    /// </summary>
    private void ClickHVIcon(BaseEventData evData)
    {
        if (produceData != null && curSelIndex < produceData.Count)
        {
            UIProduceData data = produceData[curSelIndex];
            if (data != null)
            {
                PointerEventData p = (PointerEventData)evData;
                List<DataDrop> specs = XSingleton<DataHelper>.Singleton.GetDrop(data.pmenu.getCrit());
                if (specs.Count > 0)
                {
                    dataInfo info = XSingleton<DataHelper>.Singleton.GetData(specs[0].getType(), specs[0].getItem());
                    XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(data.pmenu.getType(), info.id, p.pointerPress.transform);                
                }
            }
        }
    }

    /// <summary>
    /// Finds which material icon was pressed and shows the bubble for the material at that same
    /// index, ignoring icons beyond the material list.
    /// </summary>
    private void ClickMationIcon(BaseEventData evData)
    {
        if (produceData != null && curSelIndex < produceData.Count)
        {
            UIProduceData data = produceData[curSelIndex];
            if (data != null)
            {
                PointerEventData p = (PointerEventData)evData;
                List<DataExpend> expends = XSingleton<DataHelper>.Singleton.GetExpend(data.pmenu.getNeed());

                int index = GetIndexFromMation(p.pointerPress);
                if (index != -1 && index < expends.Count)
                {
                    XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(expends[index].getType(), expends[index].getItem(), p.pointerPress.transform);                
                }
            }
        }

    }

    /// <summary>
    /// Returns the slot index of a material icon by reference comparison, or -1 when the object is
    /// not one of them.
    /// </summary>
    private int GetIndexFromMation(GameObject go)
    {
        for (int i = 0; i < maticon.Length; i++)
        {
            if (maticon[i].gameObject == go)
            {
                return i;
            }
        }
        return -1;
    }

    private void OnBeginDrag(PointerEventData evData)
    {
        // A user drag cancels any pending automatic scroll so Update stops pulling the list back.
        dirtyCardc = false;//move card
    }

    protected override void PostEnter()
    {
        base.PostEnter();
    }

    /// <summary>
    /// Hides the city and map views while open; ClickCloseUI turns them back on. The three event
    /// subscriptions are undone in ClearThings.
    /// </summary>
    public override void Enter()
    {
        base.Enter();
        CodeHelper.OpenOrCloseCity(false);
        CodeHelper.OpenOrCloseMap(false);
        DayNightEffect.SetTempDayState();
        XSingleton<EventManager>.Singleton.Subscrib("ReceiveBuildUpLv", ReceiveBuildUpLv);
        XSingleton<EventManager>.Singleton.Subscrib("OpenWindowGotoTab", OpenWindowGoToTab);
        XSingleton<EventManager>.Singleton.Subscrib("CloseWindow", close);
        AddEvent();
    }

    /// <summary>
    /// Looks up the list entry for the product currently running in this building and hands it to
    /// the manager; nothing happens if that product is not in the list.
    /// </summary>
    public void UpdateAddSpeedProduce()
    {
        if (_instance != null)
        {
            UIProduceData data = GetProduceDataByID(produceBuild.productid);
            if (data != null)
            {
                UIProduceManager.Instance().UpdateAddSpeedProduce(build, produceBuild, data);        
            }
        }
    }

    /// <summary>
    /// Only the production tab has contents that depend on live data, so a refresh on the upgrade
    /// tab is ignored.
    /// </summary>
    public void RefreshMakeUI()
    {
        if (tabIndex == 2)
        {
            SetMake();
        }
    }

    //-------------------------------------------Make Tab--------------------------------------------
    private void SetMake()
    {        
        //setlist
        produceData = UIProduceManager.Instance().GetProduceData(ProduceActType.MAKE, buildbasic.getId(), build.level);
        // Status must be derived before the cards are set, since it may move curSelIndex to the
        // running product's card.
        FileterProduceState();
        for (int i = 0; i < produceData.Count; i++)
        {            
            UIProduceData data = produceData[i];         
            //add card            
            UI_MakeCard card;
            // Existing card objects are reused by index and only missing ones are cloned, so the
            // card list only grows; extra cards are hidden below.
            if (i < cardCompList.Count)
            {
                card = cardCompList[i];
            }
            else
            {
                GameObject go = GameObject.Instantiate(itemp);
                Util.AddParent(sContent, go.transform);
                (go.transform as RectTransform).anchoredPosition = new Vector2(i * ITEM_CARD_W, 0);
                card = go.GetComponent<UI_MakeCard>();
                card.Init(i);
                cardCompList.Add(card);
            }
            card.SetCard(data);
            card.SetSelect(curSelIndex == i);
            card.gameObject.SetActive(true);
        }
        for (int i = produceData.Count; i < cardCompList.Count ; i++)
        {
            cardCompList[i].gameObject.SetActive(false);
        }
        // Content width follows the entry count so scrolling stops at the last card; for example 6
        // entries give 1440 pixels.
        Vector2 size = sContent.sizeDelta;
        size.x = produceData.Count * ITEM_CARD_W;
        sContent.sizeDelta = size;
        UpdateSelUI();
    }

    private void SetAnimFactoryState()
    {        
        if (produceData != null && curSelIndex < produceData.Count)
        {
            UIProduceData data = produceData[curSelIndex];
            if (data != null)
            {
                ShowModel(data);
            }
        }
    }

    /// <summary>
    /// The idle panel and the in-progress panel are mutually exclusive; the wait tip belongs to the
    /// in-progress state.
    /// </summary>
    private void UpdateSelUI()
    {
        bool isIdle = pstatus.Equals(ProduceStatus.IDLE);        
        p_idle.gameObject.SetActive(isIdle);
        p_process.gameObject.SetActive(!isIdle);
        waittip.SetActive(!isIdle);
        
        SetSelCardState();
        SetAnimFactoryState();
    }

    private void SetSelCardState()
    {
        if (produceData != null && curSelIndex < produceData.Count)
        {
            UIProduceData data = produceData[curSelIndex];
            if (data != null)
            {
                if (pstatus.Equals(ProduceStatus.IDLE))
                {
                    SetIdleInfo(data);
                }
                else
                {
                    SetMakingAndHarvestInfo(data);
                }
            }
        }
    }

    /// <summary>
    /// Fills the idle panel: product name, count and icon, production time, special drop, required
    /// skill, up to three materials, and the strike and output-change markers.
    /// </summary>
    private void SetIdleInfo(UIProduceData data)
    {
        dataInfo info = UIProduceManager.GetItemData(data);        
        ipname.text = info.name;        
        int procount = UIProduceManager.GetProduceCount(data);
        ihvcount.text = procount.ToString();        
        AtlasHelper.SetTexture(ihvicon, info.icon);
                
        //24h制
        DataProductbuild productbuild = DataProductbuild.getData(build.mid, build.level);
        // Production time comes from the manager using this building's level row, which can differ
        // from the raw menu time shown in the in-progress panel.
        int procTime = UIProduceManager.CaculateProduceTime(data, productbuild);        
        iprodtime.text = CodeHelper.ConvertTimeToHours(procTime);
                
        List<DataDrop> specS = XSingleton<DataHelper>.Singleton.GetDrop(data.pmenu.getCrit());
        if (specS.Count > 0)
        {
            info = XSingleton<DataHelper>.Singleton.GetData(specS[0].getType(), specS[0].getItem());
            ispecname.text = info.name;
            AtlasHelper.SetTexture(ispecicon, info.icon);
        }
                
        DataProductskill skill = UIProduceManager.Instance().GetProduceSkillById(data.pmenu.getNeedskill());
        if (skill != null)
        {
            skillLv.text = CodeHelper.GetWord(skill.getName()) + "Lv." + data.pmenu.getSkilllevel();
            // Red means the player's skill level is below the level the recipe needs, the same
            // test that blocks starting in StartProduceHandler.
            if (data.m_skilllevel < data.pmenu.getSkilllevel())
            {
                skillLv.color = RED_COLOR;
            }
            else
            {
                skillLv.color = Color.white;
            }
        }

        List<DataExpend> expends = XSingleton<DataHelper>.Singleton.GetExpend(data.pmenu.getNeed());
        int owned = 0;
        int cost = 0;
        // Material slots beyond the recipe's expense list are hidden; for a two-material recipe
        // slot 2 is turned off.
        for (int i = 0; i < matnum.Length; i++)
        {
            if (i < expends.Count)
            {
                owned = UIProduceManager.GetItemCountInPackageById(expends[i].getItem(), expends[i].getType());
                cost = expends[i].getNum();
                matnum[i].text = cost.ToString();                
                // A cost shows red when the player owns fewer than needed, e.g. owning 3 of a cost
                // of 5.
                if (owned < cost)
                {
                    matnum[i].color = Color.red;                                        
                }
                else
                {
                    matnum[i].color = Color.white;
                }
                AtlasHelper.SetTexture(maticon[i], expends[i].getType(), expends[i].getItem());
                matnum[i].gameObject.SetActive(true);
                matbg[i].gameObject.SetActive(true);
                maticon[i].gameObject.SetActive(true);
            }
            else
            {
                matnum[i].gameObject.SetActive(false);
                matbg[i].gameObject.SetActive(false);
                maticon[i].gameObject.SetActive(false);
            }
        }

        // Selection highlight and scroll are updated only from the idle path.
        SetSelectCardShow();
        // During a strike the start button is replaced by the strike tip and the time text shows
        // the strike word in red.
        if (UIProduceManager.IsStrike())
        {
            striketip.SetActive(true);
            startBtn.SetActive(false);
            iprodtime.text = CodeHelper.GetWord(111381);
            iprodtime.color = RED_COLOR;
        }
        else
        {
            striketip.SetActive(false);
            startBtn.SetActive(true);
            iprodtime.color = Color.white;
        }

        // Reduced output takes precedence over increased output when choosing the count colour and
        // whether the info button shows.
        if (UIProduceManager.IsReducePro())
        {
            idespbtn.SetActive(true);
            ihvcount.color = RED_COLOR;            
        }
        else if (UIProduceManager.IsIncreasePro())
        {
            idespbtn.SetActive(true);
            ihvcount.color = GREEN_COLOR;
        }
        else
        {
            idespbtn.SetActive(false);
            ihvcount.color = Color.white;
        }        
    }

    /// <summary>
    /// Fills the in-progress panel for both producing and harvest states, and starts the countdown
    /// from the running product's end time.
    /// </summary>
    private void SetMakingAndHarvestInfo(UIProduceData data)
    {
        dataInfo info = UIProduceManager.GetItemData(data);
        pname.text = info.name;
        hvcount.text = UIProduceManager.GetProduceCount(data).ToString();
        AtlasHelper.SetTexture(hvicon, info.icon);

        //24h制
        hvtime.text = CodeHelper.ConvertTimeToHours(data.pmenu.getTime());

        List<DataDrop> specS = XSingleton<DataHelper>.Singleton.GetDrop(data.pmenu.getCrit());
        if (specS.Count > 0)
        {
            info = XSingleton<DataHelper>.Singleton.GetData(specS[0].getType(), specS[0].getItem());
            specname.text = info.name;
            AtlasHelper.SetTexture(specicon, info.icon);
        }

        int timeNow = XSingleton<LoginManager>.Singleton.serverTime;        
        // For example, an end time of 1000 and a server time of 940 give 60 seconds; a past end
        // time clamps to 0.
        cutdownTime = produceBuild.endtime - timeNow;
        cutdownTime = cutdownTime < 0 ? 0 : cutdownTime;
        SetHarvestCutdown();
        // StartCutdown does nothing when the time is already 0, so a harvest-ready product shows
        // no ticking timer.
        StartCutdown();

        // The instant-finish button and its price appear only while production is still running.
        if (pstatus.Equals(ProduceStatus.PRODUCING))
        {
            imOverBtn.SetActive(true);
            pnum.gameObject.SetActive(true);
            picon.gameObject.SetActive(true);
        }
        else
        {
            imOverBtn.SetActive(false);
            pnum.gameObject.SetActive(false);
            picon.gameObject.SetActive(false);
        }

        if (UIProduceManager.IsReducePro())
        {
            despbtn2.SetActive(true);
            hvcount.color = RED_COLOR;
        }        
        else if (UIProduceManager.IsIncreasePro())
        {
            despbtn2.SetActive(true);
            hvcount.color = GREEN_COLOR;
        }
        else
        {
            despbtn2.SetActive(false);
            hvcount.color = Color.white;
        }        
    }

    /// <summary>
    /// Checks run in a fixed order and only the first failure shows a tip: job, skill level,
    /// building level, materials, then the held-item flag; the start request goes to the server
    /// only when all pass.
    /// </summary>
    private void StartProduceHandler()
    {
        UIProduceData data = produceData[curSelIndex];
        if (data != null)
        {
            bool lack = IsMatLack(data);
            if (data.pmenu.getJob() != UIProduceManager.Instance().GetCurJob())
            {
                CodeHelper.SimpleTips(111301);
            }
            else if (data.m_skilllevel < data.pmenu.getSkilllevel())
            {
                CodeHelper.SimpleTips(111304);
            }
            else if (build.level < data.pmenu.getBuildlevel())
            {
                CodeHelper.SimpleTips(string.Format(CodeHelper.GetWord(111335), data.pmenu.getBuildlevel()));
            }
            else if (lack)
            {
                CodeHelper.SimpleTips(111305);
            }
            else if (data.m_has_prop == 0)
            {
                CodeHelper.SimpleTips(111388);
            }
            else
            {                
                XSingleton<UIProduceMessage>.Singleton.CMakeReport(build.id, data.activity);
            }
        }
    }

    /// <summary>
    /// The bubble anchors on whichever info button belongs to the panel currently shown; each
    /// active output modifier opens its own bubble.
    /// </summary>
    private void ClickHarvestDespbtn()
    {
        GameObject btn = idespbtn2;
        if (!pstatus.Equals(ProduceStatus.IDLE))
        {
            btn = despbtn2;
        }

        if (UIProduceManager.IsIncreasePro())
        {
            XSingleton<UI_BubbleModel>.Singleton.CreateOneOnlyTextBox(CodeHelper.GetWord(111383), btn.transform, false, 0);
        }
        if (UIProduceManager.IsReducePro())
        {
            XSingleton<UI_BubbleModel>.Singleton.CreateOneOnlyTextBox(CodeHelper.GetWord(30112), btn.transform, false, 0);
        }
    }

    /// <summary>
    /// A need id of -1 means the recipe has no materials; otherwise any one of the first three
    /// materials being short makes the result true.
    /// </summary>
    private bool IsMatLack(UIProduceData data)
    {
        bool lack = false;
        if (data.pmenu.getNeed() != -1)
        {
            List<DataExpend> expends = XSingleton<DataHelper>.Singleton.GetExpend(data.pmenu.getNeed());

            int owned = 0;
            int cost = 0;
            for (int i = 0; i < matnum.Length; i++)
            {
                if (i < expends.Count)
                {
                    owned = UIProduceManager.GetItemCountInPackageById(expends[i].getItem(), expends[i].getType());
                    cost = expends[i].getNum();
                    if (owned < cost)
                    {                        
                        lack = true;
                    }
                }
            }
        }
        return lack;
    }

    /// <summary>
    /// Opens the speed-up dialog for the running product; the callback bails out if this window was
    /// destroyed while the dialog loaded.
    /// </summary>
    private void ImmOverHandler()
    {
        UIProduceData data = GetProduceDataByID(produceBuild.productid);
        if (data != null)
        {
            XSingleton<WindowManager>.Singleton.OpenDialog("city/UI_SpeedUpBuild", delegate(BaseWindow varObj)
            {
                if (_instance != null)
                {
                    UI_SpeedUpBuild wind = (UI_SpeedUpBuild)varObj;
                    UIProduceManager.Instance().UpdateAddSpeedProduce(build, produceBuild, data, wind);
                }

            }, false);     
        }
    }
    
    /// <summary>
    /// Any earlier repeat is cancelled first so there is never more than one ticking timer; the
    /// first tick runs immediately, then once per second.
    /// </summary>
    private void StartCutdown()
    {
        if (cutdownTime > 0)
        {
            CancelInvoke("HarvestCutdown");            
            InvokeRepeating("HarvestCutdown", 0, 1);
        }
    }

    private void StopCutdown()
    {
        CancelInvoke("HarvestCutdown");
    }

    /// <summary>
    /// Recomputes remaining time from server time each tick instead of decrementing, so a late tick
    /// cannot drift; at 0 the whole production view is rebuilt.
    /// </summary>
    private void HarvestCutdown()
    {        
        bool harvestOver = false;
        int timeNow = XSingleton<LoginManager>.Singleton.serverTime;
        cutdownTime = produceBuild.endtime - timeNow;
        cutdownTime = cutdownTime < 0 ? 0 : cutdownTime;
        if (cutdownTime <= 0)
        {
            cutdownTime = 0;
            harvestOver = true;
        }
        SetHarvestCutdown();

        if (harvestOver)
        {
            // The rebuild re-derives status, which now reads harvest because server time has
            // reached the end time.
            TimeBackDo();
        }
    }

    private void TimeBackDo()
    {
        RefreshMakeUI();
    }

    /// <summary>
    /// Also updates the instant-finish price from the seconds left; at 0 it hides that button and
    /// price and stops the repeat.
    /// </summary>
    private void SetHarvestCutdown()
    {
        if (hvtime != null)
        {
            hvtime.text = CodeHelper.ConvertTimeToHours(cutdownTime);        
            int cost = UIProduceManager.CaculateImmOverCost(cutdownTime);
            pnum.text = cost.ToString();

            if (cutdownTime == 0)
            {
                imOverBtn.SetActive(false);
                picon.gameObject.SetActive(false);
                pnum.gameObject.SetActive(false);
                StopCutdown();
            }
        }
    }

    /// <summary>
    /// Clears the previous card's highlight, highlights the current one and scrolls it into view if
    /// needed.
    /// </summary>
    private void SetSelectCardShow()
    {
        if (lastSelIndex != -1)
        {
            cardCompList[lastSelIndex].SetSelect(false);
        }        
        lastSelIndex = curSelIndex;
        cardCompList[curSelIndex].SetSelect(true);
        SetItemCardScrollPos();
    }

    /// <summary>
    /// Scrolls only when the selected card's left edge, in view coordinates, is past 720 or
    /// negative. Example: card 5 with no scroll gives 5 * 240 = 1200, so the target becomes -1200;
    /// with 6 cards and a 720-wide viewport the limit is -(1440 - 720) = -720, so it clamps to
    /// -720.
    /// </summary>
    private void SetItemCardScrollPos()
    {
        Vector2 pos = sContent.anchoredPosition;
        float selPos = curSelIndex * ITEM_CARD_W + pos.x;
        if (selPos > ITEM_CARD_CW || selPos < 0)
        {
            pos.x = -curSelIndex * ITEM_CARD_W;
            if (pos.x < -(produceData.Count * ITEM_CARD_W - (sContent.parent as RectTransform).sizeDelta.x))
            {
                pos.x = -(produceData.Count * ITEM_CARD_W - (sContent.parent as RectTransform).sizeDelta.x);
            }
            targetCarCPos = pos;
            dirtyCardc = true;
        }
    }
       
    /// <summary>
    /// Product id 0 means nothing is queued. Otherwise the product is producing before its end time
    /// and harvest-ready after it, and a strike forces idle regardless.
    /// </summary>
    private void FileterProduceState()
    {
        produceBuild = UIProduceManager.Instance().GetProduceBuild(build.id);
        produceplus = UIProduceManager.Instance().GetProductPlusByID(buildbasic.getId());
        int timeNow = XSingleton<LoginManager>.Singleton.serverTime;
        pstatus = ProduceStatus.IDLE;        
        if (produceBuild.productid != 0)
        {
            if (timeNow < produceBuild.endtime)
            {
                pstatus = ProduceStatus.PRODUCING;
            }
            else
            {
                pstatus = ProduceStatus.HARVEST;
            }
        }        
        if (UIProduceManager.IsStrike())
        {
            pstatus = ProduceStatus.IDLE;
        }
        // While a product is running, selection snaps to its card, or to card 0 if that product is
        // not in the current list.
        if (pstatus.Equals(ProduceStatus.PRODUCING) || pstatus.Equals(ProduceStatus.HARVEST))
        {
            curSelIndex = FindIndexByProduceID(produceBuild.productid);
            if (curSelIndex == -1)
            {
                curSelIndex = 0;
            }
        }
    }

    /// <summary>
    /// A different index is stored, but when something is running a tip is shown and
    /// FileterProduceState moves the selection back to the running product's card.
    /// </summary>
    private void SetCardSelectIndex(int index)
    {
        if (curSelIndex != index)
        {
            curSelIndex = index;
            if (pstatus.Equals(ProduceStatus.PRODUCING) || pstatus.Equals(ProduceStatus.HARVEST))
            {
                CodeHelper.SimpleTips(111306);
            }
            FileterProduceState();
            UpdateSelUI();
        }
    }

    //------------------------------------------------Event Handler------------------------------------

    public void OnClickItemCard(int index)
    {
        SetCardSelectIndex(index);
    }

    /// <summary>
    /// Clamps at the first card; pressing previous on card 0 yields the same index, so
    /// SetCardSelectIndex does nothing.
    /// </summary>
    private void ClickPrebtn()
    {
        int index = curSelIndex;
        index--;
        if (index < 0)
        {
            index = 0;
        }
        SetCardSelectIndex(index);
    }

    /// <summary>
    /// Clamps at the last card the same way.
    /// </summary>
    private void ClickNextbtn()
    {
        int index = curSelIndex;
        index++;
        if (index >= produceData.Count)
        {
            index = produceData.Count - 1;
        }
        SetCardSelectIndex(index);
    }
    
    /// <summary>
    /// Wired to the factory icon; it acts only in harvest state. It writes the current package
    /// count into the counter before sending the harvest request, because NumberChange later parses
    /// that text as its starting number.
    /// </summary>
    private void ClickDoHarvest(GameObject go)
    {        
        if (pstatus.Equals(ProduceStatus.HARVEST))
        {
            pactiveId = produceBuild.productid;
            DataProductmenu data = DataProductmenu.getData(pactiveId);
            hascount.text = UIProduceManager.GetItemCountInPackageById(data.getId(), data.getType()).ToString();
            XSingleton<UIProduceMessage>.Singleton.SGetMakeReport(build.id);
        }
    }

    /// <summary>
    /// Plays the harvest sequence: the icon flies to the counter in 1.3 seconds, the counter slides
    /// in over 0.3 seconds, the number animates at 1.3 seconds and the counter leaves at 2.5
    /// seconds.
    /// </summary>
    public void HarvestProduct(int specItemId)
    {        
        reSpecItemId = specItemId;
        if (Active)
        {
            XSingleton<WindowManager>.Singleton.OpenTopDialog<UI_FlyAnimationDialog>("common/UI_FlyAnimationDialog", TopDialogLayer.FlyAnimation, delegate(UI_FlyAnimationDialog varObj)
            {
                aniDialog = varObj;
                if (produceBuild != null)
                {
                    Vector3 endPos = pcount_temp.transform.position;
                    Vector3 startPos = aniIcon.transform.position;    
                    aniDialog.ToFly(aniIcon.gameObject, startPos, endPos, 1.3f, delegate()
                    {
                        // On landing the counter pops to 1.14 scale for 0.12 seconds and then back
                        // to normal over 0.1 seconds.
                        pcount.transform.DOScale(new Vector3(1.14f, 1.14f, 1.14f), 0.12f).SetAutoKill(true).OnComplete(delegate()
                        {
                            pcount.transform.DOScale(Vector3.one, 0.1f).SetAutoKill(true);
                        });
                    }, null, 3);
                }
            }, false);
            pcount.SetActive(true);
            Tweener tp = DOTween.To(() => (pcount.transform as RectTransform).anchoredPosition, v => (pcount.transform as RectTransform).anchoredPosition = v,
                pcount_temp.anchoredPosition, 0.3f).SetAutoKill(true).SetEase(Ease.Linear);
            tp.Play();
            Invoke("NumberChange", 1.3f);            
            Invoke("ToHidePCount", 2.5f);
        }
    }

    /// <summary>
    /// Animates the counter from the count written by ClickDoHarvest to the count now in the
    /// package, over 0.7 seconds.
    /// </summary>
    private void NumberChange()
    {
        XSingleton<MusicManager>.Singleton.PlayEffectSound(EffectSoundEnum.ProduceHavest);
        // Throws if the counter text is not an integer, so ClickDoHarvest must have run before
        // this.
        int num1 = int.Parse(hascount.text);
        DataProductmenu data = DataProductmenu.getData(pactiveId);
        int num2 = UIProduceManager.GetItemCountInPackageById(data.getId(), data.getType());
        CodeHelper.ChangeNumber(hascount, num1, num2, delegate { }, 0.7f);
    }

    /// <summary>
    /// Slides the counter 700 pixels right of its shown spot, then opens the success tip when a
    /// special item was recorded, the building id is not -1 and no guide is running.
    /// </summary>
    private void ToHidePCount()
    {
        Vector2 tempP = new Vector2(pcount_temp.anchoredPosition.x + 700, pcount_temp.anchoredPosition.y);
        Tweener tp = DOTween.To(() => (pcount.transform as RectTransform).anchoredPosition, v => (pcount.transform as RectTransform).anchoredPosition = v,
                tempP, 0.3f).SetAutoKill(true).SetEase(Ease.Linear);
        tp.Play();
        if (reSpecItemId != -1 && this.build.mid != -1 && !GuideManager.isGuide)//guide
        {
            XSingleton<WindowManager>.Singleton.OpenDialog("produce/UI_SucceedTip", delegate(BaseWindow varObj)
            {
                UI_SucceedTip wind = (UI_SucceedTip)varObj;
                wind.InitData(reSpecItemId, build.mid, 1);
                // Reset inside the callback so the tip opens once per harvest.
                reSpecItemId = -1;
            }, false);          
        }
    }

    /// <summary>
    /// Shows the product's detail bubble next to the info button of whichever panel is visible.
    /// </summary>
    private void ClickDespbtn()
    {
        if (produceData != null && curSelIndex < produceData.Count)
        {
            UIProduceData data = produceData[curSelIndex];
            if (data != null)
            {
                GameObject btn = idespbtn;
                if (pstatus != ProduceStatus.IDLE)
                {
                    btn = despbtn;
                }
                XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(data.pmenu.getType(), data.pmenu.getId(), btn.transform);            
            }
        }
    }

    /// <summary>
    /// Matches on the activity field, which is the product id stored in the building's production
    /// record.
    /// </summary>
    private int FindIndexByProduceID(int pid)
    {
        for (int i = 0; i < produceData.Count; i++)
        {
            if (produceData[i].activity == pid)
            {
                return i;
            }
        }
        return -1;
    }

    private UIProduceData GetProduceDataByID(int produceID)
    {
        for (int i = 0; i < produceData.Count; i++)
        {
            if (produceData[i].activity == produceID)
            {
                return produceData[i];
            }
        }
        return null;
    }

    /// <summary>
    /// Eases the card list 10% of the remaining distance per frame and snaps once within 0.5
    /// pixels, so a 100-pixel gap shrinks to 90, then 81, and so on.
    /// </summary>
    private void Update()
    {        
        if (dirtyCardc)
        {
            sContent.anchoredPosition += (targetCarCPos - sContent.anchoredPosition) * 0.1f;
            if (Math.Abs(targetCarCPos.x - sContent.anchoredPosition.x) < 0.5f)
            {
                dirtyCardc = false;
                sContent.anchoredPosition = targetCarCPos;
            }
        }

        // The glow behind the harvest icon turns 1 degree per frame, so its speed follows the
        // frame rate.
        if (aniLight.gameObject.activeSelf)
        {
            aniLight.Rotate(0, 0, -1);
        }
    }

    //---------------------------------------------------------tab change handler-------------------------------------

    /// <summary>
    /// change tab button
    /// </summary>
    /// <param name="evt">Ev data.</param>
    private void tabHandler(BaseEventData evt)
    {
        PointerEventData data = (PointerEventData)evt;
        // Tabs are told apart by GameObject name, so renaming them in the prefab breaks switching.
        if (data.pointerPress.name.Equals("tab1"))
        {
            SetTab(1);
        }
        else if (data.pointerPress.name.Equals("tab2"))
        {
            SetTab(2);            
        }
    }

    /// <summary>
    /// set tab
    /// </summary>
    /// <param name="id">Tab id.</param>
    private void SetTab(byte id)
    {
        if (tabIndex != id)
        {
            tabIndex = id;
            if (id == 1)
            {
                tabImg1.SetActive(true);
                tabImg2.SetActive(false);
                tab1.transform.FindComponent<TextMeshProUGUI>("Text").SetTextColor(Enum_LabelType.tableLabel);
                tab2.transform.FindComponent<TextMeshProUGUI>("Text").SetTextColor(Enum_LabelType.tableLabel1);
                uplv.SetActive(true);
                info.SetActive(false);
                // The upgrade panel prefab loads once; later visits just re-run Init with the
                // current building data.
                if (TempleUpLv == null)
                {
                    Util.LoadOneResource(CodeHelper.pUIWindowPath + "common/UI_BuildUpLv.prefab", delegate(LoadFile file)
                    {
                        if (_instance != null)
                        {                                
                            GameObject go = (GameObject)GameObject.Instantiate((GameObject)file._Data);
                            Util.AddParent(uplvPanel.transform, go.transform);
                            RectTransform rt = go.GetComponent<RectTransform>();
                            rt.localPosition = Vector3.zero;
                            rt.localScale = Vector3.one;
                            rt.sizeDelta = Vector2.zero;
                            TempleUpLv = go.transform.GetComponent<UI_BuildUpLv>();
                            TempleUpLv.Init(build, buildbasic, buildlevel, this, 500f);
                        }
                    }, null);
                }
                else
                {
                    TempleUpLv.Init(build, buildbasic, buildlevel, this, 500f);
                }                
                // Runs right away, before the async load above may have finished, because it fills
                // only objects owned by this window.
                SetLvUp();
            }
            else if (id == 2)
            {
                tabImg1.SetActive(false);
                tabImg2.SetActive(true);
                tab1.transform.FindComponent<TextMeshProUGUI>("Text").SetTextColor(Enum_LabelType.tableLabel1);
                tab2.transform.FindComponent<TextMeshProUGUI>("Text").SetTextColor(Enum_LabelType.tableLabel);
                uplv.SetActive(false);
                info.SetActive(true);
                SetMake();
            }
        }
    }

    //get message upLv to change value
    private void ReceiveBuildUpLv(EventData ev)
    {
        SetLvUp();
    }

    //set uplv info
    private void SetLvUp()
    {
        // When no row exists for the next level the building is at its maximum, and the whole
        // preview block is hidden.
        DataProductbuild productbuildNow = DataProductbuild.getData(build.mid, build.level);
        DataProductbuild nextProductbuild = DataProductbuild.getData(build.mid, build.level + 1);
        if (nextProductbuild != null)
        {
            contentPart.SetActive(true);
            whiteText.text = productbuildNow.getSpeedup();
            greenText.text = nextProductbuild.getSpeedup();
            //list
            for (int i = 0; i < nextProductbuild.getMenu().Count; i++)
            {
                if (nextProductbuild.getMenu()[i] != -1)
                {
                    openMent[i].gameObject.SetActive(true);
                    AtlasHelper.SetTexture(openMent[i], DataProductmenu.getData(nextProductbuild.getMenu()[i]).getType(),
                        DataProductmenu.getData(nextProductbuild.getMenu()[i]).getId());
                   
                }
                else
                {
                    openMent[i].gameObject.SetActive(false);
                }
            }
        }
        else
        {
            contentPart.SetActive(false);
        }
    }

    //bubble prompt
    private void tips(BaseEventData evt)
    {
        // Icon names icon1 to icon4 select menu indexes 0 to 3 of the next level; clicks do
        // nothing at maximum level.
        DataProductbuild nextProductbuild = DataProductbuild.getData(build.mid, build.level + 1);
        if (nextProductbuild != null)
        {
            PointerEventData data = (PointerEventData)evt;
            if (data.pointerPress.name.Equals("icon1"))
            {
                XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(DataProductmenu.getData(nextProductbuild.getMenu()[0]).getType(),
               DataProductmenu.getData(nextProductbuild.getMenu()[0]).getId(), data.pointerPress.gameObject.transform);
            }
            else if (data.pointerPress.name.Equals("icon2"))
            {
                XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(DataProductmenu.getData(nextProductbuild.getMenu()[1]).getType(),
               DataProductmenu.getData(nextProductbuild.getMenu()[1]).getId(), data.pointerPress.gameObject.transform);
            }
            else if (data.pointerPress.name.Equals("icon3"))
            {
                XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(DataProductmenu.getData(nextProductbuild.getMenu()[2]).getType(),
               DataProductmenu.getData(nextProductbuild.getMenu()[2]).getId(), data.pointerPress.gameObject.transform);
            }
            else if (data.pointerPress.name.Equals("icon4"))
            {
                XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(DataProductmenu.getData(nextProductbuild.getMenu()[3]).getType(),
               DataProductmenu.getData(nextProductbuild.getMenu()[3]).getId(), data.pointerPress.gameObject.transform);
            }
        }
    }

    /// <summary>
    /// The model loads once; calls during loading are dropped, so the state shown after loading is
    /// the one passed with the first call.
    /// </summary>
    private void ShowModel(UIProduceData data)
    {
        if (loadAnim == 0)
        {
            loadAnim = 1;            
            string name = "/" + MAKE_ANIM;
            string path = CodeHelper.pProducePath;

            Util.LoadOneResource(path + name + ".prefab", delegate(LoadFile file)
            {
                animFactory = (GameObject)GameObject.Instantiate((GameObject)file._Data);
                animFactory.transform.parent = cmask.transform;
                animFactory.transform.localRotation = Quaternion.Euler(ANIM_ROTATION);
                animFactory.transform.localScale = ANIM_SCALE;
                animFactory.transform.localPosition = ANIM_POSITION;
                animFactory.transform.ChangeLayer("UI");
                EventTriggerListener.Get(aniIcon.gameObject).onClick = ClickDoHarvest;
                loadAnim = 2;
                SetModelState(data);
            }, null);
        }
        else if (loadAnim == 2)
        {   
            SetModelState(data);
        }
    }

    /// <summary>
    /// Plays the status animation and registers a completion callback that replays it. The harvest
    /// icon and its glow show only in harvest state. The effect is requested only from here, so the
    /// model exists before the effect callback parents to it.
    /// </summary>
    private void SetModelState(UIProduceData data)
    {
        dataInfo info = UIProduceManager.GetItemData(data);
        string anim = MAKE_ANIM + PRODUCE_ANIM[(int)pstatus];        
        UIAnimationPlay animpaly = animFactory.GetComponent<UIAnimationPlay>();
        if (animpaly == null)
        {
            animpaly = animFactory.AddComponent<UIAnimationPlay>();
        }
        animpaly.AddPlayComplete(PlayAnimCallback, anim, 0);        
        Animation pAnimat = animFactory.GetComponent<Animation>();
        pAnimat.Play(anim);
        aniIcon.gameObject.SetActive(false);
        aniLight.gameObject.SetActive(false);
        if (pstatus.Equals(ProduceStatus.HARVEST))
        {
            AtlasHelper.SetTexture(aniIcon, info.icon);
            aniIcon.gameObject.SetActive(true);
            aniLight.gameObject.SetActive(true);
        }
        ShowModelEff(data);
    }

    /// <summary>
    /// Restarts the current status animation and the effect's particles whenever a play completes,
    /// giving a loop that follows status changes.
    /// </summary>
    public void PlayAnimCallback(int param, UIAnimationPlay play)
    {
        string anim = MAKE_ANIM + PRODUCE_ANIM[(int)pstatus];        
        Animation pAnimat = animFactory.GetComponent<Animation>();
        pAnimat.Play(anim);
        if (animFactoryEff != null)
        {
            ParticleSystem particle = animFactoryEff.transform.GetComponentInChildren<ParticleSystem>();
            if (particle != null)
            {
                particle.Play();
            }
        }
    }

    private void ClearModel()
    {
        GameObject.DestroyImmediate(animFactory);
        animFactory = null;
    }

    /// <summary>
    /// Same one-time load pattern as the model, with its own load flag.
    /// </summary>
    private void ShowModelEff(UIProduceData data)
    {
        if (loadAnimEff == 0)
        {
            loadAnimEff = 1;
            string path = CodeHelper.pUIEffectPath;
            Util.LoadOneResource(path + MAKE_ANIM_EFF + ".prefab", delegate(LoadFile file)
            {
                animFactoryEff = (GameObject)GameObject.Instantiate((GameObject)file._Data);
                Transform parent = animFactory.transform;
                Transform slot = parent.FindInChild(EFF_SLOT_NAME);
                if (slot != null)
                {
                    parent = slot;
                }
                Util.AddParent(parent, animFactoryEff.transform);
                animFactoryEff.transform.ChangeLayer("UI");
                loadAnimEff = 2;
                SetModelEffState(data);
            }, null);
        }
        else if (loadAnimEff == 2)
        {
            SetModelEffState(data);
        }
    }

    /// <summary>
    /// The effect is visible only while producing.
    /// </summary>
    private void SetModelEffState(UIProduceData data)
    {
        if (pstatus.Equals(ProduceStatus.PRODUCING))
        {
            ShowFactoryAniEff(true);
        }
        else
        {
            ShowFactoryAniEff(false);
        }
    }

    private void ShowFactoryAniEff(bool isShow)
    {
        if (animFactoryEff != null)
        {
            animFactoryEff.SetActive(isShow);
        }
    }
    
    private void close(EventData ev)
    {
        ClickCloseUI();
    }

    /// <summary>
    /// Closing destroys this window by name and turns the city and map views back on, reversing
    /// Enter.
    /// </summary>
    private void ClickCloseUI()
    {
        XSingleton<WindowManager>.Singleton.DestroyWindowByName(name);
        CodeHelper.OpenOrCloseCity(true);
        CodeHelper.OpenOrCloseMap(true);
    }

    /// <summary>
    /// Undoes Enter and AddEvent: stops the timer and auto-scroll, removes the model, closes any
    /// fly dialog and drops event subscriptions. Resetting tabIndex lets the next InitBuild rebuild
    /// the production tab, and clearing cardCompList drops references to the cards built by
    /// SetMake.
    /// </summary>
    private void ClearThings()
    {
        dirtyCardc = false;                      
        ClearModel();        
        StopCutdown();
        RemoveEvent();
        if (aniDialog != null)
        {
            aniDialog.ToDestory();
        }
        aniDialog = null;
        maticon = null;
        tabIndex = 0;        
        ClearModel();
        cardCompList.Clear();
        XSingleton<EventManager>.Singleton.unSubscrib("ReceiveBuildUpLv", ReceiveBuildUpLv);
        XSingleton<EventManager>.Singleton.unSubscrib("OpenWindowGotoTab", OpenWindowGoToTab);
        XSingleton<EventManager>.Singleton.unSubscrib("CloseWindow", close);
    }

    public override void Hiding()
    {
        base.Hiding();
        ClearThings();
        DayNightEffect.BackTempDayState();        
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        ClearThings();
        _instance = null;
    }

    /// <summary>
    /// Event value 0 opens the upgrade tab and 1 the production tab; other values and events
    /// arriving while inactive are ignored.
    /// </summary>
    private void OpenWindowGoToTab(EventData ev)
    {
        if (Active)
        {
            int gotoTab = (int)ev.data;
            if (gotoTab == 0)
            {
                SetTab(1);
            }
            else if (gotoTab == 1)
            {
                SetTab(2);
            }
        }
    }
}
