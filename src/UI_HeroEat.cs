/*
 * Drives a hero upgrade dialog with three cost slots. Init finds every widget under root,
 * subscribes to "HeroEatComplete" and calls UpdateShow. UpdateShow reads the current hero from
 * HeroManager and the current and next DataHeroeat rows, fills the labels and slots, and sets the
 * lacksLevel and lacksProp flags. Training checks those flags and sends a CHeroEat request. When
 * the server's "HeroEatComplete" event arrives, EatLvUp closes the window and queues a level-up
 * tip. curBtn marks the selected slot: UpdateShow picks it first, and Buy and EatBtnEvent read or
 * change it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using SyvaTro;

[XLua.Hotfix]
public class UI_HeroEat : BaseDialog
{
    TextMeshProUGUI title;
    TextMeshProUGUI leftlv;
    TextMeshProUGUI rightlv;
    TextMeshProUGUI needlv;
    /// <summary>
    /// Label for the name of the first attribute granted by the current row; rightadd shows the
    /// second.
    /// </summary>
    TextMeshProUGUI leftadd;//增加属性
    TextMeshProUGUI rightadd;
    /// <summary>
    /// Shows the granted amount as "+N"; rightaddnum is the pair for the second attribute.
    /// </summary>
    TextMeshProUGUI leftaddnum;//增加属性属性
    TextMeshProUGUI rightaddnum;
    Image icon;
    GameObject buy;
    GameObject training;
    TextMeshProUGUI buytxt;
    TextMeshProUGUI trainingtxt;
    GameObject close;
    //ui_heroeat_item
    GameObject item0;
    GameObject item1;
    GameObject item2;
    Image item0color;
    Image item1color;
    Image item2color;
    Image item0icon;
    Image item1icon;
    Image item2icon;
    TextMeshProUGUI item0txt;
    TextMeshProUGUI item1txt;
    TextMeshProUGUI item2txt;

    /// <summary>
    /// These four lists run parallel: index i of each is the same cost slot, 0 to 2, and the order
    /// is fixed by the Add calls in Init.
    /// </summary>
    List<Image> itemcolors = new List<Image>();
    List<Image> itemicons = new List<Image>();
    List<TextMeshProUGUI> itemtxts = new List<TextMeshProUGUI>();
    List<GameObject> items = new List<GameObject>();
    HeroData curHeroData;
    /// <summary>
    /// These three flags are recomputed on each UpdateShow; Training reads them as guards.
    /// </summary>
    bool lacksLevel; //等级不足
    bool lacksProp;//道具不足
    bool isTraining;//正在升级
    /// <summary>
    /// curEat is the row for the hero's current eatlv and supplies the level needed, the cost and
    /// the attributes; nextEat is the row for eatlv + 1 and only supplies the right-hand name and
    /// color.
    /// </summary>
    BRIRINIA.DataHeroeat curEat;
    BRIRINIA.DataHeroeat nextEat;
    /// <summary>
    /// The slot picked by UpdateShow or by EatBtnEvent. Buy uses its position in items to pick a
    /// jump target, and the button effect is placed on it.
    /// </summary>
    GameObject curBtn;
    GameObject curBtnEffect;
    /// <summary>
    /// Set once the effect prefab load has started, so the load is never requested twice while the
    /// asynchronous callback is still pending.
    /// </summary>
    bool isLoadEff;
    public override void Init()
    {
        base.Init();
        itemcolors.Clear();
        itemicons.Clear();
        itemtxts.Clear();
        title = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/title");
        leftlv = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/leftlv");
        rightlv = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/rightlv");
        needlv = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/needlv");
        leftadd = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/leftadd");
        rightadd = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/rightadd");
        leftaddnum = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/leftaddnum");
        rightaddnum = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/rightaddnum");
        icon = InterfaceHelper.GetComponent<Image>(root, "bg/icon");
        buy = InterfaceHelper.FindChid(root, "bg/buy");
        training = InterfaceHelper.FindChid(root, "bg/training");
        close = InterfaceHelper.FindChid(root, "bg/close");
        buytxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(buy.transform, "Text");
        trainingtxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(training.transform, "Text");

        item0 = InterfaceHelper.FindChid(root, "bg/down/item0");
        item1 = InterfaceHelper.FindChid(root, "bg/down/item1");
        item2 = InterfaceHelper.FindChid(root, "bg/down/item2");
        item0color = item0.GetComponent<Image>();
        item1color = item1.GetComponent<Image>();
        item2color = item2.GetComponent<Image>();
        item0icon = InterfaceHelper.GetComponent<Image>(item0.transform, "icon");
        item1icon = InterfaceHelper.GetComponent<Image>(item1.transform, "icon");
        item2icon = InterfaceHelper.GetComponent<Image>(item2.transform, "icon");
        item0txt = InterfaceHelper.GetComponent<TextMeshProUGUI>(item0.transform, "Text");
        item1txt = InterfaceHelper.GetComponent<TextMeshProUGUI>(item1.transform, "Text");
        item2txt = InterfaceHelper.GetComponent<TextMeshProUGUI>(item2.transform, "Text");

        items.Add(item0);
        items.Add(item1);
        items.Add(item2);
        itemcolors.Add(item0color);
        itemcolors.Add(item1color);
        itemcolors.Add(item2color);
        itemicons.Add(item0icon);
        itemicons.Add(item1icon);
        itemicons.Add(item2icon);
        itemtxts.Add(item0txt);
        itemtxts.Add(item1txt);
        itemtxts.Add(item2txt);

        title.text = CodeHelper.GetWord(95083);//95083  扩技中心
        buytxt.text = CodeHelper.GetWord(95086);//95086  购买道具
        trainingtxt.text = CodeHelper.GetWord(95085);//95085  扩技

        buy.AddClickEvent(Buy);
        training.AddClickEvent(Training);
        close.AddClickEvent(CloseWindow);
        // Matched by the unSubscrib call in CloseWindow, which is the only place this subscription
        // is removed.
        XSingleton<EventManager>.Singleton.Subscrib("HeroEatComplete", EatLvUp);

        curHeroData = null;
        UpdateShow();
    }
    /// <summary>
    /// 购买道具
    /// </summary>
    void Buy()
    {
        if (curBtn == null)
        {
            return;
        }
        // The slot position decides the target. Slot 0 uses getJump1, slot 1 uses getJump2, and
        // slot 2 only shows a tip. If curBtn is not in items, index is -1, and bid stays 0.
        int index = items.IndexOf(curBtn);
        int bid = 0;
        if (index == 0)
        {
            bid = curEat.getJump1();
        }
        else if (index == 1)
        {
            bid = curEat.getJump2();
        }
        else if (index == 2)
        {
            CodeHelper.SimpleTips(75134);//金币可转换道具
            return;
        }
        // A jump value of -1 means the row has no destination, so nothing happens and the window
        // stays open.
        if (bid == -1)
        {
            return;
        }
        // After jumping, this dialog and the hero info window are torn down and the city and map
        // views are reopened, so the jump target shows on its own.
        XSingleton<TaskForwardManager>.Singleton.Goto(bid);
        CloseWindow();
        XSingleton<WindowManager>.Singleton.DestroyWindowByName("hero/UI_HeroInfo");
        CodeHelper.OpenOrCloseCity(true);     // 打开城池模式
        CodeHelper.OpenOrCloseMap(true);      // 打开城池模式
    }
    /// <summary>
    /// 扩技
    /// </summary>
    void Training()
    {
        // Checks run in a fixed order. Missing level is reported before missing items, and a
        // request already in flight is ignored silently.
        if (lacksLevel)
        {
            CodeHelper.SimpleTips(95087);
            return;
        }
        if (lacksProp)
        {
            CodeHelper.SimpleTips(95088);
            return;
        }
        if (isTraining)
        {
            return;
        }
        // Set before sending so extra taps cannot send duplicate CHeroEat requests. It is cleared
        // only by CloseWindow or UpdateShow.
        isTraining = true;
        Org.Star.Io.Protobuf.CHeroEat request = new Org.Star.Io.Protobuf.CHeroEat();
        request.Heroid = curHeroData.hero_id;
        network.socket.NetWorkEventMgr.GetInstance().SendMessage(request);
    }
    void CloseWindow()
    {
        // Clears the pending-request flag and removes every click and event hook added in Init,
        // then destroys the dialog and publishes "HeroeatRed".
        isTraining = false;
        buy.RemoveClickEvent(Buy);
        training.RemoveClickEvent(Training);
        close.RemoveClickEvent(CloseWindow);
        XSingleton<EventManager>.Singleton.unSubscrib("HeroEatComplete", EatLvUp);
        XSingleton<WindowManager>.Singleton.DestroyDialog(this.name);
        XSingleton<EventManager>.Singleton.Publish("HeroeatRed");
    }
    /// <summary>
    /// 升级
    /// </summary>
    /// <param name="ev"></param>
    void EatLvUp(EventData ev)
    {
        // The window is closed before the payload is read. The event carries the hero id in
        // datas[0] and the new level in datas[1].
        CloseWindow();
        int hid = (int)ev.datas[0];
        int newlv = (int)ev.datas[1];
        // The tip is queued only when the completed hero is the one this dialog showed. The queued
        // action opens UI_TrainUpTip with that hero's soldier and the new level.
        if (curHeroData != null && curHeroData.hero_id == hid)
        {
            XSingleton<Gameplay.ActionQueueManager>.Singleton.RegisterQueueAction((int)Gameplay.ActionQueueID.HeroDevelopFinish, () =>
            {
                XSingleton<WindowManager>.Singleton.OpenTopDialog<UI_TrainUpTip>("levelup/UI_TrainUpTip", TopDialogLayer.LevelUp, (UI_TrainUpTip win) =>
                {
                    win.SetData(curHeroData.soldier, newlv);
                }, true);
            }, false);
        }
    }
    void UpdateShow()
    {
        lacksLevel = false;
        lacksProp = false;
        isTraining = false;
        // Everything shown comes from the hero that HeroManager currently marks as selected.
        // curHeroData is refetched here, so the null set in Init is replaced right away.
        curHeroData = XSingleton<HeroManager>.Singleton.GetCurHeroData();//当前武将信息
        curEat = BRIRINIA.DataHeroeat.getData(curHeroData.soldier, curHeroData.eatlv);//现在
        int nextlv = curHeroData.eatlv + 1;//下一等级
        nextEat = BRIRINIA.DataHeroeat.getData(curHeroData.soldier, nextlv);

        curBtn = null;
        AtlasHelper.SetTexture(icon, curHeroData.icon);
        //当前扩技
        CodeHelper.SetTextByColor(leftlv, curEat.getColor());
        CodeHelper.SetTextByColor(rightlv, nextEat.getColor());
        leftlv.text = CodeHelper.GetWord(curEat.getName());
        //扩技后
        rightlv.text = CodeHelper.GetWord(nextEat.getName());
        needlv.text = CodeHelper.GetWord(95084) + curEat.getNeedlevel();
        CodeHelper.SetTextColor(needlv, Enum_LabelType.write_navy);
        // The level requirement is read from the current row. For example, curLev 20 against a
        // needlevel of 25 sets lacksLevel and shows the label in the not_reached color.
        if (curHeroData.curLev < curEat.getNeedlevel())
        {
            lacksLevel = true;
            CodeHelper.SetTextColor(needlv, Enum_LabelType.not_reached);
        }
        // getValue() is indexed at 0 and 1, so each row must list at least two ability ids. Each
        // ability's type then selects the DataAttribute whose name is shown.
        BRIRINIA.DataAbility x = BRIRINIA.DataAbility.getData(curEat.getValue()[0]);
        BRIRINIA.DataAbility y = BRIRINIA.DataAbility.getData(curEat.getValue()[1]);
        BRIRINIA.DataAttribute xdata = BRIRINIA.DataAttribute.getData(x.getType());
        BRIRINIA.DataAttribute ydata = BRIRINIA.DataAttribute.getData(y.getType());
        leftadd.text = xdata.getName();
        rightadd.text = ydata.getName();
        leftaddnum.text = "+" + x.getNum();
        rightaddnum.text = "+" + y.getNum();

        //道具
        List<BRIRINIA.DataExpend> expends = XSingleton<DataHelper>.Singleton.GetExpend(curEat.getNeed());
        // Each cost entry i fills slot i, so the list may hold at most three entries, because the
        // slot lists have exactly three.
        for (int i = 0; i < expends.Count; i++)
        {
            int itemid = expends[i].getItem();
            dataInfo info = XSingleton<DataHelper>.Singleton.GetData(expends[i].getType(), itemid);

            //颜色图标
            AtlasHelper.SetColorTexture(itemcolors[i], info.color);
            AtlasHelper.SetTexture(itemicons[i], info.icon);
            // Shows owned/required. For example, owning 2 of a required 5 gives "2/5" in the
            // not_reached color and sets lacksProp.
            itemtxts[i].text = CodeHelper.GetPropNumByID(itemid) + "/" + expends[i].getNum();
            CodeHelper.SetTextColor(itemtxts[i], Enum_LabelType.write_navy);
            if (CodeHelper.GetPropNumByID(itemid) < expends[i].getNum())//道具不足
            {
                // Only the first slot that lacks items becomes curBtn, so Buy and the effect point
                // at the first missing item.
                if (curBtn == null)
                {
                    curBtn = items[i];
                }
                lacksProp = true;
                CodeHelper.SetTextColor(itemtxts[i], Enum_LabelType.not_reached);
            }
            // The item id is stored as the GameObject name so EatBtnEvent can parse it back into a
            // prop id.
            items[i].name = itemid.ToString();
        }
        // If every item is in stock, slot 0 is selected by default.
        if (curBtn == null)
        {
            curBtn = items[0];
        }
        InitBtnEffect(curBtn);
    }
    /// <summary>
    /// 初始化按键特效
    /// </summary>
    /// <param name="btn"></param>
    void InitBtnEffect(GameObject btn)
    {
        if (btn == null)
        {
            return;
        }
        // The first call starts an asynchronous load. Calls made while it is pending return early,
        // so the effect attaches to the button passed to the first call. Later calls only move the
        // existing effect.
        if (curBtnEffect == null)
        {
            if (isLoadEff)
            {
                return;
            }
            isLoadEff = true;
            Util.LoadOneResource(CodeHelper.pUIEffectPath + "ui_inte23.prefab", (LoadFile file) =>
            {
                GameObject effobj = GameObject.Instantiate((GameObject)file._Data);
                effobj.transform.parent = btn.transform;
                effobj.transform.localPosition = Vector3.zero;
                effobj.transform.localScale = Vector3.one;
                CodeHelper.ChangeLayer(effobj.transform, "UI");
                curBtnEffect = effobj;
                // EffectOrderHelper is given this window so the effect can be tied to the dialog
                // that owns it.
                EffectOrderHelper helper = effobj.AddComponent<EffectOrderHelper>();
                helper.window = this;
            }, null);
        }
        else
        {
            curBtnEffect.transform.parent = btn.transform;
            curBtnEffect.transform.localPosition = Vector3.zero;
        }
    }
    public void EatBtnEvent(GameObject btn)
    {
        // curBtn changes even if the name does not parse. The effect and the prop bubble only
        // appear for slots whose name UpdateShow set to an item id.
        curBtn = btn;
        int propID = 0;
        if (int.TryParse(btn.name, out propID))
        {
            InitBtnEffect(btn);
            XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(DropType.PROP, propID, btn.transform);
        }
    }
}
