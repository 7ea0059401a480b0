/*
 * Drives one sign-in row. InitInfo stores the DataRegister row and the owning window, fills the
 * label, amount and icon, then sets the row's state. On each "ResetSigninItemState" event, the row
 * works out from SigninManager and the server time whether it is already signed, is the next day
 * to claim for free or by purchase, or is not yet reachable, and rebinds GetSignin to match. The
 * claim paths send CSign, or CBuySign after a price prompt and a diamond check, and then queue the
 * row's reward through CSigninOK.
 */
using System;
using DG.Tweening;
using Google.Protobuf;
using Org.Star.Io;
using Org.Star.Io.Protobuf;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;
using TMPro;
using network.socket;

public class UI_SigninItemCtrl : MonoBehaviour
{
    /// <summary>
    /// Rewards to show after a claim. CSigninOK hands them on and then replaces the list.
    /// </summary>
    private List<RewardItemInfo> rewardItemInfos = new List<RewardItemInfo>();
    private global::BRIRINIA.DataRegister mData;
    public TextMeshProUGUI TitleDayStr;
    public Image ItemIcon;
    public TextMeshProUGUI ItemNum;
    public GameObject NeedSignin;
    public GameObject NeedSigninEffect;
    public GameObject SigninOver;
    public GameObject NeedBuySigin;
    public GameObject BlackSp;
    public Button GetSignin;
    public Transform card;
    /// <summary>
    /// Owning window, set by InitInfo and passed to the effect's EffectOrder.
    /// </summary>
    private BaseWindow window;

    private void Start()
    {
        // Subscribed in Start and removed in OnDestroy, so the row reacts to state events only
        // while it exists.
        XSingleton<EventManager>.Singleton.Subscrib("ResetSigninItemState", new EventManager.EventHandler(this.ResetSigninItemState));
    }

    private void OnDestroy()
    {
        XSingleton<EventManager>.Singleton.unSubscrib("ResetSigninItemState", new EventManager.EventHandler(this.ResetSigninItemState));
    }

    public void InitInfo(global::BRIRINIA.DataRegister data, BaseWindow _window)
    {
        this.window = _window;
        this.mData = data;
        this.TitleDayStr.text = string.Format(CodeHelper.GetWord(110207), data.getId().ToString());
        this.ItemNum.text = data.getNum().ToString();
        // Type 1 takes its icon from DataResource and type 3 from DataProp; any other type keeps
        // the current sprite.
        if (data.getType() == 1)
            AtlasHelper.SetTexture(this.ItemIcon, global::BRIRINIA.DataResource.getData(data.getReward()).getIcon());
        else if (data.getType() == 3)
            AtlasHelper.SetTexture(this.ItemIcon, global::BRIRINIA.DataProp.getData(data.getReward()).getIcon());
        // mData must be set before this call, because the state check reads its id.
        this.ResetSigninItemState((EventData)null);
    }

    public void CheckState()
    {
    }

    public void CSigninOK(EventData ev)
    {
        // Nothing is queued when the list is empty. Replacing the list afterwards stops a later
        // call from queuing the same rewards again.
        if (this.rewardItemInfos.Count <= 0)
            return;
        XSingleton<UI_RewardTipModel>.Singleton.AddOnceRewardInfoList(this.rewardItemInfos, (CloseRewardTipCallBack)null);
        this.rewardItemInfos = new List<RewardItemInfo>();
    }

    public void ResetSigninItemState(EventData ev)
    {
        int num1 = global::CodeHelper.zero(XSingleton<LoginManager>.Singleton.serverTime);
        DateTime timeForDateTime = global::CodeHelper.getTimeForDateTime(XSingleton<LoginManager>.Singleton.serverTime);
        int sign = XSingleton<SigninManager>.Singleton.sign;
        int signbuy = XSingleton<SigninManager>.Singleton.signbuy;
        int signtime = XSingleton<SigninManager>.Singleton.signtime;
        // All four markers and any earlier effect are cleared first, so each branch below starts
        // with nothing shown.
        this.SigninOver.gameObject.SetActive(false);
        this.BlackSp.gameObject.SetActive(false);
        this.NeedBuySigin.gameObject.SetActive(false);
        this.NeedSignin.gameObject.SetActive(false);
        if (this.NeedSigninEffect != null)
        {
            // DestroyImmediate removes the effect at once, so the null check further down loads a
            // fresh one.
            UnityEngine.Object.DestroyImmediate(this.NeedSigninEffect);
            this.NeedSigninEffect = (GameObject)null;
        }
        // By default a click shows the reward tip. Only the claimable row replaces this handler
        // below.
        this.GetSignin.onClick.RemoveAllListeners();
        this.GetSignin.onClick.AddListener(new UnityAction(this.ClickTipsSignin));
        // Rows up to sign are done. With sign 4 on day 10, ids 1 to 4 show as signed, id 5 is
        // claimable, and ids 6 onward keep only the tip. On day 4, id 5 also keeps only the tip,
        // because Day is below its id.
        if (this.mData.getId() <= sign)
        {
            this.SigninOver.gameObject.SetActive(true);
            this.BlackSp.gameObject.SetActive(true);
        }
        else if (timeForDateTime.Day >= this.mData.getId() && this.mData.getId() - sign == 1)
        {
            this.GetSignin.onClick.RemoveAllListeners();
            // When signtime is at least CodeHelper.zero's value for the server time, the buy
            // marker shows and a click starts the purchase. Otherwise the free sign marker and its
            // effect show, and a click sends CSign.
            if (signtime >= num1)
            {
                this.NeedBuySigin.gameObject.SetActive(true);
                this.GetSignin.onClick.AddListener(new UnityAction(this.SendBuySignin));
            }
            else
            {
                this.NeedSignin.gameObject.SetActive(true);
                if (this.NeedSigninEffect == null)
                {
                    string ResPath = CodeHelper.pUIEffectPath + "ui_inte20";
                    Transform parent = this.transform;
                    Vector3 pos = Vector3.zero;
                    float mScale = 1f;
                    int OrderAddNum = 1;
                    // The prefab loads through a callback, which applies the captured parent,
                    // position, scale and order offset to the new instance. The instance is put on
                    // the UI layer and stored as NeedSigninEffect before "ResetSigninMask" is
                    // published.
                    Util.LoadOneResource(ResPath + ".prefab", (LoadFile.LoadComplete)(file =>
                    {
                        GameObject go = UnityEngine.Object.Instantiate<GameObject>((GameObject)file._Data);
                        if (parent != null)
                            go.transform.parent = parent;
                        go.transform.localPosition = pos;
                        go.transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
                        go.transform.localScale = new Vector3(mScale, mScale, mScale);
                        CodeHelper.ChangeLayer(go.transform, "UI");
                        EffectOrder effectOrder = go.AddComponent<EffectOrder>();
                        effectOrder.window = this.window;
                        if (OrderAddNum != 0)
                            effectOrder.OrderAddNum = OrderAddNum;
                        effectOrder.SetOrder();
                        this.NeedSigninEffect = go;
                        this.NeedSigninEffect.gameObject.SetActive(true);
                        XSingleton<EventManager>.Singleton.Publish(new EventData("ResetSigninMask", (object[])null, (EventData.WarningResult)null));
                    }), (string)null);
                }
                else
                    this.NeedSigninEffect.gameObject.SetActive(true);
                this.GetSignin.onClick.AddListener(new UnityAction(this.SendSignin));
            }
        }
    }

    private void ClickTipsSignin()
    {
        // Shows a bubble for the row's reward type and id, anchored at the button.
        XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(this.mData.getType(), this.mData.getReward(), ((Component)this.GetSignin).transform);
    }

    private void SendSignin()
    {
        CSign csign = new CSign();
        // Sends an empty CSign, then builds the reward from the row's own table data and queues it
        // at once through CSigninOK.
        NetWorkEventMgr.GetInstance().SendMessage((IMessage)csign, true, true, CType.CSign);
        this.rewardItemInfos = new List<RewardItemInfo>();
        RewardItemInfo rewardItemInfo = new RewardItemInfo();
        rewardItemInfo.ItemType = this.mData.getType();
        rewardItemInfo.id = this.mData.getReward();
        rewardItemInfo.num = this.mData.getNum();
        this.rewardItemInfos.Add(rewardItemInfo);
        this.CSigninOK((EventData)null);
    }

    private void SendBuySignin()
    {
        int signbuy = XSingleton<SigninManager>.Singleton.signbuy;
        // The price is entry 93's num plus entry 94's num times signbuy, so values of 20 and 10
        // with signbuy 2 give 40. Confirming the prompt runs EvtSendBuySignin.
        int num = global::BRIRINIA.DataValue.getData(93).getNum() + global::BRIRINIA.DataValue.getData(94).getNum() * signbuy;
        CodeHelper.Common2Tip(CodeHelper.GetWord(110208), string.Format(CodeHelper.GetWord(110209), num), (string)null, new Action(this.EvtSendBuySignin));
    }

    private void EvtSendBuySignin()
    {
        int signbuy = XSingleton<SigninManager>.Singleton.signbuy;
        // The price is recomputed at confirm time from the current signbuy. With fewer diamonds
        // than the price, only a tip is shown and nothing is sent.
        int num = global::BRIRINIA.DataValue.getData(93).getNum() + global::BRIRINIA.DataValue.getData(94).getNum() * signbuy;
        if (CodeHelper.GetDiamond() < num)
        {
            CodeHelper.SimpleTips(18);
        }
        else
        {
            CBuySign cbuySign = new CBuySign();
            // After an empty CBuySign, the reward is queued the same way as in SendSignin.
            NetWorkEventMgr.GetInstance().SendMessage((IMessage)cbuySign, true, true, CType.CBuySign);
            this.rewardItemInfos = new List<RewardItemInfo>();
            RewardItemInfo rewardItemInfo = new RewardItemInfo();
            rewardItemInfo.ItemType = this.mData.getType();
            rewardItemInfo.id = this.mData.getReward();
            rewardItemInfo.num = this.mData.getNum();
            this.rewardItemInfos.Add(rewardItemInfo);
            this.CSigninOK((EventData)null);
        }
    }
}
