/*
 * Fills one city shop card from a DataShop entry and handles its purchase. InitData sets the
 * title, description and icons by item type, the price, the remaining purchase count and a buy
 * button that depends on prestige level. Clicking buy checks gold, remembers the expected reward
 * and sends a CShopBuy network message. When the "RewardBuyShopItem" event arrives, the remembered
 * reward is shown as a tip and "CityStateShopUpdata" is published so the shop can refresh.
 * InitData must run before any click, because every later step reads the stored shop entry.
 */
using System;
using System.Collections.Generic;
using SyvaTro;
using network.socket;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class CityShopItemCard : MonoBehaviour
{
	public TextMeshProUGUI TitleName;

	public Text ItemDes;

	public Text CanBuyNum;

	public Image ItemBg;

	public Image ItemColor;

	public Image ItemIcon;

	public Image MoneyType;

	public Image Value;

	public Image FragIconBg;

	public Image FragIcon;

	public TextMeshProUGUI MoneyNum;

	public TextMeshProUGUI Limit;

	public TextMeshProUGUI LimitLev;

	public GameObject BuyBtn;

	public TextMeshProUGUI BuyBtnTxt;

	public GameObject BuyOver;

	public GameObject BuyOverBG;

	public GameObject BuyOvertxt;

	public TextMeshProUGUI NumStr;

	/// <summary>
	/// Set only by InitData; ShowHandler, BuyBtnHandler and SendBuy all read it, so a click before
	/// InitData would fail.
	/// </summary>
	private DataShop m_shop;

	/// <summary>
	/// Holds the reward from the last SendBuy until the reward event arrives, then it is emptied so
	/// a later event shows nothing twice.
	/// </summary>
	private List<RewardItemInfo> rewardItemInfos = new List<RewardItemInfo>();

	/// <summary>
	/// Enabling shows every assigned child, including the sold-out overlay and the fragment icons,
	/// so InitData has to run afterwards to restore their proper visibility.
	/// </summary>
	private void OnEnable()
	{
		this.SetCardActive(true);
	}

	private void OnDisable()
	{
		this.SetCardActive(false);
	}

	/// <summary>
	/// Each child is skipped if unassigned, so a prefab can leave any of these slots empty.
	/// </summary>
	public void SetCardActive(bool isshow)
	{
		if (this.TitleName != null)
		{
			this.TitleName.gameObject.SetActive(isshow);
		}
		if (this.ItemDes != null)
		{
			this.ItemDes.gameObject.SetActive(isshow);
		}
		if (this.ItemBg != null)
		{
			this.ItemBg.gameObject.SetActive(isshow);
		}
		if (this.ItemColor != null)
		{
			this.ItemColor.gameObject.SetActive(isshow);
		}
		if (this.ItemIcon != null)
		{
			this.ItemIcon.gameObject.SetActive(isshow);
		}
		if (this.MoneyType != null)
		{
			this.MoneyType.gameObject.SetActive(isshow);
		}
		if (this.MoneyNum != null)
		{
			this.MoneyNum.gameObject.SetActive(isshow);
		}
		if (this.Limit != null)
		{
			this.Limit.gameObject.SetActive(isshow);
		}
		if (this.LimitLev != null)
		{
			this.LimitLev.gameObject.SetActive(isshow);
		}
		if (this.BuyBtn != null)
		{
			this.BuyBtn.gameObject.SetActive(isshow);
		}
		if (this.BuyBtnTxt != null)
		{
			this.BuyBtnTxt.gameObject.SetActive(isshow);
		}
		if (this.BuyOver != null)
		{
			this.BuyOver.gameObject.SetActive(isshow);
		}
		if (this.BuyOverBG != null)
		{
			this.BuyOverBG.gameObject.SetActive(isshow);
		}
		if (this.BuyOvertxt != null)
		{
			this.BuyOvertxt.gameObject.SetActive(isshow);
		}
		if (this.NumStr != null)
		{
			this.NumStr.gameObject.SetActive(isshow);
		}
		if (this.Value != null)
		{
			this.Value.gameObject.SetActive(isshow);
		}
		if (this.FragIconBg != null)
		{
			this.FragIconBg.gameObject.SetActive(isshow);
		}
		if (this.FragIcon != null)
		{
			this.FragIcon.gameObject.SetActive(isshow);
		}
		if (this.CanBuyNum != null)
		{
			this.CanBuyNum.gameObject.SetActive(isshow);
		}
	}

	private void Start()
	{
		// Every live card subscribes, so one purchase event reaches all of them; RewardBuyShopItem
		// sorts out which card actually bought.
		XSingleton<EventManager>.Singleton.Subscrib("RewardBuyShopItem", new EventManager.EventHandler(this.RewardBuyShopItem));
	}

	private void OnDestroy()
	{
		XSingleton<EventManager>.Singleton.unSubscrib("RewardBuyShopItem", new EventManager.EventHandler(this.RewardBuyShopItem));
	}

	public void InitData(DataShop shop, DataMapcity m_mapCityInfo)
	{
		this.m_shop = shop;
		// Fragment icons start hidden and are shown again only for a prop whose own type is 9.
		this.FragIconBg.gameObject.SetActive(false);
		this.FragIcon.gameObject.SetActive(false);
		Util.Log(string.Concat(new object[]
		{
			"道具id ",
			shop.getItem(),
			"  ",
			shop.getId()
		}));
		// Type 3 reads DataProp, 8 reads DataEquipment and 9 reads DataParts. Any other type, 1
		// included, leaves the title, description and icons from the card's previous use. For
		// example, a name with a count of 5 gives the title "name x5".
		int type = shop.getType();
		if (type != 1)
		{
			if (type != 3)
			{
				if (type != 8)
				{
					if (type == 9)
					{
						DataParts data = DataParts.getData(shop.getItem());
						this.TitleName.text = CodeHelper.GetWord(data.getName()) + " x" + shop.getNum();
						dataInfo data2 = XSingleton<DataHelper>.Singleton.GetData(shop.getType(), shop.getItem());
						string text = data2.des;
						this.ItemDes.text = DataUtil.ConvertBreakLine(ref text);
						AtlasHelper.SetColorTexture(this.ItemColor, data.getColor());
						AtlasHelper.SetTexture(this.ItemIcon, data.getIcon());
					}
				}
				else
				{
					DataEquipment data3 = DataEquipment.getData(shop.getItem());
					this.TitleName.text = CodeHelper.GetWord(data3.getName()) + " x" + shop.getNum();
					dataInfo data4 = XSingleton<DataHelper>.Singleton.GetData(shop.getType(), shop.getItem());
					string text2 = data4.des;
					this.ItemDes.text = DataUtil.ConvertBreakLine(ref text2);
					AtlasHelper.SetColorTexture(this.ItemColor, data3.getColor());
					AtlasHelper.SetTexture(this.ItemIcon, data3.getIcon());
				}
			}
			else
			{
				DataProp data5 = DataProp.getData(shop.getItem());
				this.TitleName.text = CodeHelper.GetWord(data5.getProp()) + " x" + shop.getNum();
				dataInfo data6 = XSingleton<DataHelper>.Singleton.GetData(shop.getType(), shop.getItem());
				string text3 = data6.des;
				this.ItemDes.text = DataUtil.ConvertBreakLine(ref text3);
				AtlasHelper.SetColorTexture(this.ItemColor, data5.getColor());
				AtlasHelper.SetTexture(this.ItemIcon, data5.getIcon());
				if (data5.getType() == 9)
				{
					this.FragIconBg.gameObject.SetActive(true);
					this.FragIcon.gameObject.SetActive(true);
				}
			}
		}
		DataResource data7 = DataResource.getData(shop.getMoney());
		this.MoneyNum.text = shop.getPrice().ToString();
		AtlasHelper.SetTexture(this.MoneyType, data7.getIcon());
		this.Limit.text = CodeHelper.GetWord(110804);
		this.NumStr.text = shop.getNum().ToString();
		// A lifelong value of -1 counts purchases in ShopManager's map; any other value uses
		// UI_MapModel's lifelong map. Both maps are keyed by shop id.
		if (shop.getLifelong() == -1)
		{
			this.CanBuyNum.text = string.Format(CodeHelper.GetWord(110812), this.ShowHandler(XSingleton<ShopManager>.Singleton.ShopBuyItemNumForIDMap));
		}
		else
		{
			this.CanBuyNum.text = string.Format(CodeHelper.GetWord(110812), this.ShowHandler(XSingleton<UI_MapModel>.Singleton.m_lifeLongBuyNum));
		}
		this.BuyBtnTxt.text = CodeHelper.GetWord(110805);
		// The prestige level defaults to 1 when the city's gift has no polis entry. If an entry
		// exists but its Lv is null, reading Value throws.
		int num = 1;
		DiffPolis polis = null;
		if (XSingleton<UI_MapModel>.Singleton.m_polis.TryGetValue(m_mapCityInfo.getGift(), out polis))
		{
			int? lv = polis.Lv;
			num = lv.Value;
		}
		DataPrestigelevel data8 = DataPrestigelevel.getData(num);
		// Removing the handler before adding it stops a reused card from stacking handlers across
		// repeated InitData calls.
		this.BuyBtn.removeClickEvent(new UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData>(this.BuyBtnHandler));
		// For example, level 3 against a required prestige of 5 greys the button, colours the
		// limit texts red and attaches no handler, so clicks do nothing.
		if (num >= shop.getPrestige())
		{
			this.BuyBtn.AddClickEvent(new UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData>(this.BuyBtnHandler));
			CodeHelper.SetShader(this.BuyBtn.GetComponent<Image>(), eBtnEffectTpye.None);
			this.Limit.color = Color.green;
			this.LimitLev.color = Color.green;
		}
		else
		{
			CodeHelper.SetShader(this.BuyBtn.GetComponent<Image>(), eBtnEffectTpye.Gray);
			this.Limit.color = Color.red;
			this.LimitLev.color = Color.red;
		}
		this.LimitLev.text = CodeHelper.GetWord(DataPrestigelevel.getData(shop.getPrestige()).getName());
	}

	/// <summary>
	/// Returns how many purchases remain and shows the sold-out overlay at zero. With a limit of 5:
	/// three bought returns 2, five or more returns 0 with the overlay, and no entry returns 5.
	/// </summary>
	private int ShowHandler(Dictionary<int, int> ShopBuy)
	{
		if (ShopBuy.ContainsKey(this.m_shop.getId()))
		{
			if (ShopBuy[this.m_shop.getId()] >= this.m_shop.getLimit())
			{
				this.BuyOver.SetActive(true);
				this.BuyOverBG.SetActive(true);
				this.BuyOvertxt.SetActive(true);
				return 0;
			}
			this.BuyOver.SetActive(false);
			this.BuyOverBG.SetActive(false);
			this.BuyOvertxt.SetActive(false);
			return this.m_shop.getLimit() - ShopBuy[this.m_shop.getId()];
		}
		else
		{
			this.BuyOver.SetActive(false);
			this.BuyOverBG.SetActive(false);
			this.BuyOvertxt.SetActive(false);
			return this.m_shop.getLimit();
		}
	}

	private void BuyBtnHandler(UnityEngine.EventSystems.BaseEventData evt)
	{
		// The price is checked against the amount from CodeHelper.GetGlod; if the price is higher,
		// tip 115112 is shown and nothing is sent.
		if (this.m_shop.getPrice() > CodeHelper.GetGlod())
		{
			CodeHelper.SimpleTips(115112);
			return;
		}
		this.SendBuy(this.m_shop.getId());
	}

	/// <summary>
	/// Looks up the shop entry again by id and records a single reward of its item, count and type,
	/// so the tip can be shown once the server confirms.
	/// </summary>
	private void SendBuy(int mItemID)
	{
		DataShop data = DataShop.getData(mItemID);
		this.rewardItemInfos = new List<RewardItemInfo>();
		RewardItemInfo rewardItemInfo = new RewardItemInfo();
		rewardItemInfo.id = data.getItem();
		rewardItemInfo.num = data.getNum();
		rewardItemInfo.ItemType = data.getType();
		this.rewardItemInfos.Add(rewardItemInfo);
		CShopBuy cshopBuy = new CShopBuy();
		cshopBuy.Commodityid = mItemID;
		NetWorkEventMgr.GetInstance().SendMessage(cshopBuy, true, true, CType.CShopBuy);
	}

	/// <summary>
	/// Runs on every subscribed card. Only a card with a pending reward adds a tip, but each card
	/// publishes the shop update.
	/// </summary>
	private void RewardBuyShopItem(EventData ev)
	{
		if (this.rewardItemInfos.Count > 0)
		{
			XSingleton<UI_RewardTipModel>.Singleton.AddOnceRewardInfoList(this.rewardItemInfos, null);
		}
		this.rewardItemInfos = new List<RewardItemInfo>();
		XSingleton<EventManager>.Singleton.Publish(new EventData("CityStateShopUpdata", (object[])null, (EventData.WarningResult)null));
	}
}
