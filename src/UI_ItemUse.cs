/*
 * Shows a popup for selling or using one item, either a prop or a machine part, with a count
 * picked by plus and minus buttons or a slider. Init looks up the child widgets and registers
 * CloseUI for the use, prop sale and part sale responses, and Enter hooks up the buttons.
 * SetShowItemID relies on Init's lookups and fills the panel for one item. The sell and use
 * buttons send a request and keep what to show afterwards in floatInfo or rewardList. The response
 * handler shows it and then destroys the window, which also unregisters the handlers.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using UnityEngine.EventSystems;
using network.socket;
using Google.Protobuf;

public class UI_ItemUse : BaseWindow
{
    private GameObject UI_CloseBtn;
    private TextMeshProUGUI UI_TitleTxt;
    private TextMeshProUGUI UI_ItemName;
    private Image UI_ItemIconBG;
    private Image UI_ItemIcon;
    private GameObject UI_ItemFargBG;
    private Text UI_ItemHaveNum;

    private GameObject ParentUI_ItemSell;
    private Text UI_OnceMoneyStr;
    private Text UI_OnceMoneyNum;
    private Image UI_OnceMoneyType;
    private Text UI_SellNum;
    private Image UI_SellOnceMoneyType;
    private Image UI_SellAllMoneyType;
    private Button UI_SellNumAddBtn;
    private Button UI_SellNumDelBtn;
    private Slider UI_SellNumSlider;
    private Button UI_ItemSellBtn;
    private TextMeshProUGUI UI_OnePriceMoney;
    private TextMeshProUGUI UI_SellNumAll;
    private TextMeshProUGUI UI_SellAllMoneyMoney;
    private TextMeshProUGUI UI_HaveItemNum;

    private GameObject ParentUI_ItemUse;
    private TextMeshProUGUI UI_ItemUseNum;
    private Button UI_UseNumDelBtn;
    private Button UI_UseNumAddBtn;
    private Slider UI_UseNumSlider;
    private Button UI_ItemUseBtn;

    /// <summary>
    /// Table id of the item shown, looked up in DataProp or DataParts depending on
    /// NowPanelDropType.
    /// </summary>
    private int mShowItemId;
    /// <summary>
    /// How many of the item the caller says the player holds; the upper bound for the sell count
    /// and for the use count.
    /// </summary>
    private int mItemHaveNum;

    /// <summary>
    /// Count chosen for selling; the buttons keep it between 1 and mItemHaveNum, and the sell
    /// slider mirrors it.
    /// </summary>
    private int mSellItemNum;
    private int mUseItemNum;

    /**
    * 记录礼包最大可用数量
    */
    private int mMaxNum_Libao = 0;

    /// <summary>
    /// Rewards to show once the use response arrives; rebuilt on each use press and filled only for
    /// type 2 props.
    /// </summary>
    private System.Collections.Generic.List<RewardItemInfo> rewardList = new System.Collections.Generic.List<RewardItemInfo>();
    /// <summary>
    /// Floating resource text to show once the sell response arrives; the response handler nulls it
    /// after showing it.
    /// </summary>
    private FloatItemInfo floatInfo = new FloatItemInfo();
    private Enum_ItemUsePanelType NowPanelEnum;
    /// <summary>
    /// Which table the item comes from; it also picks which sell request is built.
    /// </summary>
    private int NowPanelDropType = DropType.PROP;

    public UnityEngine.U2D.SpriteAtlas PartAtlas;

    public void Update()
    {
        
    }

    /// <summary>
    /// Registers the network handlers first, then caches each widget by its path under bg. The
    /// sliders get their listeners here, while the button listeners are added in Enter.
    /// </summary>
    public override void Init()
    {
        InitCallBack();
        UI_TitleTxt = transform.Find("bg/UI_TitleTxt").GetComponent<TextMeshProUGUI>();
        UI_CloseBtn = transform.Find("bg/UI_CloseBtn").gameObject;

        UI_ItemName = transform.Find("bg/ParentUI_ItemInfo/ParentUI_Item/UI_ItemName").GetComponent<TextMeshProUGUI>();
        UI_ItemIconBG = transform.Find("bg/ParentUI_ItemInfo/ParentUI_Item/UI_ItemIconBG").GetComponent<Image>();
        UI_ItemIcon = transform.Find("bg/ParentUI_ItemInfo/ParentUI_Item/UI_ItemIcon").GetComponent<Image>();
        UI_ItemFargBG = transform.Find("bg/ParentUI_ItemInfo/ParentUI_Item/UI_ItemFargBG").gameObject;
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
        UI_SellNumSlider.onValueChanged.AddListener(_SetSellNumBySlider);
        UI_ItemSellBtn = transform.Find("bg/ParentUI_ItemInfo/ParentUI_ItemSell/UI_ItemSellBtn").GetComponent<Button>();
        UI_OnePriceMoney = transform.Find("bg/ParentUI_ItemInfo/ParentUI_ItemSell/UI_OnePriceMoney").GetComponent<TextMeshProUGUI>();
        UI_SellNumAll = transform.Find("bg/ParentUI_ItemInfo/ParentUI_ItemSell/UI_SellNumAll").GetComponent<TextMeshProUGUI>();
        UI_SellAllMoneyMoney = transform.Find("bg/ParentUI_ItemInfo/ParentUI_ItemSell/UI_SellAllMoneyMoney").GetComponent<TextMeshProUGUI>();
        UI_HaveItemNum = transform.Find("bg/ParentUI_ItemInfo/ParentUI_Item/UI_HaveItemNum").GetComponent<TextMeshProUGUI>();

        ParentUI_ItemUse = transform.Find("bg/ParentUI_ItemInfo/ParentUI_ItemUse").gameObject;

        UI_ItemUseNum = transform.Find("bg/ParentUI_ItemInfo/ParentUI_ItemUse/UI_ItemUseNum").GetComponent<TextMeshProUGUI>();
        UI_UseNumDelBtn = transform.Find("bg/ParentUI_ItemInfo/ParentUI_ItemUse/UI_UseNumDelBtn").GetComponent<Button>();
        UI_UseNumAddBtn = transform.Find("bg/ParentUI_ItemInfo/ParentUI_ItemUse/UI_UseNumAddBtn").GetComponent<Button>();
        UI_UseNumSlider = transform.Find("bg/ParentUI_ItemInfo/ParentUI_ItemUse/UI_UseNumSlider").GetComponent<Slider>();
        UI_UseNumSlider.onValueChanged.AddListener(_SetUseNumBySlider);
        UI_ItemUseBtn = transform.Find("bg/ParentUI_ItemInfo/ParentUI_ItemUse/UI_ItemUseBtn").GetComponent<Button>();
    }

    private void ValueChange(float f)
    {
    }

    /// <summary>
    /// Responses to a use, a prop sale and a part sale all go to the ProtoBean overload of CloseUI.
    /// </summary>
    private void InitCallBack()
    {
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SUseProp, CloseUI);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SSaleProp, CloseUI);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SSaleParts, CloseUI);
    }


    /// <summary>
    /// Must mirror InitCallBack, otherwise the three handlers stay registered after the window is
    /// gone.
    /// </summary>
    private void RemoveCallBack()
    {
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SUseProp, CloseUI);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SSaleProp, CloseUI);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SSaleParts, CloseUI);
    }

    /// <summary>
    /// Hooks up the plus, minus, sell and use buttons; the close button goes to the BaseEventData
    /// overload of CloseUI.
    /// </summary>
    public override void Enter()
    {
        base.Enter();
        UI_SellNumAddBtn.onClick.AddListener(_OnAddSellNum);
        UI_SellNumDelBtn.onClick.AddListener(_OnDelSellNum);
        UI_ItemSellBtn.onClick.AddListener(_OnItemSell);
        UI_UseNumAddBtn.onClick.AddListener(_OnAddUseNum);
        UI_UseNumDelBtn.onClick.AddListener(_OnDelUseNum);
        UI_ItemUseBtn.onClick.AddListener(_OnItemUes);
        SyvaTro.ExtensionUtil.AddClickEvent(UI_CloseBtn, CloseUI);
    }

    /**
     *设置用于展示的ItemId及对应ItemNum 
     */
    public void SetShowItemID(int _NowPanelDropType, int itemID, int ItemNum, Enum_ItemUsePanelType _enum)
    {
        // The sell and use counts start at 1, the lowest count the minus buttons allow.
        mSellItemNum = 1;
        mUseItemNum = 1;
        mShowItemId = itemID;
        mItemHaveNum = ItemNum;
        NowPanelEnum = _enum;
        NowPanelDropType = _NowPanelDropType;
        // Runs after the arguments are stored because InitItemInfo reads all of these fields; it
        // also needs the widget references that Init sets.
        InitItemInfo();
    }

    private void InitItemInfo()
    {
        // Reset first so the marker from a previously shown item does not linger; only type 9
        // props turn it back on.
        UI_ItemFargBG.gameObject.SetActive(false);

        if (NowPanelDropType == DropType.PROP)
        {
            DataProp mItemPropEntity;
            mItemPropEntity = DataProp.getData(mShowItemId);

            string itemName = CodeHelper.GetWord(mItemPropEntity.getProp());
            UI_ItemName.text = itemName;
            UI_HaveItemNum.text = mItemHaveNum.ToString();
            AtlasHelper.SetTexture(UI_ItemIcon, DropType.PROP, mShowItemId);
            AtlasHelper.SetColorTexture(UI_ItemIconBG, mItemPropEntity.getColor());
            // Type 1 props get a use cap equal to the held count but at most 20, e.g. 35 held
            // gives 20 and 12 held gives 12.
            if (mItemPropEntity.getType() == 9)
            {
                UI_ItemFargBG.gameObject.SetActive(true);
            }
            else if (mItemPropEntity.getType() == 1)
            {
                /**检索数据中可使用的礼包数量*/
                if (mItemHaveNum > 20)
                {
                    mMaxNum_Libao = 20;
                }
                else
                {
                    mMaxNum_Libao = mItemHaveNum;
                }
            }
        }
        else if (NowPanelDropType == DropType.MACHINE_EQUIP)
        {
            // Machine parts take their icon from the DataParts row, while props build the icon
            // from the prop id.
            DataParts mItemCarEquipEntity;
            mItemCarEquipEntity = DataParts.getData(mShowItemId);
            string itemName = CodeHelper.GetWord(mItemCarEquipEntity.getName());
            UI_ItemName.text = itemName;
            UI_HaveItemNum.text = mItemHaveNum.ToString();
            AtlasHelper.SetTexture(UI_ItemIcon, mItemCarEquipEntity.getIcon());
            AtlasHelper.SetColorTexture(UI_ItemIconBG, mItemCarEquipEntity.getColor());
        }



        // Both sections are hidden first and then the one that matches NowPanelEnum is shown; any
        // other value leaves both hidden.
        ParentUI_ItemUse.gameObject.SetActive(false);
        ParentUI_ItemSell.gameObject.SetActive(false);
        if (NowPanelEnum == Enum_ItemUsePanelType.enum_Sell)
        {
            UI_TitleTxt.text = DataWord.getData(50012).getWord();//增加文本;
            ParentUI_ItemSell.gameObject.SetActive(true);
            if (NowPanelDropType == DropType.PROP)
            {
                // The unit price and both currency icons come from the table row, and getSell is
                // passed as a resource id for the currency paid.
                UI_OnePriceMoney.text = CodeHelper.SetTextNumberPub(DataProp.getData(mShowItemId).getPrice()).ToString();
                AtlasHelper.SetTexture(this.UI_SellAllMoneyType, DropType.RESOURCE, DataProp.getData(mShowItemId).getSell());
                AtlasHelper.SetTexture(this.UI_SellOnceMoneyType, DropType.RESOURCE, DataProp.getData(mShowItemId).getSell());
            }
            else if (NowPanelDropType == DropType.MACHINE_EQUIP)
            {
                UI_OnePriceMoney.text = CodeHelper.SetTextNumberPub(DataParts.getData(mShowItemId).getPrice()).ToString();
                AtlasHelper.SetTexture(this.UI_SellAllMoneyType, DropType.RESOURCE, DataParts.getData(mShowItemId).getSell());
                AtlasHelper.SetTexture(this.UI_SellOnceMoneyType, DropType.RESOURCE, DataParts.getData(mShowItemId).getSell());
            }
            _ResetSellInfo();
        }
        else if (NowPanelEnum == Enum_ItemUsePanelType.enum_Use)
        {
            UI_TitleTxt.text = DataWord.getData(50009).getWord();//增加文本;
            ParentUI_ItemUse.gameObject.SetActive(true);
            _ResetUseInfo();
        }
        else
        { }
    }

    /**
     *出售刷新 
     */
    private void _ResetSellInfo()
    {
        // The slider maps counts 1..held to 0..1 as (count-1)/(held-1), e.g. 3 of 5 gives 0.5.
        // With one or zero held that divisor would be zero or negative, so the slider is pinned to
        // 0. Setting value fires onValueChanged, which runs _SetSellNumBySlider and comes back
        // here. Since the mapping round-trips to the same count, the second pass sets the same
        // value and the chain stops.
        if (mItemHaveNum <= 1)
        {
            UI_SellNumSlider.value = 0;
        }
        else
        {
            UI_SellNumSlider.value = (float)(mSellItemNum - 1) / (float)(mItemHaveNum - 1);
        }
        UI_SellNumAll.text = mSellItemNum.ToString();
        if (NowPanelDropType == DropType.PROP)
        {
            // The total is the count times the unit price, e.g. 3 at 40 shows 120.
            UI_SellAllMoneyMoney.text = CodeHelper.SetTextNumberPub(mSellItemNum * DataProp.getData(mShowItemId).getPrice()).ToString();
        }
        else if (NowPanelDropType == DropType.MACHINE_EQUIP)
        {
            UI_SellAllMoneyMoney.text = CodeHelper.SetTextNumberPub(mSellItemNum * DataParts.getData(mShowItemId).getPrice()).ToString();
        }
    }
    /**
     *使用刷新 
     */
    private void _ResetUseInfo()
    {
        DataProp mItemPropEntity;
        mItemPropEntity = DataProp.getData(mShowItemId);

        // Type 1 props use mMaxNum_Libao as the top of the slider range instead of the held count,
        // e.g. count 5 with a cap of 20 gives 4/19.
        if (mItemPropEntity.getType() == 1)
        {
            if (mMaxNum_Libao <= 1)
            {
                UI_UseNumSlider.value = 0;
            }
            else
            {
                UI_UseNumSlider.value = (float)(mUseItemNum - 1) / (float)(mMaxNum_Libao - 1);
            }
        }
        else
        {
            if (mItemHaveNum <= 1)
            {
                UI_UseNumSlider.value = 0;
            }
            else
            {
                UI_UseNumSlider.value = (float)(mUseItemNum - 1) / (float)(mItemHaveNum - 1);
            }
        }
        UI_ItemUseNum.text = mUseItemNum.ToString();
    }

    private void _OnAddSellNum()
    {
        // Clamped to the held count, so pressing plus at the maximum leaves the count unchanged.
        mSellItemNum++;
        if (mSellItemNum > mItemHaveNum)
        {
            mSellItemNum = mItemHaveNum;
        }
        _ResetSellInfo();
    }

    private void _OnDelSellNum()
    {
        // Clamped so the count never drops below 1.
        mSellItemNum--;
        if (mSellItemNum < 1)
        {
            mSellItemNum = 1;
        }
        _ResetSellInfo();
    }

    private void _OnItemSell()
    {
        //发送数据
        floatInfo = new FloatItemInfo();

        if (NowPanelDropType == DropType.PROP)
        {
            DataProp mItemPropEntity;
            mItemPropEntity = DataProp.getData(mShowItemId);

            floatInfo.id = mItemPropEntity.getSell();
            // The float amount is the total sale value, count times unit price, shown under the
            // sell resource id.
            floatInfo.num = mSellItemNum * mItemPropEntity.getPrice();
            floatInfo.ItemType = DropType.RESOURCE;

            CSaleProp mSend = new CSaleProp();
            mSend.Propid = mShowItemId;
            mSend.Count = mSellItemNum;
            // The window stays open until the sale response reaches CloseUI.
            NetWorkEventMgr.GetInstance().SendMessage(mSend);
        }
        else if (NowPanelDropType == DropType.MACHINE_EQUIP)
        {
            DataParts mItemCarEquipEntity;
            mItemCarEquipEntity = DataParts.getData(mShowItemId);

            floatInfo.id = mItemCarEquipEntity.getSell();
            floatInfo.num = mSellItemNum * mItemCarEquipEntity.getPrice();
            floatInfo.ItemType = DropType.RESOURCE;

            CSaleParts mSend = new CSaleParts();
            mSend.Pid = mShowItemId;
            mSend.Count = mSellItemNum;
            NetWorkEventMgr.GetInstance().SendMessage(mSend);
        }
    }

    private void _OnAddUseNum()
    {
        DataProp mItemPropEntity;
        // Clamped to the held count first; type 1 props are then also clamped to 20, which matches
        // mMaxNum_Libao.
        mUseItemNum++;
        if (mUseItemNum > mItemHaveNum)
        {
            mUseItemNum = mItemHaveNum;
        }
        mItemPropEntity = DataProp.getData(mShowItemId);
        if (mItemPropEntity.getType() == 1 && mUseItemNum > 20)
        {
            mUseItemNum = 20;
        }
        _ResetUseInfo();
    }

    private void _OnDelUseNum()
    {
        mUseItemNum--;
        if (mUseItemNum < 1)
        {
            mUseItemNum = 1;
        }
        _ResetUseInfo();
    }

    /// <summary>
    /// 使用道具
    /// </summary>
    private void _OnItemUes()
    {
         //特定道具需按人口上限多判断一次可用个数
        if (mShowItemId == 32604)
        {
            // Only for item 32604 with num2 equal to 208: the PERSON_MAX attribute minus the
            // PERSION attribute must cover num3 per item used. For example, a room of 10 against
            // num3 4 and count 3 needs 12, so a tip shows and no request is sent.
            DataProp mItemPropEntityTmp = DataProp.getData(mShowItemId);
            if (mItemPropEntityTmp != null && mItemPropEntityTmp.getNum2() == 208)
            {
                int AllSize = CodeHelper.GetAttrsNumByType(AttrType.PERSON_MAX) - CodeHelper.GetAttrsNumByType(AttrType.PERSION);
                if( AllSize < (mItemPropEntityTmp.getNum3()*mUseItemNum))
                {
                    CodeHelper.SimpleTips(117067 );  

                    return;
                }
            }
        }
        
        // Rebuilt so rewards from an earlier press are not shown again. Only type 2 props add an
        // entry: a resource with id num2 and amount count times num3, e.g. count 4 and num3 50
        // gives 200.
        rewardList = new System.Collections.Generic.List<RewardItemInfo>();
        DataProp mItemPropEntity;
        mItemPropEntity = DataProp.getData(mShowItemId);

        if (mItemPropEntity.getType() == 2)
        {
            RewardItemInfo mRewardItemInfo = new RewardItemInfo();
            mRewardItemInfo.id = mItemPropEntity.getNum2();
            mRewardItemInfo.num = mUseItemNum * mItemPropEntity.getNum3();
            mRewardItemInfo.ItemType = DropType.RESOURCE;
            rewardList.Add(mRewardItemInfo);
        }
        CUseProp mSend = new CUseProp();
        mSend.Propid = mShowItemId;
        mSend.Count = mUseItemNum;
        // Sent for every prop type; the SUseProp response reaches CloseUI, which shows rewardList
        // and closes the window.
        NetWorkEventMgr.GetInstance().SendMessage(mSend);
    }

    /**
    *通过滑条改变道具数值 
    */
    private void _SetSellNumBySlider(float f)
    {
        // The inverse of the mapping in _ResetSellInfo with rounding half up. With 5 held, a value
        // of 0.6 gives 3.4, which rounds to 3, and 0.65 gives 3.6, which rounds to 4.
        float mNum = UI_SellNumSlider.value * (mItemHaveNum - 1) + 1;
        int tNum = Mathf.FloorToInt(mNum);
        if (mNum - tNum >= 0.5f)
        {
            mSellItemNum = tNum + 1;
        }
        else
        {
            mSellItemNum = tNum;
        }
        _ResetSellInfo();
    }
    private void _SetUseNumBySlider(float f)
    {
        // Uses the held count as the top of the range, or mMaxNum_Libao when that is above zero,
        // so for type 1 props the range matches the one _ResetUseInfo uses.
        float mNum = UI_UseNumSlider.value * (mItemHaveNum - 1) + 1;
        if (mMaxNum_Libao > 0)
        {
            mNum = UI_UseNumSlider.value * (mMaxNum_Libao - 1) + 1;
        }
        int tNum = Mathf.FloorToInt(mNum);
        if (mNum - tNum >= 0.5f)
        {
            mUseItemNum = tNum + 1;
        }
        else
        {
            mUseItemNum = tNum;
        }
        _ResetUseInfo();
    }

    private void _OnDragSlider(object pointerEventData)
    {
    }

    public override void Disable()
    {
        base.Disable();
    }

    /// <summary>
    /// The close-button path; it skips the floating text and rewards and only tears the window
    /// down.
    /// </summary>
    private void CloseUI(BaseEventData evt)
    {
        OnDestroy();
    }

    private void SellOK(ProtoBean getuid)
    {
        if (this.floatInfo != null && this.floatInfo.id != 0)
        {
            XSingleton<UI_FloatTextModel>.Singleton.CreateOneFloat(this.floatInfo.ItemType, this.floatInfo.id, this.floatInfo.num); ;//产生浮动文字
        }
    }
    /// <summary>
    /// Handles the use, prop sale and part sale responses: it shows pending rewards and floating
    /// text, then destroys the window.
    /// </summary>
    private void CloseUI(ProtoBean getuid)
    {
        if (rewardList.Count > 0)
        {
            XSingleton<UI_RewardTipModel>.Singleton.AddOnceRewardInfoList(rewardList, null);
        }
        if (this.floatInfo != null && this.floatInfo.id != 0)
        {
            XSingleton<UI_FloatTextModel>.Singleton.CreateOneFloat(this.floatInfo.ItemType, this.floatInfo.id, this.floatInfo.num);
            // Cleared after showing so a later response cannot repeat the floating text.
            this.floatInfo = null;
        }
        OnDestroy();
    }

    /// <summary>
    /// Unregisters the network handlers, then asks WindowManager to destroy the dialog by this
    /// GameObject's name.
    /// </summary>
    public override void OnDestroy()
    {
        base.OnDestroy();
        RemoveCallBack();
        XSingleton<WindowManager>.Singleton.DestroyDialog(this.name);
    }
}
