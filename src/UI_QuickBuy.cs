/*
 * Runs a quick-buy window for one shop entry. SetShowItemID loads the shop row, fills in the item
 * name, icon and unit price, and sets the most the player may buy. The add and remove buttons and
 * the slider change mSellItemNum and refresh the total through _ResetSellInfo. The buy button
 * checks the player's currency against price times quantity before it sends a CShopBuy request.
 * The window closes only when the "shopBuyOver" event arrives, after it shows any queued reward
 * list or float text. Init must run before Enter and SetShowItemID because it resolves the child
 * components they use, and its event subscription is removed in OnDestroy.
 */
using System.Collections.Generic;
using BRIRINIA;
using network.socket;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using SyvaTro;
using UnityEngine;
using Org.Star.Io.Protobuf;
using TMPro;
/// <summary>
/// UI_QuickBuy
/// </summary>
public class UI_QuickBuy : BaseWindow
{
    GameObject UI_CloseBtn;
    TextMeshProUGUI UI_TitleTxt;

    TextMeshProUGUI UI_ItemName;
    Image UI_ItemIconBG;
    Image UI_ItemIcon;
    Text UI_ItemHaveNum;

    GameObject ParentUI_ItemSell;
    Text UI_OnceMoneyStr;
    Text UI_OnceMoneyNum;
    Image UI_OnceMoneyType;
    Text UI_SellNum;
    Image UI_SellOnceMoneyType;
    Image UI_SellAllMoneyType;
    Button UI_SellNumAddBtn;
    Button UI_SellNumDelBtn;
    Slider UI_SellNumSlider;
    Button UI_ItemSellBtn;
    TextMeshProUGUI UI_OnePriceMoney;
    TextMeshProUGUI UI_SellNumAll;
    TextMeshProUGUI UI_SellAllMoneyMoney;
    TextMeshProUGUI UI_HaveItemNum;
    //物品显示ID
    int mShowItemId;
    int mShopId;

    /// <summary>
    /// Upper bound on the purchase quantity, copied from disNum in SetShowItemID; it serves as the
    /// slider's maxValue and as the clamp in _OnAddSellNum.
    /// </summary>
    int mBuyMaxNum;
    /// <summary>
    /// 当前显示类型
    /// </summary>
    int NowPanelDropType = DropType.PROP;
    /// <summary>
    /// 购买数量
    /// </summary>
    int mSellItemNum = 1;

    /// <summary>
    /// Passed to the reward tip model in shopBuyOver, but only when it holds at least one entry.
    /// </summary>
    List<RewardItemInfo> rewardList = new List<RewardItemInfo>();

    /// <summary>
    /// Shown as float text in shopBuyOver when its id is non-zero, then set to null, which is why
    /// every reader checks it for null first.
    /// </summary>
    FloatItemInfo floatInfo = new FloatItemInfo();

    Enum_ItemUsePanelType NowPanelEnum;
    public void Update()
    {
    }
    /// <summary>
    /// The event subscription and the slider listener are set up here once per instance, while the
    /// button listeners are attached in Enter.
    /// </summary>
    public override void Init()
    {
        InitCallBack();
        UI_TitleTxt = transform.Find("bg/UI_TitleTxt").GetComponent<TextMeshProUGUI>();
        UI_CloseBtn = transform.Find("bg/UI_CloseBtn").gameObject;
        UI_ItemName = transform.Find("bg/ParentUI_ItemInfo/ParentUI_Item/UI_ItemName").GetComponent<TextMeshProUGUI>();
        UI_ItemIconBG = transform.Find("bg/ParentUI_ItemInfo/ParentUI_Item/UI_ItemIconBG").GetComponent<Image>();
        UI_ItemIcon = transform.Find("bg/ParentUI_ItemInfo/ParentUI_Item/UI_ItemIcon").GetComponent<Image>();
        UI_ItemHaveNum = transform.Find("bg/ParentUI_ItemInfo/ParentUI_Item/UI_ItemHaveNum").GetComponent<Text>();
        ParentUI_ItemSell = transform.Find("bg/ParentUI_ItemInfo/ParentUI_ItemSell").gameObject;
        UI_OnceMoneyStr = transform.Find("bg/ParentUI_ItemInfo/ParentUI_ItemSell/UI_OnceMoneyStr").GetComponent<Text>();
        UI_OnceMoneyNum = transform.Find("bg/ParentUI_ItemInfo/ParentUI_ItemSell/UI_OnceMoneyNum").GetComponent<Text>();
        UI_OnceMoneyType = transform.Find("bg/ParentUI_ItemInfo/ParentUI_ItemSell/UI_OnceMoneyType").GetComponent<Image>();
        UI_SellAllMoneyType = transform.Find("bg/ParentUI_ItemInfo/ParentUI_ItemSell/UI_SellAllMoneyType").GetComponent<Image>();
        UI_SellOnceMoneyType = transform.Find("bg/ParentUI_ItemInfo/ParentUI_ItemSell/UI_SellOnceMoneyType").GetComponent<Image>();
        UI_SellNumAddBtn = transform.Find("bg/ParentUI_ItemInfo/ParentUI_ItemSell/UI_SellNumAddBtn").GetComponent<Button>();
        UI_SellNumDelBtn = transform.Find("bg/ParentUI_ItemInfo/ParentUI_ItemSell/UI_SellNumDelBtn").GetComponent<Button>();
        UI_SellNumSlider = transform.Find("bg/ParentUI_ItemInfo/ParentUI_ItemSell/UI_SellNumSlider").GetComponent<Slider>();
        // Fires on user drags and also when _ResetSellInfo writes the slider value in code.
        UI_SellNumSlider.onValueChanged.AddListener(_SetSellNumBySlider);
        UI_ItemSellBtn = transform.Find("bg/ParentUI_ItemInfo/ParentUI_ItemSell/UI_ItemSellBtn").GetComponent<Button>();
        UI_OnePriceMoney = transform.Find("bg/ParentUI_ItemInfo/ParentUI_ItemSell/UI_OnePriceMoney").GetComponent<TextMeshProUGUI>();
        UI_SellNumAll = transform.Find("bg/ParentUI_ItemInfo/ParentUI_ItemSell/UI_SellNumAll").GetComponent<TextMeshProUGUI>();
        UI_SellAllMoneyMoney = transform.Find("bg/ParentUI_ItemInfo/ParentUI_ItemSell/UI_SellAllMoneyMoney").GetComponent<TextMeshProUGUI>();
        UI_HaveItemNum = transform.Find("bg/ParentUI_ItemInfo/ParentUI_Item/UI_HaveItemNum").GetComponent<TextMeshProUGUI>();
    }

    void ValueChange(float f)
    {
    }

    void InitCallBack()
    {
        XSingleton<EventManager>.Singleton.Subscrib("shopBuyOver", shopBuyOver);
    }

    void RemoveCallBack()
    {
        XSingleton<EventManager>.Singleton.unSubscrib("shopBuyOver", shopBuyOver);
    }

    public override void Enter()
    {
        base.Enter();
        UI_SellNumAddBtn.onClick.AddListener(_OnAddSellNum);
        UI_SellNumDelBtn.onClick.AddListener(_OnDelSellNum);
        UI_ItemSellBtn.onClick.AddListener(_OnItemSell);
        UI_CloseBtn.AddClickEvent(CloseUI);
    }

	/// <summary>
	/// 设置要显示的ID
	/// </summary>
	/// <param name="shopID">Id.</param>
	public void SetShowItemID(int shopID,int disNum)
	{
        mShowItemId = shopID;
        mShopId = shopID;
        DataShop data = DataShop.getData(shopID);
        // mShowItemId is overwritten here: from this point it holds the shop data's item id, not
        // the shopID passed in; later DataShop.getData calls and the purchase use mShopId.
        mShowItemId = data.getItem();
        NowPanelDropType = data.getType();
        // disNum becomes the quantity cap that InitItemInfo applies to the slider.
        mBuyMaxNum = disNum;
        InitItemInfo();
	}
    void InitItemInfo()
    {
        if (NowPanelDropType == DropType.PROP)
        {
            DataProp data = DataProp.getData(mShowItemId);
            string name = CodeHelper.GetWord(data.getProp());
            UI_ItemName.text = name;
            AtlasHelper.SetTexture(UI_ItemIcon, DropType.PROP, mShowItemId);
            AtlasHelper.SetColorTexture(UI_ItemIconBG, data.getColor());
        }
        
        ParentUI_ItemSell.gameObject.SetActive(false);
        // Looked up by mShopId, the shop id passed to SetShowItemID, so price and currency
        // come from that shop row.
        DataShop dataSingle = DataShop.getData(mShopId);
        UI_TitleTxt.text = DataWord.getData(50114).getWord();
        ParentUI_ItemSell.gameObject.SetActive(true);
        if (NowPanelDropType == DropType.PROP)
        {
            UI_OnePriceMoney.text = CodeHelper.SetTextNumberPub(dataSingle.getPrice()).ToString();
            AtlasHelper.SetTexture(UI_SellAllMoneyType, DropType.RESOURCE, dataSingle.getMoney());
            AtlasHelper.SetTexture(UI_SellOnceMoneyType, DropType.RESOURCE, dataSingle.getMoney());
        }
        // The range is set before _ResetSellInfo writes mSellItemNum into the slider, because a
        // Unity Slider clamps its value to minValue and maxValue.
        UI_SellNumSlider.maxValue = mBuyMaxNum;
        UI_SellNumSlider.minValue = 1;

        _ResetSellInfo();
    }

	#region 道具出售
	void _ResetSellInfo()
	{
		// Writing the value raises onValueChanged, which runs _SetSellNumBySlider and comes back
		// here. On that second pass the values already match, so this branch is skipped and the
		// calls stop.
		if (UI_SellNumSlider.value != mSellItemNum)
			UI_SellNumSlider.value = mSellItemNum;
		UI_SellNumAll.text = mSellItemNum.ToString();
		DataShop dataSingle = DataShop.getData(mShopId);
        if (NowPanelDropType == DropType.PROP)
        {
            // The total is quantity times unit price before formatting, for example 3 × 120 = 360.
            UI_SellAllMoneyMoney.text = CodeHelper.SetTextNumberPub(mSellItemNum * dataSingle.getPrice()).ToString();
        }
    }

    void _OnAddSellNum()
    {
        mSellItemNum++;
        // Clamps at the cap. With a cap of 5, pressing add at 5 goes to 6 and is set back to 5.
        if (mSellItemNum > mBuyMaxNum)
            mSellItemNum = mBuyMaxNum;
        _ResetSellInfo();
    }

    void _OnDelSellNum()
    {
        mSellItemNum--;
        // Never below one item. Pressing remove at 1 goes to 0 and is reset to 1.
        if (mSellItemNum < 1)
            mSellItemNum = 1;
        _ResetSellInfo();
    }

    void _OnItemSell()
    {
        DataShop dataSingle = DataShop.getData(mShopId);
        if (dataSingle == null)
        {
            return;
        }
        // The required amount is price × quantity, for example 50 × 4 = 200. Holding 150 of that
        // currency shows a tip naming the currency and returns without sending anything.
        if (CodeHelper.GetResNumByID(dataSingle.getMoney()) < dataSingle.getPrice() * mSellItemNum)
        {
            string tipString = string.Format(CodeHelper.GetWord(50127),
                CodeHelper.GetWord(DataResource.getData(dataSingle.getMoney()).getType()));
            CodeHelper.SimpleTips(tipString);
            return;
        }
        if(NowPanelDropType == DropType.PROP)
        {
            CShopBuy cs = new CShopBuy();
            cs.Commodityid = mShopId;
            cs.Num = mSellItemNum;
            // The request carries the shop id rather than the item id. The window stays open until
            // shopBuyOver closes it.
            NetWorkEventMgr.GetInstance().SendMessage(cs, true, true, CType.CShopBuy);
        }
    }
    #endregion

    void _SetSellNumBySlider(float f)
    {
        // Reads the slider itself rather than f, and the int cast drops any fraction, so 2.7
        // becomes 2.
        mSellItemNum = (int)UI_SellNumSlider.value;
        _ResetSellInfo();
    }

    void _OnDragSlider(object pointerEventData)
    {

    }

    public override void Disable()
    {
        base.Disable();
    }

    private void CloseUI(BaseEventData evt)
    {
        // Destroys the dialog registered under this GameObject's name. The event argument is not
        // read, so shopBuyOver can pass null.
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
    }

    private void SellOK(ProtoBean getuid)
    {
        if(floatInfo!=null && floatInfo.id != 0)
        { 
            XSingleton<UI_FloatTextModel>.Singleton.CreateOneFloat(floatInfo.ItemType, floatInfo.id, floatInfo.num);
        }
    }

    private void shopBuyOver(EventData ev)
    {
        if (rewardList.Count > 0)
        {
            XSingleton<UI_RewardTipModel>.Singleton.AddOnceRewardInfoList(rewardList);
        }
        if (floatInfo != null && floatInfo.id != 0)
        {
            XSingleton<UI_FloatTextModel>.Singleton.CreateOneFloat(floatInfo.ItemType, floatInfo.id, floatInfo.num);
            // Clearing it keeps a repeated shopBuyOver from showing the same float text twice.
            floatInfo = null;
        }
        // The window closes after each completed purchase, so the player reopens it to buy again.
        CloseUI(null);
    }

    /// <summary>
    /// 销毁后注销
    /// </summary>
    public override void OnDestroy()
    {
        base.OnDestroy();
        // Unsubscribing here stops a later "shopBuyOver" from reaching a destroyed window.
        RemoveCallBack();
    }
}
