/*
 * Drives one shop slot. InitItemInfo fills it from the DataShop row for its ID and settles the
 * price, title requirement, remaining quantity and sold-out overlay. A click checks the player's
 * balance, then sends a CShopBuy with the slot's ID and caches the expected reward.
 * ResetShopItemInfo reruns InitItemInfo when the slot's ID is in the broadcast list, and
 * RewardBuyShopItem shows and clears the cached reward; both subscriptions open in Start and close
 * in OnDestroy.
 */
using UnityEngine;
using BRIRINIA;
using UnityEngine.UI;
using SyvaTro;
using Org.Star.Io.Protobuf;
using System.Collections.Generic;
using UnityEngine.U2D;
using TMPro;

/// <summary>
/// 商店格子控制器
/// </summary>
public class UI_ShopItemCtrl : MonoBehaviour
{
    public TextMeshProUGUI TitleName;
    public UnityEngine.UI.Text CanBuyNum; //个人剩余可购买数量
    public Text ItemDes;
    public Image ItemColor;
    public Image ItemIcon;
    public Image MoneyType;
    public Text MoneyNum;
    public Text Limit;
    public Button BuyBtn;
    public GameObject BuyOver; //是否售空
    public TextMeshProUGUI NumStr;//购买数量描述
    private int mItemID;
    public SpriteAtlas CommonAtlas;
    /// <summary>
    /// Filled only by SendBuy, so when RewardBuyShopItem fires, only slots that sent a purchase
    /// since the last event have anything to show.
    /// </summary>
    List<RewardItemInfo> rewardItemInfos = new List<RewardItemInfo>();

    #region Unity函数

    void Start()
    {
        XSingleton<EventManager>.Singleton.Subscrib(EventTypeEnum.ResetShopItemInfo.ToString(), this.ResetShopItemInfo);
        XSingleton<EventManager>.Singleton.Subscrib(EventTypeEnum.RewardBuyShopItem.ToString(), this.RewardBuyShopItem);
    }

    void OnDestroy()
    {
        XSingleton<EventManager>.Singleton.unSubscrib(EventTypeEnum.ResetShopItemInfo.ToString(), this.ResetShopItemInfo);
        XSingleton<EventManager>.Singleton.unSubscrib(EventTypeEnum.RewardBuyShopItem.ToString(), this.RewardBuyShopItem);
    }

    #endregion
    #region 逻辑函数

    //重置商店信息
    void ResetShopItemInfo(EventData ev)
    {
        // The event payload must be a List<int> of shop IDs, or the cast throws.
        List<int> ItemIDList = (List<int>)ev.data;
        for (int i = 0; i < ItemIDList.Count; i++)
        {
            if (ItemIDList[i] == this.mItemID)
            {
                InitItemInfo(this.mItemID);
            }
        }
    }

    /// <summary>
    /// 初始化信息
    /// </summary>
    /// <param name="ItemID"></param>
    public void InitItemInfo(int ItemID)
    {
        // Can run again on the same slot, so each visual state a branch below may change (buy
        // listener, gray shader, Limit color and visibility, BuyOver) is reset first or set in
        // both branches.
        mItemID = ItemID;
        DataShop tempDataShop = DataShop.getData(ItemID);
        dataInfo itemDataInfo = XSingleton<DataHelper>.Singleton.GetData(tempDataShop.getType(), tempDataShop.getItem());

        string temp = itemDataInfo.des;
        ItemDes.text = DataUtil.ConvertBreakLine(ref temp); ;

        string NumStrTemp = "";
        // The count text appears only for bundles of more than one; a single item leaves NumStr
        // empty.
        if (tempDataShop.getNum() > 1)
        {
            NumStrTemp = CodeHelper.SetTextNumberPub(tempDataShop.getNum()).ToString();
            TitleName.text = itemDataInfo.name;
        }
        else
        {
            TitleName.text = itemDataInfo.name;
        }
        NumStr.text = NumStrTemp;

        this.ItemIcon.SetTexture(itemDataInfo.icon);
        this.ItemColor.SetColorTexture(itemDataInfo.color);
        // Type 9 rows show the UI_ItemChipBG child; a slot prefab without that child makes Find
        // return null and the call throws.
        if (itemDataInfo.type == 9)
        {
            this.transform.Find("UI_ItemChipBG").gameObject.SetActive(true);
        }
        else
        {
            this.transform.Find("UI_ItemChipBG").gameObject.SetActive(false);
        }
        DataResource moneyData = DataResource.getData(tempDataShop.getMoney());
        MoneyNum.text = tempDataShop.getPrice().ToString();
        this.MoneyType.SetTexture(moneyData.getIcon());
        BuyBtn.onClick.RemoveAllListeners();
        BuyBtn.onClick.AddListener(this.ClickSendBuy);
        BuyBtn.image.SetShader(eBtnEffectTpye.None);
        Limit.color = Color.white;
        // A title above the player's vip value removes the click listener and grays the button, so
        // the slot cannot be bought; the Limit text names the title either way.
        if (tempDataShop.getTitle() > 0)
        {
            Limit.gameObject.SetActive(true);
            DataDuke dukeData = DataDuke.getData(tempDataShop.getTitle());
            Limit.text = CodeHelper.GetWord(110804) + CodeHelper.GetWord(dukeData.getName());
            if (tempDataShop.getTitle() > XSingleton<LoginManager>.Singleton.vip)
            {
                //公爵不够
                BuyBtn.onClick.RemoveAllListeners();
                BuyBtn.image.SetShader(eBtnEffectTpye.Gray);
                Limit.color = new Color(1, 0.5058824f, 0.2901961f);
            }
        }
        else
        {
            Limit.gameObject.SetActive(false);
        }

        // Runs after the title block, so a month requirement replaces any title text while keeping
        // the color set above.
        if (tempDataShop.getMonth() > 0)
        {
            Limit.gameObject.SetActive(true);
            Limit.text = CodeHelper.GetWord(110804) + CodeHelper.GetWord(110806);
        }

        bool isSaleOver = false;
        // A lifelong cap takes precedence over the per-shop limit and is counted from UI_MapModel
        // instead of ShopManager. Example: a cap of 5 with 3 bought shows 2; with 5 bought it
        // shows 0 and marks the slot sold out; with no recorded purchase it shows 5.
        if (tempDataShop.getLifelong() > 0)
        {
            if (!XSingleton<UI_MapModel>.Singleton.m_lifeLongBuyNum.ContainsKey(ItemID))
            {
                CanBuyNum.text = string.Format(CodeHelper.GetWord(110812), tempDataShop.getLifelong());
            }
            else
            {
                if (XSingleton<UI_MapModel>.Singleton.m_lifeLongBuyNum[ItemID] >= tempDataShop.getLifelong())
                {
                    isSaleOver = true;
                }
                CanBuyNum.text = string.Format(CodeHelper.GetWord(110812),
                    tempDataShop.getLifelong() - XSingleton<UI_MapModel>.Singleton.m_lifeLongBuyNum[ItemID]);
            }
        }
        else
        {
            if (tempDataShop.getLimit() > 0)
            {
                if (!XSingleton<ShopManager>.Singleton.ShopBuyItemNumForIDMap.ContainsKey(ItemID))
                {
                    CanBuyNum.text = string.Format(CodeHelper.GetWord(110812), tempDataShop.getLimit());
                }
                else
                {
                    if (XSingleton<ShopManager>.Singleton.ShopBuyItemNumForIDMap[ItemID] >= tempDataShop.getLimit())
                    {
                        isSaleOver = true;
                    }
                    CanBuyNum.text = string.Format(CodeHelper.GetWord(110812),
                        tempDataShop.getLimit() - XSingleton<ShopManager>.Singleton.ShopBuyItemNumForIDMap[ItemID]);
                }
            }
            else
            {
                // Without a positive limit, the text shows the limit value itself and the slot is
                // never marked sold out.
                CanBuyNum.text = string.Format(CodeHelper.GetWord(110812), tempDataShop.getLimit());
            }
        }

        // Only the BuyOver overlay reflects a sold-out state; the buy listener stays attached.
        if (isSaleOver)
        {
            BuyOver.SetActive(true);
        }
        else
        {
            BuyOver.SetActive(false);
        }
    }

    //尝试购买
    void ClickSendBuy()
    {
        DataShop tempDataShop = DataShop.getData(this.mItemID);
        // Money IDs strictly between 100 and 200 are checked with GetResNumByID, and those
        // strictly between 200 and 300 with GetAttrsNumByType. A balance below the price shows a
        // tip naming the currency. Any other ID, including 100, 200 and 300 themselves, goes
        // straight to SendBuy.
        if (tempDataShop.getMoney() > 100 && tempDataShop.getMoney() < 200 && CodeHelper.GetResNumByID(tempDataShop.getMoney()) < tempDataShop.getPrice())
        {
            DataResource daRes = DataResource.getData(tempDataShop.getMoney());
            string tips = string.Format(CodeHelper.GetWord(110809), CodeHelper.GetWord(daRes.getType()));
            CodeHelper.SimpleTips(tips);
        }
        else if (tempDataShop.getMoney() > 200 && tempDataShop.getMoney() < 300 &&
                 CodeHelper.GetAttrsNumByType(tempDataShop.getMoney()) < tempDataShop.getPrice())
        {
            DataResource daRes = DataResource.getData(tempDataShop.getMoney());
            string tips = string.Format(CodeHelper.GetWord(110809), CodeHelper.GetWord(daRes.getType()));
            CodeHelper.SimpleTips(tips);
        }
        else
        {
            SendBuy();
        }
    }

    //发送购买
    void SendBuy()
    {
        DataShop tempDataShop = DataShop.getData(this.mItemID);
        // A fresh list per purchase holds the row's item, count and type, so RewardBuyShopItem can
        // show what was bought after the reply.
        rewardItemInfos = new List<RewardItemInfo>();
        RewardItemInfo rewardItemInfo = new RewardItemInfo();
        rewardItemInfo.id = tempDataShop.getItem();
        rewardItemInfo.num = tempDataShop.getNum();
        rewardItemInfo.ItemType = tempDataShop.getType();
        rewardItemInfos.Add(rewardItemInfo);

        CShopBuy tempCShopBuy = new CShopBuy();
        tempCShopBuy.Commodityid = this.mItemID;
        network.socket.NetWorkEventMgr.GetInstance().SendMessage(tempCShopBuy, true, true, CType.CShopBuy);
    }

    //收到返回
    void RewardBuyShopItem(EventData ev)
    {
        if (rewardItemInfos.Count > 0)
        {
            XSingleton<UI_RewardTipModel>.Singleton.AddOnceRewardInfoList(rewardItemInfos, null);
        }
        // Cleared afterward so a later reward event does not show the same purchase twice.
        rewardItemInfos = new List<RewardItemInfo>();
    }

    #endregion
}
