/*
 * Shows the city monster sweep dialog. Two buttons spend stamina on one or ten raids through
 * CityMonsterManager.CitypveAttack, and a scrolling list shows the drop entries the manager holds.
 * Each click first passes a shared one-second click cooldown, then a stamina check that can turn
 * into a stamina-purchase prompt ending in PowerEvents. When the CityMonsterSweepDrop event fires,
 * UpdateShow resizes the list, scrolls to the newest entry and plays an effect. CloseWindow undoes
 * what Init registered and clears the manager's drops before destroying the dialog.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using TMPro;
using DG.Tweening;
using Org.Star.Io.Protobuf;
using SyvaTro;
using BRIRINIA;
using SuperScrollView;

public class UI_CityMonsterSweep : BaseDialog
{
    [SerializeField]
    private LoopListView2 loopListView;

    private TextMeshProUGUI title;  // 扫荡
    private TextMeshProUGUI sweep1txt;  // 扫荡1次
    private TextMeshProUGUI sweep10txt;  // 扫荡10次
    private TextMeshProUGUI sweep1TL;  // 扫荡1次 体力
    private TextMeshProUGUI sweep10TL;  // 扫荡10次 体力

    private GameObject sweep1;
    private GameObject sweep10;
    private GameObject close;

    /// <summary>
    /// Stamina cost of one raid, read from DataValue in Init; ten raids use ten times this, both on
    /// the label and in Sweep10's check.
    /// </summary>
    private int sweepnum = 0;
    /// <summary>
    /// Smallest LoginManager.vip value that Sweep10 accepts; it is also the id passed to
    /// DataDuke.getData for the name in the refusal tip.
    /// </summary>
    private int sweep10Duck = 0;

    /// <summary>
    /// Set by either sweep button and cleared by SweepCD after sweepCd seconds, so one-raid and
    /// ten-raid clicks share a single lockout.
    /// </summary>
    private bool isSweepCD = false; //  是否为扫荡点击cd
    private float sweepCd = 1;  // 扫荡点击间隔

    private GameObject effectParent;
    private ParticleSystem effect;

    public UI_CityMonsterSweep()
    {
    }

    public override void Init()
    {
        base.Init();

        sweepnum = DataValue.getData(164).getNum();
        sweep10Duck = DataValue.getData(165).getNum();

        loopListView.InitListView(XSingleton<CityMonsterManager>.Singleton.GifsNum, GifsOnGetItemByIndex);

        title = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/title");
        sweep1 = InterfaceHelper.FindChid(root, "bg/sweep1");
        sweep10 = InterfaceHelper.FindChid(root, "bg/sweep10");
        close = InterfaceHelper.FindChid(root, "bg/close");
        sweep1txt = InterfaceHelper.GetComponent<TextMeshProUGUI>(sweep1.transform, "Text");
        sweep10txt = InterfaceHelper.GetComponent<TextMeshProUGUI>(sweep10.transform, "Text");
        sweep1TL = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/tili6");
        sweep10TL = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/tili60");
        effectParent = InterfaceHelper.FindChid(root, "effect");

        title.text = CodeHelper.GetWord(105996);
        sweep1txt.text = CodeHelper.GetWord(105996);
        sweep10txt.text = CodeHelper.GetWord(105999);

        sweep1TL.text = sweepnum.ToString();
        // For example, a per-raid cost of 6 shows 6 on one label and 60 on the other.
        sweep10TL.text = (sweepnum * 10).ToString();

        sweep1.AddClickEvent(Sweep1);
        sweep10.AddClickEvent(Sweep10);
        close.AddClickEvent(CloseWindow);

        // Must be matched by the unSubscrib in CloseWindow, or the event would keep calling
        // UpdateShow after the dialog is destroyed.
        XSingleton<EventManager>.Singleton.Subscrib("CityMonsterSweepDrop", UpdateShow);

        SweepCD();
    }

    private void CloseWindow()
    {
        sweep1.RemoveClickEvent(Sweep1);
        sweep10.RemoveClickEvent(Sweep10);
        close.RemoveClickEvent(CloseWindow);

        XSingleton<EventManager>.Singleton.unSubscrib("CityMonsterSweepDrop", UpdateShow);

        // Empties the manager's drop list, so the list starts empty the next time the dialog
        // opens.
        XSingleton<CityMonsterManager>.Singleton.ClearGifs();

        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
    }

    /// <summary>
    /// 扫荡cd
    /// </summary>
    private void SweepCD()
    {
        // Called through Invoke with its name as a string, so renaming this method would stop the
        // cooldown from ever clearing.
        isSweepCD = false;
    }

    /// <summary>
    /// 扫荡1次
    /// </summary>
    private void Sweep1()
    {
        if (isSweepCD)
            return;
        isSweepCD = true;
        // The cooldown is armed before any check, so a click refused for low stamina or a purchase
        // limit still blocks both buttons for sweepCd seconds.
        Invoke("SweepCD", sweepCd);

        int attrNum = CodeHelper.GetAttrsNumByType(AttrType.POWER);
        if (attrNum < sweepnum)
        {
            // 体力值不足
            int curVipPowertime = BRIRINIA.DataDuke.getData(XSingleton<LoginManager>.Singleton.vip).getPowertime();
            // Once powercount has reached the count allowed by the current vip level's
            // getPowertime, only the limit tip appears and no purchase is offered.
            if (XSingleton<LoginManager>.Singleton.powercount >= curVipPowertime)
            {
                // 次数上限
                CodeHelper.SimpleTips(105989);
                return;
            }

            // 购买 体力
            int diamondCurtime = Mathf.Min(200, XSingleton<LoginManager>.Singleton.powercount / 2 * 50 + 50);
            // The price rises by 50 for every two steps of powercount and is capped at 200:
            // powercount 0 or 1 costs 50, 2 or 3 costs 100, and 6 or more costs 200. The last
            // argument is the number left, e.g. a limit of 5 with powercount 3 leaves 2.
            string content = string.Format(CodeHelper.GetWord(101525), diamondCurtime, DataValue.getData(55).getNum(), curVipPowertime - XSingleton<LoginManager>.Singleton.powercount);
            // PowerEvents is given to the tip as its callback; the raid itself is not repeated
            // after buying, so the player has to click again.
            CodeHelper.Common2Tip(CodeHelper.GetWord(50054), DataUtil.ConvertBreakLine(ref content), null, PowerEvents);
            return;
        }

        XSingleton<CityMonsterManager>.Singleton.CitypveAttack(1);
    }

    /// <summary>
    /// 扫荡10次
    /// </summary>
    void Sweep10()
    {
        if (isSweepCD)
            return;
        isSweepCD = true;
        Invoke("SweepCD", sweepCd);

        if (XSingleton<LoginManager>.Singleton.vip < sweep10Duck)
        {
            // 请升级到对应VIP等级后继续挑战
            DataDuke Duckdata = BRIRINIA.DataDuke.getData(sweep10Duck);
            CodeHelper.SimpleTips(string.Format(CodeHelper.GetWord(106000), CodeHelper.GetWord(Duckdata.getName())));
            return;
        }

        int attrNum = CodeHelper.GetAttrsNumByType(AttrType.POWER);
        // This compares stamina against ten times one raid's cost, the value shown on the button.
        if (attrNum < sweepnum * 10)
        {
            // 体力值不足
            int curVipPowertime = BRIRINIA.DataDuke.getData(XSingleton<LoginManager>.Singleton.vip).getPowertime();
            if (XSingleton<LoginManager>.Singleton.powercount >= curVipPowertime)
            {
                // 次数上限
                CodeHelper.SimpleTips(105989);
                return;
            }

            // 购买 体力
            int diamondCurtime = Mathf.Min(200, XSingleton<LoginManager>.Singleton.powercount / 2 * 50 + 50);
            string content = string.Format(CodeHelper.GetWord(101525), diamondCurtime, DataValue.getData(55).getNum(), curVipPowertime - XSingleton<LoginManager>.Singleton.powercount);
            CodeHelper.Common2Tip(CodeHelper.GetWord(50054), DataUtil.ConvertBreakLine(ref content), null, PowerEvents);
            return;
        }

        XSingleton<CityMonsterManager>.Singleton.CitypveAttack(10);
    }

    /// <summary>
    /// 购买体力
    /// </summary>
    private void PowerEvents()
    {
        // Recomputed with the same formula instead of being passed in from the prompt, so the
        // price matches powercount at the moment of confirmation.
        int diamondCurtime = Mathf.Min(200, XSingleton<LoginManager>.Singleton.powercount / 2 * 50 + 50);
        if (diamondCurtime > CodeHelper.GetDiamond())
        {
            // 宝石不足
            CodeHelper.SimpleTips(1107);
            return;
        }
        // Sends the purchase request, then closes the confirmation dialog by its window name; if
        // diamonds are short, the dialog stays open.
        XSingleton<UI_MapModel>.Singleton.SendCBuyPower();
        XSingleton<WindowManager>.Singleton.DestroyDialog("common/UI_Common2Tip");
    }

    /// <summary>
    /// 刷新
    /// </summary>
    private void UpdateShow(EventData ev)
    {
        // These guards skip the refresh when the list is gone or the manager holds no drops, so
        // the effect plays only when there is something new to show.
        if (loopListView == null)
            return;
        if (XSingleton<CityMonsterManager>.Singleton.GifsNum <= 0)
            return;

        if (loopListView.ItemTotalCount < 0)
            return;

        int m_begin = XSingleton<CityMonsterManager>.Singleton.GifsNum;
        // Resizing to the manager's count and moving to index count-1 keeps the newest drop in
        // view; with 12 drops, for example, the panel moves to item 11.
        loopListView.SetListItemCount(m_begin, false);
        loopListView.MovePanelToItemIndex(XSingleton<CityMonsterManager>.Singleton.GifsNum - 1, 0);

        PlayEffect();
    }

    private void PlayEffect()
    {
        // The prefab loads asynchronously on first use. The callback parents it under
        // effectParent, resets its local position and scale, moves it to the UI layer and caches
        // its first ParticleSystem for later replays.
        if (effect == null)
        {
            Util.LoadOneResource((CodeHelper.pUIEffectPath + "ui_inte42.prefab"), (LoadFile file) =>
            {
                GameObject effcobj = GameObject.Instantiate((GameObject)file._Data);
                effcobj.transform.parent = effectParent.transform;
                effcobj.transform.localPosition = Vector3.zero;
                effcobj.transform.localScale = Vector3.one;
                CodeHelper.ChangeLayer(effcobj.transform, "UI");
                EffectOrderHelper effect = effcobj.AddComponent<EffectOrderHelper>();
                effect.window = this;
                ParticleSystem ps = effcobj.GetComponentInChildren<ParticleSystem>();
                this.effect = ps;
                this.effect.Play();
            });
        }
        else
        {
            effect.Play();
        }
    }

    /// <summary>
    /// 战报对象池
    /// </summary>
    LoopListViewItem2 GifsOnGetItemByIndex(LoopListView2 listView, int index)
    {
        // Returns null for an index outside the manager's current count or for an entry the
        // manager returns as null.
        if (index < 0 || index >= XSingleton<CityMonsterManager>.Singleton.GifsNum)
        {
            return null;
        }

        DropBean itemdata = XSingleton<CityMonsterManager>.Singleton.GetGifsByIndex(index);
        if (itemdata == null)
        {
            return null;
        }
        LoopListViewItem2 item = listView.NewListViewItem("item");
        ListItemSweep itemScript = item.GetComponent<ListItemSweep>();
        // Rows come from the pool named item, so Init runs once per row object, while SetItemData
        // refreshes it for every index it is reused for.
        if (item.IsInitHandlerCalled == false)
        {
            item.IsInitHandlerCalled = true;
            itemScript.Init();
        }
        itemScript.SetItemData(itemdata, index);
        return item;
    }
}
