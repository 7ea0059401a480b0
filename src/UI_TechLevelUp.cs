/*
 * Shows a dialog for raising one tech by one level and sends the upgrade request to the server.
 * The public UpdateTechLevelUpWin(TechRow) stores the row and loads the diamond factor, then the
 * private overload rebuilds the whole view: it reads the current level, fills the current and
 * next-level effect texts, and lays out one condition row per unmet requirement from a pool of
 * reused item clones. Each condition row's Init call returns a number that is added into
 * isClickable, and any total above zero keeps every button gray and makes the click handlers
 * return early. While this tech is the one being upgraded, UpdateTime ticks every second to
 * refresh the diamond price and rebuilds the view when the timer reaches zero. The
 * "UpdateTechLevelUpShow" event also triggers a rebuild while the dialog is active.
 */
using DG.Tweening;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using BRIRINIA;
using network.socket;
using Google.Protobuf;
using Org.Star.Io.Protobuf;
using TMPro;
using Gameplay;
using SyvaTro;

//升级科技
public class UI_TechLevelUp : BaseDialog
{
    [SerializeField]
    private UI_TechLevelUpItem item;//升级条件模板

    private TechRow row;
    private GameObject closeBg;
    private TextMeshProUGUI title;//标题
    private Image icon;//icon
    private TextMeshProUGUI techname;//科技名字
    private Text add;
    private Text power;
    private Text addpre;
    private Text powerpre;
    private TextMeshProUGUI addeff;
    private TextMeshProUGUI powereff;
    private GameObject info;//基础信息
    /// <summary>
    /// /未满级
    /// </summary>
    private GameObject notmax;
    private GameObject study;
    private Image studyImage;
    private GameObject maxStudy;
    private Image maxStudyImage;
    private TextMeshProUGUI diamondnum;
    private TextMeshProUGUI maxStudyTex;
    private TextMeshProUGUI studyTex;
    private TextMeshProUGUI studyTimeTex;
    private GameObject techDown;//io
    private GameObject templeDown;//神庙io
    private GameObject powerArrow;//战力箭头
    /// <summary>
    /// 满级
    /// </summary>
    private GameObject max;
    private Text maxTip;
    private GameObject upBless;
    private TextMeshProUGUI upBlessTxt;

    /// <summary>
    /// Not a flag but a running total of the values returned by the condition rows; any value above
    /// zero blocks all three upgrade buttons.
    /// </summary>
    private int isClickable;//是否可点击
    /// <summary>
    /// Next free slot in itemClones; it is reset to 0 on each rebuild and advanced once per
    /// condition row shown.
    /// </summary>
    private int index;//用于存储当前窗口显示的item
    private int curlv;//当前科技等级
    /// <summary>
    /// Holds the current-level data until the view is rebuilt, then is reassigned to the next
    /// level's data so the unlock, resource and diamond lookups use the level being upgraded to.
    /// </summary>
    private DataTechgrow curGrow;
    private DataTechgrow nextGrow;
    /// <summary>
    /// A pool of 10 slots, filled with nulls on the first setup; a clone is instantiated the first
    /// time a slot is needed and reused after that.
    /// </summary>
    private List<UI_TechLevelUpItem> itemClones = new List<UI_TechLevelUpItem>();//复制的信息
    private List<int> preTech1ids;
    private List<int> preTech1Lvs;
    private BuildQueue queue;
    /// <summary>
    /// Loaded lazily on the first public setup call, so UpdateTime and the rebuild must not run
    /// before that call.
    /// </summary>
    private DataValue factor;//花费钻石系数
    private int diamond;//花费钻石

    public override void Init()
    {
        base.Init();
        closeBg = InterfaceHelper.FindChid(transform, "closebg");
        title = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/title");
        icon = InterfaceHelper.GetComponent<Image>(root, "bg/up/iconBg/icon");
        techname = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/up/name");
        add = InterfaceHelper.GetComponent<Text>(root, "bg/up/add");
        power = InterfaceHelper.GetComponent<Text>(root, "bg/up/power");
        addpre = InterfaceHelper.GetComponent<Text>(root, "bg/up/addpre");
        powerpre = InterfaceHelper.GetComponent<Text>(root, "bg/up/powerpre");
        addeff = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/up/addeff");
        powereff = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/up/powereff");
        info = InterfaceHelper.FindChid(root, "bg/up/info");

        notmax = InterfaceHelper.FindChid(root, "bg/notmax");
        // notmax and maxStudy are looked up before their children, because the later lookups
        // search under their transforms.
        study = InterfaceHelper.FindChid(notmax.transform, "down/greenBtn");
        studyImage = InterfaceHelper.GetComponent<Image>(notmax.transform, "down/greenBtn");
        maxStudy = InterfaceHelper.FindChid(notmax.transform, "down/redBtn");
        maxStudyImage = InterfaceHelper.GetComponent<Image>(notmax.transform, "down/redBtn");
        diamondnum = InterfaceHelper.GetComponent<TextMeshProUGUI>(maxStudy.transform, "diamondnum");
        maxStudyTex = InterfaceHelper.GetComponent<TextMeshProUGUI>(maxStudy.transform, "Text");
        studyTex = InterfaceHelper.GetComponent<TextMeshProUGUI>(study.transform, "Text");
        studyTimeTex = InterfaceHelper.GetComponent<TextMeshProUGUI>(notmax.transform, "down/time");
        techDown = InterfaceHelper.FindChid(notmax.transform, "down");
        templeDown = InterfaceHelper.FindChid(notmax.transform, "templeDown");

        max = InterfaceHelper.FindChid(root, "bg/max");
        maxTip = InterfaceHelper.GetComponent<Text>(max.transform, "Text");
        upBless = InterfaceHelper.FindChid(notmax.transform, "templeDown/greenBtn");
        upBlessTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(upBless.transform, "Text");

        powerArrow = InterfaceHelper.FindChid(root, "bg/up/p");

        title.text = CodeHelper.GetWord(110450);
        studyTex.text = CodeHelper.GetWord(110303);
        maxStudyTex.text = CodeHelper.GetWord(110314);
        power.text = CodeHelper.GetWord(100145) + ":";
        upBlessTxt.text = CodeHelper.GetWord(110302);
        maxTip.text = CodeHelper.GetWord(110316);

        // Each handler added here is removed in OnDestroy; the event subscription is paired with
        // its unsubscription the same way.
        closeBg.AddClickEvent(CloseWindow);
        info.AddClickEvent(OpenInfoWindow);
        study.AddClickEvent(Study);
        maxStudy.AddClickEvent(MaxStudy);
        upBless.AddClickEvent(UpBless);

        XSingleton<EventManager>.Singleton.Subscrib("UpdateTechLevelUpShow", UpdateTechLevelUpShow);
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        closeBg.RemoveClickEvent(CloseWindow);
        info.RemoveClickEvent(OpenInfoWindow);
        study.RemoveClickEvent(Study);
        maxStudy.RemoveClickEvent(MaxStudy);
        upBless.RemoveClickEvent(UpBless);

        XSingleton<EventManager>.Singleton.unSubscrib("UpdateTechLevelUpShow", UpdateTechLevelUpShow);
    }

    //关闭窗口
    private void CloseWindow()
    {
        // Stops the countdown before destroying the dialog so UpdateTime does not keep running
        // after the dialog is gone.
        CancelInv();
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
    }

    //取消定时
    private void CancelInv()
    {
        CancelInvoke("UpdateTime");
        // Publishes "RefreshAllShownItem" every time the timer is cancelled, whether the dialog
        // was closed or the countdown reached zero.
        XSingleton<EventManager>.Singleton.Publish(new EventData("RefreshAllShownItem"));
    }

    //打开信息窗口
    private void OpenInfoWindow()
    {
        // The detail dialog only receives the tech id through the "TechLookDetail" event, which is
        // published from the open callback after the window exists.
        XSingleton<WindowManager>.Singleton.OpenDialog("tech/UI_TechDetail", (BaseWindow window) =>
        {
            XSingleton<EventManager>.Singleton.Publish(new EventData("TechLookDetail", row.id));
        }, false);
    }

    private void Study()
    {
        // Any unmet condition counted during the last rebuild makes the button do nothing.
        if (isClickable > 0)
        {
            return;
        }
        BuildQueue queue = XSingleton<BuildManager>.Singleton.GetTechBuildQueue();
        // Blocks the normal upgrade with a tip only when a tech build queue exists and its state
        // is above 1; a null queue or a lower state lets the request go through.
        if (queue != null && queue.state > 1)
        {//只有升级情况下才提示
            CodeHelper.SimpleTips(110452);
            return;
        }
        int lv = XSingleton<TechManager>.Singleton.GetLevelByTechid(row.id);
        // Repeats the max-level check against the live level, because the view may have been built
        // at an earlier level.
        if (lv >= row.maxlv)
        {
            return;
        }

        //发送升级科技信息
        CUpTech ctoc = new CUpTech();
        ctoc.Techid = row.id;
        // Ps is 1 for this button, and MaxStudy sends the same message with Ps 2.
        ctoc.Ps = 1;
        NetWorkEventMgr.GetInstance().SendMessage(ctoc, true, true, CType.CUpTech);

        //销毁窗口
        CloseWindow();
        // Closes this dialog and also the "tech/UI_Tech" window after sending; MaxStudy and
        // UpBless leave both windows open.
        XSingleton<WindowManager>.Singleton.DestroyWindowByName("tech/UI_Tech");
    }

    private void MaxStudy()
    {
        if (isClickable > 0)
        {
            return;
        }
        // Compares the player's diamonds with the price last computed by the rebuild or by
        // UpdateTime.
        if (CodeHelper.GetDiamond() < diamond)
        {
            CodeHelper.SimpleTips(18);
            return;
        }
        int lv = XSingleton<TechManager>.Singleton.GetLevelByTechid(row.id);
        if (lv >= row.maxlv)
        {
            return;
        }

        //发送升级科技信息
        CUpTech ctoc = new CUpTech();
        ctoc.Techid = row.id;
        ctoc.Ps = 2;
        NetWorkEventMgr.GetInstance().SendMessage(ctoc, true, true, CType.CUpTech);
    }

    private void UpBless()
    {
        if (isClickable > 0)
        {
            return;
        }
        int lv = XSingleton<TechManager>.Singleton.GetLevelByTechid(row.id);
        if (lv >= row.maxlv)
        {
            return;
        }
        //发送升级科技信息
        CUpBless ctoc = new CUpBless();
        ctoc.Blessid = row.id;
        NetWorkEventMgr.GetInstance().SendMessage(ctoc, true, true, CType.CUpBless);
    }

    //更新时间
    private void UpdateTime()
    {
        // The price is the remaining time times the factor divided by 1000, and it never drops
        // below 1: with 5000 remaining and a factor of 2 it is 10, and with 300 remaining and a
        // factor of 1 it is 0.3, which gives 1.
        diamond = (int)Math.Max(1, Convert.ToDouble(XSingleton<TechManager>.Singleton.techLevelUpTime * factor.getNum() * 1.0f / 1000f));
        diamondnum.text = diamond.ToString();
        // When the countdown finishes, the timer is stopped and the view is rebuilt, so it moves
        // on to the next level or to the max state.
        if (XSingleton<TechManager>.Singleton.techLevelUpTime <= 0)
        {
            CancelInv();
            UpdateTechLevelUpWin();
        }
    }

    //升级科技
    public void UpdateTechLevelUpWin(TechRow ev)
    {
        // The first call creates the 10 empty slots, and later calls hide the existing clones
        // before the rebuild fills them again.
        if (itemClones.Count <= 0)
        {
            for (int i = 0; i < 10; i++)
            {
                itemClones.Add(null);
            }
        }
        else
        {
            for (int i = 0; i < 10; i++)
            {
                if (itemClones[i] != null)
                {
                    itemClones[i].gameObject.SetActive(false);
                }
            }
        }
        if (factor == null)
        {
            factor = DataValue.getData(89);
        }
        // Resets the blocking count before the row changes, so a max-level tech, whose rebuild
        // returns before the count is reset again, does not keep an old total.
        isClickable = 0;
        row = ev;
        AtlasHelper.SetTexture(icon, row.icon);
        // The icon is set only here, while every other field is refreshed on each rebuild.
        UpdateTechLevelUpWin();
    }

    //科技升级时按照事件更新
    private void UpdateTechLevelUpShow(EventData ev)
    {
        // Event-driven refreshes are ignored while the dialog is not active.
        if (!Active)
        {
            return;
        }
        UpdateTechLevelUpWin();
    }

    private void UpdateTechLevelUpWin()
    {
        // Build id 1016 selects the layout with the study buttons and power values; any other
        // build shows templeDown and hides the power widgets.
        if (row.info.getBuild() == 1016)
        {
            techDown.SetActive(true);
            templeDown.SetActive(false);
            powerpre.gameObject.SetActive(true);
            powereff.gameObject.SetActive(true);
            power.gameObject.SetActive(true);
            powerArrow.gameObject.SetActive(true);
        }
        else
        {
            techDown.SetActive(false);
            templeDown.SetActive(true);
            powerpre.gameObject.SetActive(false);
            powereff.gameObject.SetActive(false);
            power.gameObject.SetActive(false);
            powerArrow.gameObject.SetActive(false);
        }

        index = 0;
        foreach (UI_TechLevelUpItem clone in itemClones)
        {
            if (clone != null)
            {
                clone.gameObject.SetActive(false);
            }
        }
        curlv = XSingleton<TechManager>.Singleton.GetLevelByTechid(row.id);
        techname.text = string.Format("{0} ({1}/{2})", row.name, curlv, row.maxlv);
        add.text = CodeHelper.GetWord(row.info.getDes()) + ":";
        // At max level, both next-value texts show "Max", the button panel is swapped for the max
        // tip, and no condition rows are built.
        if (curlv >= row.maxlv)
        {//满级
            curGrow = DataTechgrow.getData(row.id, curlv);
            addpre.text = curGrow.getEffect();
            addeff.text = "Max";
            powerpre.text = curGrow.getPoweradd().ToString();
            powereff.text = "Max";

            notmax.SetActive(false);
            max.SetActive(true);
            return;
        }
        isClickable = 0;
        // Grays all three buttons first; they are set back to normal at the end only if no
        // condition row added to isClickable.
        CodeHelper.SetShader(studyImage, eBtnEffectTpye.Gray);
        CodeHelper.SetShader(maxStudyImage, eBtnEffectTpye.Gray);
        CodeHelper.SetShader(InterfaceHelper.GetComponent<Image>(notmax.transform, "templeDown/greenBtn"), eBtnEffectTpye.Gray);

        curGrow = DataTechgrow.getData(row.id, curlv);
        nextGrow = DataTechgrow.getData(row.id, curlv + 1);
        // At level 0 there may be no data for the current level, so both current values show "0";
        // nextGrow is expected to exist because the level is below max.
        if (curGrow == null)
        {
            addpre.text = "0";
            powerpre.text = "0";
        }
        else
        {
            addpre.text = curGrow.getEffect();
            powerpre.text = curGrow.getPoweradd().ToString();
        }
        addeff.text = nextGrow.getEffect();
        powereff.text = nextGrow.getPoweradd().ToString();

        if (row.info.getBuild() == 1016)
        {
            Build rsb = XSingleton<BuildManager>.Singleton.GetOneBuildByMid(1016);
            DataTechbuild dtb = DataTechbuild.getData(rsb.level);
            // The shown study time is the next level's time reduced by the building bonus: 3600
            // with an add of 0.2 gives 3600 × 0.8 = 2880.
            studyTimeTex.text = CodeHelper.ConvertTimeToHours((int)(nextGrow.getTime() * (1 - dtb.getAdd())));
        }

        notmax.SetActive(true);
        max.SetActive(false);
        queue = XSingleton<BuildManager>.Singleton.GetCityQueueToCacheByKey(4);
        // From this point on, curGrow refers to the next level, which is the level the
        // requirements and price below are for.
        curGrow = DataTechgrow.getData(row.id, curlv + 1);

        if (XSingleton<TechManager>.Singleton.techLevelUpId == row.id)
        {
            // Starts the one-second countdown immediately, but only when this tech is the one
            // currently being upgraded.
            InvokeRepeating("UpdateTime", 0, 1);
        }

        // Uses the same formula as UpdateTime but with the next level's full time, so the price
        // reflects a fresh upgrade: a time of 2000 with a factor of 3 gives 6.
        diamond = (int)Math.Max(1, Convert.ToDouble(curGrow.getTime() * factor.getNum() * 1.0f / 1000f));
        diamondnum.text = diamond.ToString();

        // The queue condition row is added only for build 1016 and only when a cached queue
        // exists.
        if (row.info.getBuild() == 1016 && queue != null)
        {//民生技能可以升级
            if (itemClones[index] == null)
            {
                UI_TechLevelUpItem itemClone = UI_TechLevelUpItem.Instantiate(item);
                // Each clone is parented next to the template, then given unit scale and a zero
                // local position.
                itemClone.transform.parent = item.transform.parent;
                itemClone.transform.localScale = Vector3.one;
                itemClone.transform.localPosition = Vector3.zero;
                isClickable += itemClone.InitQueue(queue, curlv);
                itemClones[index] = itemClone;
            }
            else
            {
                isClickable += itemClones[index].InitQueue(queue, curlv);
            }
            index++;
        }

        // The building condition row uses the next level's data, and -1 means that level has no
        // such requirement.
        if (curGrow.getUnlock() != -1)
        {//建筑需求
            if (itemClones[index] == null)
            {
                UI_TechLevelUpItem itemClone = UI_TechLevelUpItem.Instantiate(item);
                itemClone.transform.parent = item.transform.parent;
                itemClone.transform.localScale = Vector3.one;
                itemClone.transform.localPosition = Vector3.zero;
                isClickable += itemClone.InitTechBuild(row.info, curGrow);
                itemClones[index] = itemClone;
            }
            else
            {
                isClickable += itemClones[index].InitTechBuild(row.info, curGrow);
            }
            index++;
        }

        preTech1ids = row.info.getNeedtech();
        preTech1Lvs = row.info.getTechlevel();
        // needtech and techlevel are paired by index, and a -1 id is skipped. A row is added only
        // for unmet entries: with tech 5 needed at level 3 while the player has level 2,
        // InitTech(5, 3, 2) is called.
        for (int i = 0; i < preTech1ids.Count; i++)
        {
            if (preTech1ids[i] == -1)
            {
                continue;
            }
            int lv = XSingleton<TechManager>.Singleton.GetLevelByTechid(preTech1ids[i]);
            if (preTech1Lvs[i] > lv)
            {
                if (itemClones[index] == null)
                {
                    UI_TechLevelUpItem itemClone = UI_TechLevelUpItem.Instantiate(item);
                    itemClone.transform.parent = item.transform.parent;
                    itemClone.transform.localScale = Vector3.one;
                    itemClone.transform.localPosition = Vector3.zero;
                    isClickable += itemClone.InitTech(preTech1ids[i], preTech1Lvs[i], lv);
                    itemClones[index] = itemClone;
                }
                else
                {
                    isClickable += itemClones[index].InitTech(preTech1ids[i], preTech1Lvs[i], lv);
                }
                index++;
            }
        }

        // Unlike the unlock check above, this building requirement comes from the tech's own info,
        // not from the level data.
        if (row.info.getNeedbuild() != -1)
        {//建筑需求
            if (itemClones[index] == null)
            {
                UI_TechLevelUpItem itemClone = UI_TechLevelUpItem.Instantiate(item);
                itemClone.transform.parent = item.transform.parent;
                itemClone.transform.localScale = Vector3.one;
                itemClone.transform.localPosition = Vector3.zero;
                isClickable += itemClone.InitBuild(row.info);
                itemClones[index] = itemClone;
            }
            else
            {
                isClickable += itemClones[index].InitBuild(row.info);
            }
            index++;
        }

        //资源需求
        int expendId = curGrow.getNeed();
        List<DataExpend> getExpends = XSingleton<DataHelper>.Singleton.GetExpend(expendId);
        // Adds one row per resource cost of the next level, each counted into isClickable like the
        // other conditions.
        for (int i = 0; i < getExpends.Count; i++)
        {
            if (itemClones[index] == null)
            {
                UI_TechLevelUpItem itemClone = UI_TechLevelUpItem.Instantiate(item);
                itemClone.transform.parent = item.transform.parent;
                itemClone.transform.localScale = Vector3.one;
                itemClone.transform.localPosition = Vector3.zero;
                isClickable += itemClone.InitRes(getExpends[i]);
                itemClones[index] = itemClone;
            }
            else
            {
                isClickable += itemClones[index].InitRes(getExpends[i]);
            }
            index++;
        }

        // Buttons become usable only when every condition row returned zero or less.
        if (isClickable <= 0)
        {
            CodeHelper.SetShader(studyImage, eBtnEffectTpye.None);
            CodeHelper.SetShader(maxStudyImage, eBtnEffectTpye.None);
            CodeHelper.SetShader(InterfaceHelper.GetComponent<Image>(notmax.transform, "templeDown/greenBtn"), eBtnEffectTpye.None);
        }
    }
}
