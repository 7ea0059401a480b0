/*
 * Shows the player's union members as rows cloned from a prefab and fills them from UnionManager's
 * sorted member data. It also shows a bottom button bar whose buttons depend on the selected row
 * and on the local player's duty. Init caches child objects, sets the fixed labels and wires
 * clicks, events and the SUnionMember network reply, and OnDestroy removes most of these again.
 * Enter either requests fresh member data or, while UnionManager's cooldown flag is set, redraws
 * from the data already stored there. A reply is stored in UnionManager before the rows are
 * redrawn. The duty panel records the chosen duty in setDuty, and DutySure checks that choice
 * against UnionDuty before it sends CSetDuty. Choosing duty 1 first goes through a second
 * confirmation panel.
 */
using System.Collections.Generic;
using DG.Tweening;
using SyvaTro;
using network.socket;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class UI_UnionMember : BaseDialog
{
    /// <summary>
    /// Template for member rows. Its parent holds every row, and UpdateMemberInfo finds each row
    /// there by a name equal to its list index.
    /// </summary>
    [SerializeField]
    private GameObject itemPrefab;

    /// <summary>
    /// The five row sprites below belong to row indexes 0 to 4 of the sorted list, in field order.
    /// </summary>
    [SerializeField]
    private Sprite mzSprite;

    [SerializeField]
    private Sprite jtzSprite;

    [SerializeField]
    private Sprite xzgSprite;

    [SerializeField]
    private Sprite wjgSprite;

    [SerializeField]
    private Sprite djsSprite;

    /// <summary>
    /// The "bg0" child of the highlighted row. It is hidden before another row's is shown, so at
    /// most one row is highlighted, and it is also hidden on each redraw.
    /// </summary>
    private GameObject memberCheck;

    private TMPro.TextMeshProUGUI title;

    private TMPro.TextMeshProUGUI memberText;

    private TMPro.TextMeshProUGUI dutyText;

    private TMPro.TextMeshProUGUI levelText;

    private TMPro.TextMeshProUGUI vipexpText;

    private TMPro.TextMeshProUGUI donateText;

    private TMPro.TextMeshProUGUI offlineText;

    private GameObject downPart;

    private GameObject quitBtn;

    private GameObject outBtn;

    private GameObject dutyBtn;

    private GameObject applyBtn;

    private GameObject rightBtn;

    private GameObject infoBtn;

    private GameObject closeBtn;

    private TMPro.TextMeshProUGUI quitBtnText;

    private TMPro.TextMeshProUGUI outBtnText;

    private TMPro.TextMeshProUGUI dutyBtnText;

    private TMPro.TextMeshProUGUI applyBtnText;

    private TMPro.TextMeshProUGUI rightBtnText;

    private TMPro.TextMeshProUGUI infoBtnText;

    /// <summary>
    /// Local player's role id, read once in Init. UpdateDownPartBtn, DutySure and UpdateMemberRed
    /// compare it with curRoleid and with the values of UnionDuty.
    /// </summary>
    private long myRoleid;

    /// <summary>
    /// Role id of the selected row. It stays 0 until ClickMember accepts a positive id, and it is
    /// the target of the kick, duty and player-info actions.
    /// </summary>
    private long curRoleid;

    /// <summary>
    /// True while the bottom bar is scaled open. It keeps ClickMember from reopening the bar and
    /// lets UpdateMemberInfo and Disable know when the bar needs collapsing.
    /// </summary>
    private bool isPlayAnim;

    /// <summary>
    /// Rows created by UpdateMemberInfo, keyed by their index. The last loop of UpdateMemberInfo
    /// uses them to hide rows past the current list length.
    /// </summary>
    private Dictionary<int, GameObject> Clones = new Dictionary<int, GameObject>();

    /// <summary>
    /// Caches UI references, fills the fixed labels from word ids and wires click handlers. It then
    /// subscribes to the two union events and registers the SUnionMember reply handler, and
    /// OnDestroy unregisters these handlers.
    /// </summary>
    public override void Init()
    {
        base.Init();
        myRoleid = XSingleton<LoginManager>.Singleton.roleId;
        title = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(root, "bg/titlebg/title");
        var titlelist = root.Find("bg/titleList");
        memberText = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(titlelist, "memberText");
        dutyText = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(titlelist, "dutyText");
        levelText = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(titlelist, "levelText");
        vipexpText = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(titlelist, "vipexpText");
        donateText = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(titlelist, "donateText");
        offlineText = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(titlelist, "offlineText");

        downPart = InterfaceHelper.FindChid(root, "bg/downPart");
        quitBtn = InterfaceHelper.FindChid(downPart.transform, "quit");
        outBtn = InterfaceHelper.FindChid(downPart.transform, "out");
        dutyBtn = InterfaceHelper.FindChid(downPart.transform, "duty");
        applyBtn = InterfaceHelper.FindChid(downPart.transform, "apply");
        rightBtn = InterfaceHelper.FindChid(downPart.transform, "right");
        infoBtn = InterfaceHelper.FindChid(downPart.transform, "info");
        closeBtn = InterfaceHelper.FindChid(root, "bg/close");
        quitBtnText = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(quitBtn.transform, "Text");
        outBtnText = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(outBtn.transform, "Text");
        dutyBtnText = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(dutyBtn.transform, "Text");
        applyBtnText = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(applyBtn.transform, "Text");
        rightBtnText = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(rightBtn.transform, "Text");
        infoBtnText = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(infoBtn.transform, "Text");
        title.text = CodeHelper.GetWord(104059);
        memberText.text = CodeHelper.GetWord(104053);
        dutyText.text = CodeHelper.GetWord(104131);
        levelText.text = CodeHelper.GetWord(50712);
        vipexpText.text = CodeHelper.GetWord(104132);
        donateText.text = CodeHelper.GetWord(104133);
        offlineText.text = CodeHelper.GetWord(104054);
        quitBtnText.text = CodeHelper.GetWord(104060);
        outBtnText.text = CodeHelper.GetWord(104061);
        dutyBtnText.text = CodeHelper.GetWord(104131);
        applyBtnText.text = CodeHelper.GetWord(104062);
        rightBtnText.text = CodeHelper.GetWord(104063);
        infoBtnText.text = CodeHelper.GetWord(104064);
        ExtensionUtil.AddClickEvent(quitBtn, QuitUnion);
        ExtensionUtil.AddClickEvent(outBtn, OutUnion);
        ExtensionUtil.AddClickEvent(dutyBtn, UnionDuty);
        ExtensionUtil.AddClickEvent(applyBtn, UnionApply);
        ExtensionUtil.AddClickEvent(rightBtn, UnionRight);
        ExtensionUtil.AddClickEvent(infoBtn, PlayerInfo);
        ExtensionUtil.AddClickEvent(closeBtn, CloseWindow);//设置职务
        // The duty panel and the confirmation panel are looked up under transform, while the main
        // list is looked up under root.
        duty = InterfaceHelper.FindChid(transform, "duty");
        dutyTitle = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(transform, "duty/bg/title");
        var dutyGrid = transform.Find("duty/bg/grid");
        sz0 = InterfaceHelper.GetComponent<Text>(dutyGrid, "sz0");
        sz1 = InterfaceHelper.GetComponent<Text>(dutyGrid, "sz1");
        sz2 = InterfaceHelper.GetComponent<Text>(dutyGrid, "sz2");
        sz3 = InterfaceHelper.GetComponent<Text>(dutyGrid, "sz3");
        sz4 = InterfaceHelper.GetComponent<Text>(dutyGrid, "sz4");
        sz5 = InterfaceHelper.GetComponent<Text>(dutyGrid, "sz5");
        sureText = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(transform, "duty/bg/sure/Text");
        dutyClose = InterfaceHelper.FindChid(transform, "duty/bg/close");
        dutySure = InterfaceHelper.FindChid(transform, "duty/bg/sure");

        jtzBtn = InterfaceHelper.FindChid(dutyGrid, "jtz");
        xzgBtn = InterfaceHelper.FindChid(dutyGrid, "xzg");
        wjgBtn = InterfaceHelper.FindChid(dutyGrid, "wjg");
        // The "tjs" child is bound to djsBtn, whose handler selects duty 5.
        djsBtn = InterfaceHelper.FindChid(dutyGrid, "tjs");
        mzzrBtn = InterfaceHelper.FindChid(dutyGrid, "mzzr");
        cyBtn = InterfaceHelper.FindChid(dutyGrid, "cy");
        dutyTitle.text = CodeHelper.GetWord(104029);
        sz0.text = CodeHelper.GetWord(104097);
        sz1.text = CodeHelper.GetWord(104097);
        sz2.text = CodeHelper.GetWord(104097);
        sz3.text = CodeHelper.GetWord(104097);
        sz4.text = CodeHelper.GetWord(104091);
        // The sz5 label joins two words, and sz0 to sz3 share a single word.
        sz5.text = CodeHelper.GetWord(104097) + CodeHelper.GetWord(104070);
        sureText.text = CodeHelper.GetWord(2);
        ExtensionUtil.AddClickEvent(dutyClose, DutyClose);
        ExtensionUtil.AddClickEvent(dutySure, DutySure);
        ExtensionUtil.AddClickEvent(jtzBtn, JtzBtn);
        ExtensionUtil.AddClickEvent(xzgBtn, XzgBtn);
        ExtensionUtil.AddClickEvent(wjgBtn, WjgBtn);
        ExtensionUtil.AddClickEvent(djsBtn, DjsBtn);
        ExtensionUtil.AddClickEvent(mzzrBtn, MzzrBtn);
        ExtensionUtil.AddClickEvent(cyBtn, CyBtn);//提示
        // Confirmation panel that DutySure opens when duty 1 is chosen. Both the cancel button and
        // the close button only hide it.
        repeatSure = InterfaceHelper.FindChid(transform, "secondSure");
        secondTitle = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(repeatSure.transform, "bg/title");
        secondContent = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(repeatSure.transform, "bg/content");
        secondSureBtn = InterfaceHelper.FindChid(repeatSure.transform, "bg/sure");
        secondCancelBtn = InterfaceHelper.FindChid(repeatSure.transform, "bg/cancel");
        secondCloseBtn = InterfaceHelper.FindChid(repeatSure.transform, "bg/close");
        secondSureBtnText = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(repeatSure.transform, "bg/sure/Text");
        secondCancelBtnText = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(repeatSure.transform, "bg/cancel/Text");
        ExtensionUtil.AddClickEvent(secondSureBtn, SecondSure);
        ExtensionUtil.AddClickEvent(secondCancelBtn, SecondCancel);
        ExtensionUtil.AddClickEvent(secondCloseBtn, SecondCancel);
        secondSureBtnText.text = CodeHelper.GetWord(2);
        secondCancelBtnText.text = CodeHelper.GetWord(8);
        secondTitle.text = CodeHelper.GetWord(104184);
        var s = CodeHelper.GetWord(104185);
        // ConvertBreakLine takes the word by ref, so the local copy s is passed.
        secondContent.text = DataUtil.ConvertBreakLine(ref s);
        XSingleton<EventManager>.Singleton.Subscrib("UpdateUnionMember", UpdateUnionMember);
        XSingleton<EventManager>.Singleton.Subscrib("UpdateMemberRed", UpdateMemberRed);
        // Replies of type SUnionMember go to ReceiveSUnionMember, which stores them in
        // UnionManager and then redraws.
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SUnionMember, ReceiveSUnionMember);
    }

    //设置职务
    private GameObject duty;

    private TMPro.TextMeshProUGUI dutyTitle;

    private Text sz0;

    private Text sz1;

    private Text sz2;

    private Text sz3;

    private Text sz4;

    private Text sz5;

    private TMPro.TextMeshProUGUI sureText;

    private GameObject dutyClose;

    private GameObject dutySure;

    private GameObject jtzBtn;

    private GameObject xzgBtn;

    private GameObject wjgBtn;

    private GameObject djsBtn;

    private GameObject mzzrBtn;

    private GameObject cyBtn;

    //提示
    private GameObject repeatSure;

    private TMPro.TextMeshProUGUI secondTitle;

    private TMPro.TextMeshProUGUI secondContent;

    private GameObject secondSureBtn;

    private GameObject secondCancelBtn;

    private TMPro.TextMeshProUGUI secondSureBtnText;

    private TMPro.TextMeshProUGUI secondCancelBtnText;

    private GameObject secondCloseBtn;
    /// <summary>
    /// Event adapter, so the "UpdateMemberRed" event can reuse the parameterless refresh called
    /// from Enter.
    /// </summary>
    private void UpdateMemberRed(EventData ev) => UpdateMemberRed();

    private void UpdateMemberRed()
    {
        // Only players whose role id is a value in UnionDuty get the red point on the apply
        // button. Other players return here, and any existing red point is left untouched.
        if (!XSingleton<UnionManager>.Singleton.UnionDuty.ContainsValue(myRoleid))
        {
            return;
        }
        if (XSingleton<UnionManager>.Singleton.redMember)
        {
            var tip = Vector3.zero;
            // GetCommonOffset fills tip by ref with the offset used for case 5.
            RedPointTip.GetCommonOffset(5, ref tip);
            RedPointTip.ShowRedPointTip(applyBtn.transform, tip);//显示红点提示
        }
        else
        {
            RedPointTip.RemoveRedPointTip(applyBtn.transform);
        }
    }
    /// <summary>
    /// 请求工会成员
    /// </summary>
    private void RequestUnionMember()
    {
        // Outside the cooldown, the current server time is saved as the request time and the
        // request is sent. Inside it, no request goes out and the rows are redrawn from the stored
        // data.
        if (!XSingleton<UnionManager>.Singleton.isReqUnionMemberCD)
        {
            XSingleton<UnionManager>.Singleton.preReqUnionMemberTime = XSingleton<LoginManager>.Singleton.serverTime;
            var proto = new CUnionMember();
            NetWorkEventMgr.GetInstance().SendMessage(proto, true, false, CType.SUnionMember);
        }
        else
        {
            UpdateMemberInfo();
        }
    }
    /// <summary>
    /// 收到工会成员消息
    /// </summary>
    private void ReceiveSUnionMember(ProtoBean pack)
    {
        // The reply is stored in UnionManager before the redraw, because UpdateMemberInfo reads
        // the sorted list from there.
        var proto = SUnionMember.Parser.ParseFrom(pack.getProto());
        XSingleton<UnionManager>.Singleton.InitMemberInfo(proto);
        UpdateMemberInfo();
    }

    /// <summary>
    /// On each show, this fetches or reuses member data, then refreshes the red point on the apply
    /// button.
    /// </summary>
    public override void Enter()
    {
        base.Enter();
        RequestUnionMember();
        UpdateMemberRed();
    }
    //成员发生变化
    private void UpdateUnionMember(EventData ev)
    {
        // While hidden, the dialog ignores member changes, and Enter brings it up to date when it
        // is shown again.
        if (Active)
        {
            UpdateMemberInfo();
        }
    }

    /// <summary>
    /// Clears the row highlight, collapses the bar and closes the duty panel. It then reuses or
    /// creates one row per member and hides the leftover rows. For example, with 5 rows created
    /// earlier and 3 members now, rows 0 to 2 are refilled and rows 3 and 4 are hidden.
    /// </summary>
    private void UpdateMemberInfo()
    {
        if (memberCheck != null)
        {
            memberCheck.SetActive(false);
        }
        if (isPlayAnim)
        {
            downPart.transform.DOScaleY(0f, 0.5f);
            isPlayAnim = false;
        }
        DutyClose();
        var infoList = XSingleton<UnionManager>.Singleton.GetSortMemberInfo();
        for (int i = 0; i < infoList.Count; ++i)
        {
            GameObject item = null;
            // Each row is renamed to its index at the end of its pass, so the next redraw finds it
            // here instead of cloning another.
            Transform childItem = itemPrefab.transform.parent.Find(i.ToString());
            if (childItem != null)
            {
                item = childItem.gameObject;
            }
            else
            {
                // New rows are parented under the template's parent and get a zero local position
                // and unit scale.
                item = Instantiate(itemPrefab);
                item.transform.parent = itemPrefab.transform.parent;
                item.transform.localPosition = Vector3.zero;
                item.transform.localScale = Vector3.one;
                // Reached only when no child named i was found, and this records the new row for
                // the hiding loop.
                Clones.Add(i, item);
            }
            var bg = InterfaceHelper.GetComponent<Image>(item.transform, "bg");
            // Even rows get a half-transparent white background, and odd rows keep their
            // background color.
            if (i % 2 == 0)
            {
                bg.color = new Color(1, 1, 1, 0.5f);
            }
            var name = InterfaceHelper.GetComponent<Text>(item.transform, "name");
            // The local player's own row uses LoginManager's nick and level and the local
            // attribute values, not the values in the list.
            if (infoList[i].roleid == XSingleton<LoginManager>.Singleton.roleId)
            {
                name.text = XSingleton<LoginManager>.Singleton.nick;
            }
            else
            {
                name.text = infoList[i].name;
            }
            var duty = InterfaceHelper.GetComponent<Text>(item.transform, "duty");
            duty.text = CodeHelper.GetWord(104070);
            var lv = InterfaceHelper.GetComponent<Text>(item.transform, "lv");
            // A value of -1 in the member data is shown as "----". The level, VIP exp and donation
            // columns handle it the same way.
            if (infoList[i].lv == -1)
            {
                lv.text = "----";
            }
            else
            {
                if (infoList[i].roleid == XSingleton<LoginManager>.Singleton.roleId)
                {
                    lv.text = XSingleton<LoginManager>.Singleton.level.ToString();
                }
                else
                {
                    lv.text = infoList[i].lv.ToString();
                }
            }
            var vipexp = InterfaceHelper.GetComponent<Text>(item.transform, "vipexp");
            if (infoList[i].vipExp == -1)
            {
                vipexp.text = "----";
            }
            else
            {
                if (infoList[i].roleid == XSingleton<LoginManager>.Singleton.roleId)
                {
                    vipexp.text = CodeHelper.GetAttrsNumByType(AttrType.VIP_EXP).ToString();
                }
                else
                {
                    vipexp.text = infoList[i].vipExp.ToString();
                }
            }
            var donate = InterfaceHelper.GetComponent<Text>(item.transform, "donate");
            if (infoList[i].donate == -1)
            {
                donate.text = "----";
            }
            else
            {
                if (infoList[i].roleid == XSingleton<LoginManager>.Singleton.roleId)
                {
                    donate.text = CodeHelper.GetAttrsNumByType(AttrType.UNION_COIN_HISTORY).ToString();
                }
                else
                {
                    donate.text = infoList[i].donate.ToString();
                }
            }

            var duyImage = InterfaceHelper.GetComponent<Image>(item.transform, "dutyImage");
            duyImage.enabled = false;
            var time = InterfaceHelper.GetComponent<Text>(item.transform, "time");
            //时间
            int freshView = 0;
            if (infoList[i].time == -1)
            {
                freshView = -1;
            }
            else if (infoList[i].time == 0)
            {
                freshView = 0;
            }
            else
            {
                freshView = XSingleton<LoginManager>.Singleton.serverTime - infoList[i].time;
            }
            time.text = OfflineTime(freshView);
            // The first five rows of the sorted list show a duty sprite instead of duty text and
            // use the DaLaoOnLine color. Every other row uses LaoOnLine.
            if (i < 5)
            {
                if (i == 0)
                {
                    duty.enabled = false;
                    duyImage.enabled = true;
                    duyImage.sprite = mzSprite;
                }
                else if (i == 1)
                {
                    duty.enabled = false;
                    duyImage.enabled = true;
                    duyImage.sprite = jtzSprite;
                }
                else if (i == 2)
                {
                    duty.enabled = false;
                    duyImage.enabled = true;
                    duyImage.sprite = xzgSprite;
                }
                else if (i == 3)
                {
                    duty.enabled = false;
                    duyImage.enabled = true;
                    duyImage.sprite = wjgSprite;
                }
                else if (i == 4)
                {
                    duty.enabled = false;
                    duyImage.enabled = true;
                    duyImage.sprite = djsSprite;
                }
                name.color = GetColor(ColorEnum.DaLaoOnLine);
                duty.color = GetColor(ColorEnum.DaLaoOnLine);
                lv.color = GetColor(ColorEnum.DaLaoOnLine);
                vipexp.color = GetColor(ColorEnum.DaLaoOnLine);
                donate.color = GetColor(ColorEnum.DaLaoOnLine);
                time.color = GetColor(ColorEnum.DaLaoOnLine);
            }
            else
            {
                name.color = GetColor(ColorEnum.LaoOnLine);
                duty.color = GetColor(ColorEnum.LaoOnLine);
                lv.color = GetColor(ColorEnum.LaoOnLine);
                vipexp.color = GetColor(ColorEnum.LaoOnLine);
                donate.color = GetColor(ColorEnum.LaoOnLine);
                time.color = GetColor(ColorEnum.LaoOnLine);
            }
            // Any gap over 10 seconds overrides those colors with the OffLine grey, while -1 and 0
            // keep the online colors.
            if (freshView > 10)
            {
                name.color = GetColor(ColorEnum.OffLine);
                duty.color = GetColor(ColorEnum.OffLine);
                lv.color = GetColor(ColorEnum.OffLine);
                vipexp.color = GetColor(ColorEnum.OffLine);
                donate.color = GetColor(ColorEnum.OffLine);
                time.color = GetColor(ColorEnum.OffLine);
            }
            // The row's button gets the member's role id. The local player's own row is selected
            // automatically, which also reopens the bar that was collapsed above.
            var unionMember = item.GetComponent<UI_UnionMemberBtn>();
            unionMember.roleid = infoList[i].roleid;
            if (unionMember.roleid == XSingleton<LoginManager>.Singleton.roleId)
            {
                ClickMember(unionMember);
            }
            item.name = i.ToString();
            item.SetActive(true);
        }
        // Hides rows kept from an earlier, longer list.
        for (int i = infoList.Count; i < Clones.Count; ++i)
        {
            Clones[i].SetActive(false);
        }
    }

    private void UpdateMyselfMemberInfo()
    {
    }
    //显示离线时间
    private string OfflineTime(int s)
    {
        if (s < 0)
        {
            return "----";
        }
        else if (s <= 1 * 60 * 60 && s > 10)
        {
            return string.Format(CodeHelper.GetWord(104134), 1);
        }
        else if (s <= 1 * 24 * 60 * 60 && s > 1 * 60 * 60)
        {
            int t = s / (1 * 60 * 60);
            return string.Format(CodeHelper.GetWord(104056), t);
        }
        else if (s > 1 * 24 * 60 * 60)
        {
            int t = s / (1 * 24 * 60 * 60);
            return string.Format(CodeHelper.GetWord(104057), t);
        }
        else
        {
            return CodeHelper.GetWord(104055);
        }
    }

    private enum ColorEnum
    {
        DaLaoOnLine, LaoOnLine, OffLine,
    }

    /// <summary>
    /// Builds the colors from byte values divided by 255. Any value not listed returns white.
    /// </summary>
    private Color GetColor(ColorEnum c)
    {
        if (c == ColorEnum.DaLaoOnLine)
        {
            return new Color(63f / 255f, 130f / 255f, 169f / 255f, 255f / 255f);
        }
        else if (c == ColorEnum.LaoOnLine)
        {
            return new Color(71f / 255f, 156f / 255f, 51f / 255f, 255f / 255f);
        }
        else if (c == ColorEnum.OffLine)
        {
            return new Color(133f / 255f, 133f / 255f, 133f / 255f, 255f / 255f);
        }
        return Color.white;
    }

    /// <summary>
    /// Ignores role ids of 0 or below. Otherwise it selects the member, updates the buttons for
    /// that member, opens the bar if it is closed and moves the highlight to the row's "bg0" child.
    /// </summary>
    public void ClickMember(UI_UnionMemberBtn o)
    {
        if (o.roleid <= 0)
        {
            return;
        }
        curRoleid = o.roleid;
        UpdateDownPartBtn();
        if (!isPlayAnim)
        {
            downPart.transform.DOScaleY(1f, 0.5f);
            isPlayAnim = true;
        }
        if (memberCheck != null)
        {
            memberCheck.SetActive(false);
        }
        var c = o.transform.Find("bg0").gameObject;
        c.SetActive(true);
        memberCheck = c;
    }

    /// <summary>
    /// Collapses the bar in 0.2 seconds and clears the flag, so the next selection animates it open
    /// again.
    /// </summary>
    public override void Disable()
    {
        base.Disable();
        downPart.transform.DOScaleY(0f, 0.2f);
        isPlayAnim = false;
    }

    //关闭窗口
    private void CloseWindow()
    {
        // Destroys this dialog, looked up by its own object name.
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
    }
    /// <summary>
    /// 按职务更新底部按钮
    /// </summary>
    private void UpdateDownPartBtn()
    {
        // Nothing is selected yet, so the buttons keep their current state.
        if (curRoleid == 0)
        {
            return;
        }
        if (curRoleid == myRoleid && !XSingleton<UnionManager>.Singleton.UnionDuty.ContainsValue(myRoleid))
        {
            outBtn.SetActive(false);
            quitBtn.SetActive(true);
            dutyBtn.SetActive(false);
            applyBtn.SetActive(false);
            rightBtn.SetActive(true);
            infoBtn.SetActive(false);
        }
        else if (curRoleid == myRoleid && XSingleton<UnionManager>.Singleton.UnionDuty[1] == myRoleid)
        {
            outBtn.SetActive(false);
            quitBtn.SetActive(true);
            dutyBtn.SetActive(true);
            applyBtn.SetActive(true);
            rightBtn.SetActive(true);
            infoBtn.SetActive(false);
        }
        else if (curRoleid == myRoleid && XSingleton<UnionManager>.Singleton.UnionDuty[1] != myRoleid && XSingleton<UnionManager>.Singleton.UnionDuty.ContainsValue(myRoleid))
        {
            outBtn.SetActive(false);
            quitBtn.SetActive(true);
            dutyBtn.SetActive(false);
            applyBtn.SetActive(true);
            rightBtn.SetActive(true);
            infoBtn.SetActive(false);
        }
        else if (curRoleid != myRoleid && !XSingleton<UnionManager>.Singleton.UnionDuty.ContainsValue(myRoleid))
        {
            outBtn.SetActive(false);
            quitBtn.SetActive(false);
            dutyBtn.SetActive(false);
            applyBtn.SetActive(false);
            rightBtn.SetActive(true);
            infoBtn.SetActive(true);
        }
        else if (curRoleid != myRoleid && XSingleton<UnionManager>.Singleton.UnionDuty[1] == myRoleid)
        {
            outBtn.SetActive(true);
            quitBtn.SetActive(false);
            dutyBtn.SetActive(true);
            applyBtn.SetActive(true);
            rightBtn.SetActive(true);
            infoBtn.SetActive(true);
        }
        else if (curRoleid != myRoleid && XSingleton<UnionManager>.Singleton.UnionDuty[1] != myRoleid && XSingleton<UnionManager>.Singleton.UnionDuty.ContainsValue(myRoleid))
        {
            outBtn.SetActive(true);
            quitBtn.SetActive(false);
            dutyBtn.SetActive(false);
            applyBtn.SetActive(true);
            rightBtn.SetActive(true);
            infoBtn.SetActive(true);
        }
    }

    /// <summary>
    /// Removes the click, event and network handlers added in Init. Unity's bool test on each
    /// object skips any that were already destroyed.
    /// </summary>
    public override void OnDestroy()
    {
        base.OnDestroy();
        if (outBtn)
        {
            outBtn.RemoveClickEvent(OutUnion);
        }
        if (quitBtn)
        {
            quitBtn.RemoveClickEvent(QuitUnion);
        }
        if (dutyBtn)
        {
            dutyBtn.RemoveClickEvent(UnionDuty);
        }
        if (applyBtn)
        {
            applyBtn.RemoveClickEvent(UnionApply);
        }
        if (rightBtn)
        {
            rightBtn.RemoveClickEvent(UnionRight);
        }
        if (infoBtn)
        {
            infoBtn.RemoveClickEvent(PlayerInfo);
        }
        if (dutyClose)
        {
            dutyClose.RemoveClickEvent(DutyClose);
        }
        if (dutySure)
        {
            dutySure.RemoveClickEvent(DutySure);
        }
        if (jtzBtn)
        {
            jtzBtn.RemoveClickEvent(JtzBtn);
        }
        if (xzgBtn)
        {
            xzgBtn.RemoveClickEvent(XzgBtn);
        }
        if (wjgBtn)
        {
            wjgBtn.RemoveClickEvent(WjgBtn);
        }
        if (djsBtn)
        {
            djsBtn.RemoveClickEvent(DjsBtn);
        }
        if (mzzrBtn)
        {
            mzzrBtn.RemoveClickEvent(MzzrBtn);
        }
        if (cyBtn)
        {
            cyBtn.RemoveClickEvent(CyBtn);
        }
        if (secondSureBtn)
        {
            secondSureBtn.RemoveClickEvent(SecondSure);
        }
        if (secondCancelBtn)
        {
            secondCancelBtn.RemoveClickEvent(SecondCancel);
        }
        if (secondCloseBtn)
        {
            secondCloseBtn.RemoveClickEvent(SecondCancel);
        }
        XSingleton<EventManager>.Singleton.unSubscrib("UpdateUnionMember", UpdateUnionMember);
        XSingleton<EventManager>.Singleton.unSubscrib("UpdateMemberRed", UpdateMemberRed);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SUnionMember, ReceiveSUnionMember);
    }

    private void QuitUnion()
    {
        // Acts only when the joined union data exists with a positive Unionid. The holder of duty
        // 1 gets tip 7069 and nothing is sent.
        if (XSingleton<UnionManager>.Singleton.addunionInfo != null && XSingleton<UnionManager>.Singleton.addunionInfo.Unionid is int unionId && unionId > 0)
        {
            if (XSingleton<UnionManager>.Singleton.UnionDuty[1] == XSingleton<LoginManager>.Singleton.roleId)
            {
                CodeHelper.SimpleTips(7069);
                return;
            }
            var proto = new CQuitUnion();
            proto.Roleid = myRoleid;
            NetWorkEventMgr.GetInstance().SendMessage(proto, true, true, CType.CQuitUnion);
        }
    }
    //踢出工会
    private void OutUnion()
    {
        // The holder of duty 1 cannot be removed, so tip 7062 is shown instead.
        if (XSingleton<UnionManager>.Singleton.UnionDuty[1] == curRoleid)
        {
            CodeHelper.SimpleTips(7062);
            return;
        }
        var proto = new CQuitUnion();
        proto.Roleid = curRoleid;
        // Sends CQuitUnion carrying the selected member's id rather than the local player's.
        NetWorkEventMgr.GetInstance().SendMessage(proto, true, false, CType.PUnionDiff);
    }
    //分配职务
    private void UnionDuty()
    {
        // Shows the duty panel. Its selection is already empty because DutyClose reset it during
        // the last redraw or close.
        duty.SetActive(true);
    }
    //审核申请
    private void UnionApply()
    {
        XSingleton<WindowManager>.Singleton.OpenDialog("union/UI_UnionApplyList", null, false);
    }
    //管理权限
    private void UnionRight()
    {
        var route = "union/UI_UnionPower";
        XSingleton<WindowManager>.Singleton.OpenDialog(route, null, false);
        CloseWindow();
    }
    //点击查看玩家信息
    private void PlayerInfo()
    {
        XSingleton<WindowManager>.Singleton.OpenDialog("playerinfo/UI_PlayerInfo", (BaseWindow varObj) =>
        {
            // Published only after the info dialog has opened. It carries the selected id and a
            // list of two dialog routes.
            XSingleton<EventManager>.Singleton.Publish(new EventData("OpenPlayerInfo", new object[] { curRoleid, new List<string> { "union/UI_UnionMember", "union/UI_UnionMain" } }));
        }, false);
    }

    //关闭设置职务界面
    private void DutyClose()
    {
        setDuty = -1;
        duty.SetActive(false);
        if (preDutyCheck != null)
        {
            preDutyCheck.SetActive(false);
            preDutyCheck = null;
        }
    }

    /// <summary>
    /// Pending duty: -1 means nothing is chosen. Otherwise it holds 0 to 5 as set by the option
    /// handlers, and DutySure uses it as the key into UnionDuty.
    /// </summary>
    private int setDuty = -1;

    private GameObject preDutyCheck;

    /// <summary>
    /// Checks run in order. The selected id must be a key of UnionMember, and the holder of duty 1
    /// cannot reassign their own duty. With no choice, the panel just closes.
    /// </summary>
    private void DutySure()
    {
        if (!XSingleton<UnionManager>.Singleton.UnionMember.ContainsKey(curRoleid))
        {
            CodeHelper.SimpleTips(106043);
            return;
        }
        if (XSingleton<UnionManager>.Singleton.UnionDuty[1] == myRoleid && curRoleid == myRoleid)
        {
            CodeHelper.SimpleTips(7069);
            return;
        }

        if (setDuty <= -1)
        {
            DutyClose();
            return;
        }
        // Choosing 0 for a member with no duty returns without a tip and leaves the panel open.
        if (setDuty == 0 && !XSingleton<UnionManager>.Singleton.UnionDuty.ContainsValue(curRoleid))
        {
            return;
        }
        // Duty 1 is handed to the confirmation panel, and SecondSure sends it.
        if (setDuty == 1)
        {
            repeatSure.SetActive(true);
            return;
        }
        // A taken duty slot, meaning a positive role id stored under that key, shows tip 104249.
        // For example, setDuty 3 with UnionDuty[3] equal to 0 sends CSetDuty with duty 3 and
        // closes the panel.
        if (setDuty > 1 && XSingleton<UnionManager>.Singleton.UnionDuty[setDuty] > 0)
        {
            CodeHelper.SimpleTips(104249);
            return;
        }
        if (setDuty > 0 && XSingleton<UnionManager>.Singleton.UnionDuty[setDuty] > 0)
        {
            CodeHelper.SimpleTips(104249);
            return;
        }
        var proto = new CSetDuty();
        proto.Roleid = curRoleid;
        proto.Duty = setDuty;
        NetWorkEventMgr.GetInstance().SendMessage(proto, true, false, CType.PUnionDiff);//设置职务

        DutyClose();
    }

    /// <summary>
    /// The six option handlers share one pattern. Each unchecks the last option, shows its own
    /// "Checkmark" child, remembers it and stores its duty number: 2 here, then 3, 4, 5, 1 and 0.
    /// </summary>
    private void JtzBtn()
    {
        if (preDutyCheck != null)
        {
            preDutyCheck.SetActive(false);
        }
        var c = jtzBtn.transform.Find("Checkmark").gameObject;
        c.SetActive(true);
        preDutyCheck = c;
        setDuty = 2;
    }

    private void XzgBtn()
    {
        if (preDutyCheck != null)
        {
            preDutyCheck.SetActive(false);
        }
        var c = xzgBtn.transform.Find("Checkmark").gameObject;
        c.SetActive(true);
        preDutyCheck = c;
        setDuty = 3;
    }

    private void WjgBtn()
    {
        if (preDutyCheck != null)
        {
            preDutyCheck.SetActive(false);
        }
        var c = wjgBtn.transform.Find("Checkmark").gameObject;
        c.SetActive(true);
        preDutyCheck = c;
        setDuty = 4;
    }

    private void DjsBtn()
    {
        if (preDutyCheck != null)
        {
            preDutyCheck.SetActive(false);
        }
        var c = djsBtn.transform.Find("Checkmark").gameObject;
        c.SetActive(true);
        preDutyCheck = c;
        setDuty = 5;
    }

    private void MzzrBtn()
    {
        if (preDutyCheck != null)
        {
            preDutyCheck.SetActive(false);
        }
        var c = mzzrBtn.transform.Find("Checkmark").gameObject;
        c.SetActive(true);
        preDutyCheck = c;
        setDuty = 1;
    }

    private void CyBtn()
    {
        if (preDutyCheck != null)
        {
            preDutyCheck.SetActive(false);
        }
        var c = cyBtn.transform.Find("Checkmark").gameObject;
        c.SetActive(true);
        preDutyCheck = c;
        setDuty = 0;
    }

    //点击取消
    private void SecondCancel()
    {
        repeatSure.SetActive(false);
    }
    //点击确定
    private void SecondSure()
    {
        var proto = new CSetDuty();
        proto.Roleid = curRoleid;
        proto.Duty = 1;
        NetWorkEventMgr.GetInstance().SendMessage(proto, true, false, CType.PUnionDiff);//设置职务

        repeatSure.SetActive(false);
        DutyClose();
    }
}
