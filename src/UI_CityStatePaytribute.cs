/*
 * A dialog for offering tribute goods to a map city. It shows the city's prestige level and
 * progress, fills six goods slots from a server reply, and lets the player queue up to eight gifts
 * before sending a march. InitData must run after m_mapCityInfo is set: it resets the queue and
 * sends the request whose reply, ReceiveSPolisPopular, fills the slots. Clicking a good queues it
 * in m_downPaytributeID, lowers its shown free count and flies an icon to the queue strip, which
 * DownPaytributeHandler redraws. The delete button undoes the last entry, and the go button hands
 * the queued gift ids to the map manager.
 */
using DG.Tweening;
using SyvaTro;
using Org.Star.Io.Protobuf;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using WorldMap;

public class UI_CityStatePaytribute : BaseDialog
{
	private GameObject m_closeBtn;
	private TextMeshProUGUI m_titleTxt;
	private TextMeshProUGUI m_popularGoodsTxt;
	private Slider m_prestigeSlider;
	private GameObject m_gotoBtn;
	private TextMeshProUGUI m_goBtnText;
	private Text m_nameTxt;
	private Text m_prestigeTxt;
	private TextMeshProUGUI m_prestigeLev;
	private List<Image> m_popularGoods = new List<Image>();
	private List<TextMeshProUGUI> m_popularGoodsName = new List<TextMeshProUGUI>();
	private List<Image> m_popularGoodsColor = new List<Image>();
	private List<Image> m_popularGoodsIcon = new List<Image>();
	private List<TextMeshProUGUI> m_popularGoodsNum = new List<TextMeshProUGUI>();
	private List<Text> m_popularGoodsNeed = new List<Text>();
	private List<Text> m_popularGoodsHave = new List<Text>();
	private Text m_paytributeGoodsNum;
	private Text m_paytributeTip;
	private GameObject m_delPrestige;
	private Image m_delPrestigeIcon;
	private Text m_getPrestige;
	private List<Image> m_paytributeColor = new List<Image>();
	private List<Image> m_paytributeIcon = new List<Image>();
	private List<TextMeshProUGUI> m_paytributeNum = new List<TextMeshProUGUI>();
	private Text m_residualtimes;
	/// <summary>
	/// Must be assigned before InitData. Its gift value keys both the server request and the polis
	/// lookup, and its name fills the title text.
	/// </summary>
	public BRIRINIA.DataMapcity m_mapCityInfo;
	private Image m_FiyIcon;
	/// <summary>
	/// Gift ids from the latest server reply, in slot order, so goods slot i shows
	/// m_paytributeID[i].
	/// </summary>
	private List<int> m_paytributeID = new List<int>();
	/// <summary>
	/// Queued gifts keyed by queue position with the gift id as value. Adds use Count as the key
	/// and deletes take only key Count-1, so the keys stay 0..n-1 without gaps.
	/// </summary>
	private Dictionary<int, int> m_downPaytributeID = new Dictionary<int, int>();
	/// <summary>
	/// Free amount per goods slot index: the bag amount minus what is already queued. It drops on
	/// each queue click and rises on each delete.
	/// </summary>
	private Dictionary<int, int> m_demoPaytributeNum = new Dictionary<int, int>();
	/// <summary>
	/// Maps a gift id back to the goods slot index it was shown in.
	/// </summary>
	private Dictionary<int, int> m_demoPaytributeIndex = new Dictionary<int, int>();
	/// <summary>
	/// Sum of the prestige of every queued gift, shown in m_getPrestige.
	/// </summary>
	private int m_allPrestige;

	public override void Init()
	{
		base.Init();
		network.socket.NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SPolisPopular, ReceiveSPolisPopular);
		Transform bg = base.root.Find("bg");
		m_closeBtn = InterfaceHelper.FindChid(bg, "close");
		m_gotoBtn = InterfaceHelper.FindChid(bg, "gobtn");
		m_titleTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(bg, "title");
		m_goBtnText = InterfaceHelper.GetComponent<TextMeshProUGUI>(bg, "gobtnText");
		m_prestigeLev = InterfaceHelper.GetComponent<TextMeshProUGUI>(bg, "prestigelev");
		m_popularGoodsTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(bg, "goodstxt");
		m_nameTxt = InterfaceHelper.GetComponent<Text>(bg, "name");
		m_prestigeTxt = InterfaceHelper.GetComponent<Text>(bg, "prestige");
		m_prestigeSlider = InterfaceHelper.GetComponent<Slider>(bg, "Slider");
		// The six goods entries are children named "0" to "5". PopularGoodsHandler parses that
		// name back into the slot index, so renaming them breaks clicks.
		for (int i = 0; i < 6; i++)
		{
			Transform goodsItem = bg.Find(i.ToString());
			m_popularGoods.Add(goodsItem.GetComponent<Image>());
			m_popularGoodsName.Add(InterfaceHelper.GetComponent<TextMeshProUGUI>(goodsItem, "title/goodesname"));
			Transform iconBg = goodsItem.Find("iconBg");
			m_popularGoodsColor.Add(iconBg.GetComponent<Image>());
			m_popularGoodsIcon.Add(InterfaceHelper.GetComponent<Image>(iconBg, "icon"));
			m_popularGoodsNum.Add(InterfaceHelper.GetComponent<TextMeshProUGUI>(iconBg, "num"));
			m_popularGoodsNeed.Add(InterfaceHelper.GetComponent<Text>(goodsItem, "needprestige"));
			m_popularGoodsHave.Add(InterfaceHelper.GetComponent<Text>(goodsItem, "havenum"));
		}
		m_paytributeGoodsNum = InterfaceHelper.GetComponent<Text>(bg, "PaytributeGoodsNum");
		m_paytributeTip = InterfaceHelper.GetComponent<Text>(bg, "PaytributeTip");
		m_delPrestige = InterfaceHelper.FindChid(bg, "PaytributeBtn");
		m_getPrestige = InterfaceHelper.GetComponent<Text>(bg, "GetPrestige");
		Transform paytributeIcons = bg.Find("PaytributeIcons");
		// The eight queue slots are named PaytributeIconBg1 to PaytributeIconBg8 and stored at
		// indices 0 to 7.
		for (int j = 0; j < 8; j++)
		{
			Transform iconItem = paytributeIcons.Find("PaytributeIconBg" + (j + 1).ToString());
			m_paytributeColor.Add(iconItem.GetComponent<Image>());
			m_paytributeIcon.Add(InterfaceHelper.GetComponent<Image>(iconItem, "icon"));
			m_paytributeNum.Add(InterfaceHelper.GetComponent<TextMeshProUGUI>(iconItem, "num"));
		}
		m_residualtimes = InterfaceHelper.GetComponent<Text>(bg, "Residualtimes");
		m_delPrestigeIcon = InterfaceHelper.GetComponent<Image>(paytributeIcons, "DelPrestige");
		m_FiyIcon = InterfaceHelper.GetComponent<Image>(bg, "fiyicon");
		ExtensionUtil.AddClickEvent(m_closeBtn, CloseBtnHandler);
		ExtensionUtil.AddClickEvent(m_gotoBtn, GotoBtnHandler);
		ExtensionUtil.AddClickEvent(m_delPrestige, DelPrestigeHandler);
		for (int k = 0; k < 6; k++)
		{
			ExtensionUtil.AddClickEvent(m_popularGoods[k].gameObject, PopularGoodsHandler);
		}
	}

	public override void Enter()
	{
		base.Enter();
	}

	public override void Disable()
	{
		base.Disable();
	}

	public override void OnDestroy()
	{
		base.OnDestroy();
		// Unregistering stops server replies from reaching a destroyed dialog.
		network.socket.NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SPolisPopular, ReceiveSPolisPopular);
		if (m_closeBtn != null)
		{
			ExtensionUtil.removeClickEvent(m_closeBtn, CloseBtnHandler);
		}
		if (m_gotoBtn != null)
		{
			ExtensionUtil.removeClickEvent(m_gotoBtn, GotoBtnHandler);
		}
		if (m_delPrestige != null)
		{
			ExtensionUtil.removeClickEvent(m_delPrestige, DelPrestigeHandler);
		}
		for (int i = 0; i < 6; i++)
		{
			if (m_popularGoods[i].gameObject != null)
			{
				ExtensionUtil.removeClickEvent(m_popularGoods[i].gameObject, PopularGoodsHandler);
			}
		}
	}

	public override void Tick(float deltaTime)
	{
	}

	public void InitData()
	{
		m_titleTxt.text = CodeHelper.GetWord(115002);
		m_goBtnText.text = CodeHelper.GetWord(115016);
		m_popularGoodsTxt.text = CodeHelper.GetWord(115009);
		m_prestigeTxt.text = CodeHelper.GetWord(115003);
		m_paytributeTip.text = CodeHelper.GetWord(115010);
		// Requests this city's popular goods; the reply arrives later through
		// ReceiveSPolisPopular.
		XSingleton<UI_MapModel>.Singleton.SendCPolisPopular(m_mapCityInfo.getGift());
		DiffPolis polis = null;
		BRIRINIA.DataPrestigelevel levelData = null;
		if (XSingleton<UI_MapModel>.Singleton.m_polis.TryGetValue(m_mapCityInfo.getGift(), out polis))
		{
			levelData = BRIRINIA.DataPrestigelevel.getData(polis.Lv.Value);
			m_prestigeLev.text = CodeHelper.GetWord(levelData.getName());
			m_prestigeSlider.minValue = 0f;
			// The bar shows progress within the current level only. For example, min 100, max 300
			// and popularity 160 give a max of 200 and a value of 60.
			m_prestigeSlider.maxValue = levelData.getMax() - levelData.getMin();
			m_prestigeSlider.value = polis.Popularity.Value - levelData.getMin();
		}
		else
		{
			// When there is no polis record, level 1 data is used with an empty bar.
			levelData = BRIRINIA.DataPrestigelevel.getData(1);
			m_prestigeLev.text = CodeHelper.GetWord(levelData.getName());
			m_prestigeSlider.minValue = 0f;
			m_prestigeSlider.maxValue = levelData.getMax() - levelData.getMin();
			m_prestigeSlider.value = 0f;
		}
		// Levels 1 to 6 get a colored name; any other level keeps the plain name set above.
		switch (levelData.getLevel())
		{
		case 1:
			m_prestigeLev.text = "<color=#919191>" + CodeHelper.GetWord(levelData.getName()) + "</color>";
			break;
		case 2:
			m_prestigeLev.text = "<color=#FFFFFF>" + CodeHelper.GetWord(levelData.getName()) + "</color>";
			break;
		case 3:
			m_prestigeLev.text = "<color=#7CFC00>" + CodeHelper.GetWord(levelData.getName()) + "</color>";
			break;
		case 4:
			m_prestigeLev.text = "<color=#436EEE>" + CodeHelper.GetWord(levelData.getName()) + "</color>";
			break;
		case 5:
			m_prestigeLev.text = "<color=#9B30FF>" + CodeHelper.GetWord(levelData.getName()) + "</color>";
			break;
		case 6:
			m_prestigeLev.text = "<color=#EE7621>" + CodeHelper.GetWord(levelData.getName()) + "</color>";
			break;
		}
		m_nameTxt.text = CodeHelper.GetWord(m_mapCityInfo.getName());
		// Clearing the queue here means a reply arriving afterwards subtracts nothing, so it shows
		// full bag amounts.
		m_downPaytributeID.Clear();
		m_allPrestige = 0;
		m_paytributeGoodsNum.text = string.Format(CodeHelper.GetWord(115011), 0.ToString());
		m_getPrestige.text = CodeHelper.GetWord(115012) + 0.ToString() + CodeHelper.GetWord(115013);
		for (int j = 0; j < 8; j++)
		{
			m_paytributeColor[j].gameObject.SetActive(false);
		}
		// The handler is removed first so it is never attached twice, since Init already added it
		// and InitData may run again. It is re-added only when trips remain, so with none the
		// grayed button does nothing.
		ExtensionUtil.removeClickEvent(m_gotoBtn, GotoBtnHandler);
		if (BRIRINIA.DataValue.getData(156).getNum() - XSingleton<UI_MapModel>.Singleton.m_polisNum <= 0)
		{
			CodeHelper.SetShader(m_gotoBtn.GetComponent<Image>(), eBtnEffectTpye.Gray);
		}
		else
		{
			ExtensionUtil.AddClickEvent(m_gotoBtn, GotoBtnHandler);
			CodeHelper.SetShader(m_gotoBtn.GetComponent<Image>(), eBtnEffectTpye.None);
		}
		// Remaining trips are the configured limit minus m_polisNum. For example, a limit of 5
		// with 3 used shows 2.
		int remainTimes = BRIRINIA.DataValue.getData(156).getNum() - XSingleton<UI_MapModel>.Singleton.m_polisNum;
		m_residualtimes.text = CodeHelper.GetWord(115015) + remainTimes.ToString();
	}

	private void ReceiveSPolisPopular(network.socket.ProtoBean data)
	{
		SPolisPopular msg = SPolisPopular.Parser.ParseFrom(data.getProto());
		int index = 0;
		m_paytributeID.Clear();
		m_demoPaytributeNum.Clear();
		m_demoPaytributeIndex.Clear();
		Util.Log("刷新流行商品 " + msg.Item.Count);
		// Each gift id fills the next slot in order. Ids must be distinct, because Dictionary.Add
		// throws on a repeated key.
		foreach (int item in msg.Item)
		{
			m_paytributeID.Add(item);
			m_demoPaytributeIndex.Add(item, index);
			BRIRINIA.DataCitygift giftData = BRIRINIA.DataCitygift.getData(item);
			BRIRINIA.DataProp propData = BRIRINIA.DataProp.getData(giftData.getItem());
			m_popularGoodsName[index].text = CodeHelper.GetWord(propData.getProp()) + " x" + giftData.getNum();
			AtlasHelper.SetColorTexture(m_popularGoodsColor[index], propData.getColor());
			AtlasHelper.SetTexture(m_popularGoodsIcon[index], propData.getIcon());
			m_popularGoodsNum[index].text = giftData.getNum().ToString();
			m_popularGoodsNeed[index].text = giftData.getPrestige() + CodeHelper.GetWord(115013);
			int freeNum = CodeHelper.GetBagNumByIdAndType(giftData.getItem(), DropType.PROP);
			// Amounts already queued for this gift are held back. For example, 10 in the bag, a
			// gift size of 3 and two queued entries leave 4.
			foreach (int queuedId in m_downPaytributeID.Values)
			{
				if (queuedId == item)
				{
					freeNum -= giftData.getNum();
				}
			}
			m_demoPaytributeNum.Add(index, freeNum);
			m_popularGoodsHave[index].text = CodeHelper.GetWord(115014) + freeNum;
			index++;
		}
	}

	private void CloseBtnHandler(BaseEventData evt)
	{
		XSingleton<WindowManager>.Singleton.DestroyDialog(name);
	}

	private void GotoBtnHandler(BaseEventData evt)
	{
		// Nothing is sent when the queue is empty or no trips remain.
		if (m_downPaytributeID.Count <= 0)
			return;
		if (BRIRINIA.DataValue.getData(156).getNum() - XSingleton<UI_MapModel>.Singleton.m_polisNum <= 0)
			return;
		XSingleton<WorldMap.MapManager>.Singleton.m_PaytributeID.Clear();
		foreach (int value in m_downPaytributeID.Values)
		{
			XSingleton<WorldMap.MapManager>.Singleton.m_PaytributeID.Add(value);
		}
		// The target cell is encoded as y * 1000 + x of the map position, so position (25, 40)
		// becomes 40025.
		XSingleton<WorldMap.MapManager>.Singleton.IsMarchOrTeam((int)XSingleton<WorldMap.MapManager>.Singleton.m_pos.y * 1000 + (int)XSingleton<WorldMap.MapManager>.Singleton.m_pos.x, string.Empty, 7, 0, 0L);
	}

	private void DelPrestigeHandler(BaseEventData evt)
	{
		if (m_downPaytributeID.Count <= 0)
			return;
		// The last queued entry sits at key Count-1 and is drawn in queue slot Count-1.
		m_paytributeColor[m_downPaytributeID.Count - 1].gameObject.SetActive(false);
		int lastId = m_downPaytributeID[m_downPaytributeID.Count - 1];
		int index = 0;
		BRIRINIA.DataCitygift giftData = BRIRINIA.DataCitygift.getData(lastId);
		// Scans for the gift's goods slot to give its amount back. If the goods list was refreshed
		// without this gift, no amount is restored.
		foreach (int item in m_paytributeID)
		{
			if (lastId == item)
			{
				m_demoPaytributeNum[m_demoPaytributeIndex[lastId]] += giftData.getNum();
				m_popularGoodsHave[index].text = CodeHelper.GetWord(115014) + m_demoPaytributeNum[index];
				break;
			}
			index++;
		}
		// Remove takes a key here, so this drops the last queued entry and keeps the keys
		// contiguous.
		m_downPaytributeID.Remove(m_downPaytributeID.Count - 1);
		m_paytributeGoodsNum.text = string.Format(CodeHelper.GetWord(115011), m_downPaytributeID.Count);
		m_allPrestige -= giftData.getPrestige();
		m_getPrestige.text = CodeHelper.GetWord(115012) + m_allPrestige + CodeHelper.GetWord(115013);
	}

	private void PopularGoodsHandler(BaseEventData evt)
	{
		// The slot index comes from the clicked object's name, "0" to "5".
		int index = int.Parse(evt.selectedObject.name);
		BRIRINIA.DataCitygift giftData = BRIRINIA.DataCitygift.getData(m_paytributeID[index]);
		// The tooltip is shown before the cap check, so the details still appear when the queue is
		// full.
		XSingleton<UI_BubbleModel>.Singleton.CreateOneTitleAndTextBox(DropType.PROP, giftData.getItem(), evt.selectedObject.transform);
		// The cap of 8 matches the eight queue slots, so DownPaytributeHandler never runs past
		// index 7.
		if (m_downPaytributeID.Count >= 8)
			return;
		BRIRINIA.DataProp propData = BRIRINIA.DataProp.getData(giftData.getItem());
		// Queuing needs a full gift's worth free. For example, with 5 free and a gift size of 3
		// the first click leaves 2, and the next click shows tip 115001.
		if (giftData.getNum() > m_demoPaytributeNum[index])
		{
			CodeHelper.SimpleTips(115001);
			return;
		}
		m_downPaytributeID.Add(m_downPaytributeID.Count, m_paytributeID[index]);
		m_paytributeGoodsNum.text = string.Format(CodeHelper.GetWord(115011), m_downPaytributeID.Count);
		m_allPrestige += giftData.getPrestige();
		m_getPrestige.text = CodeHelper.GetWord(115012) + m_allPrestige + CodeHelper.GetWord(115013);
		AtlasHelper.SetColorTexture(m_FiyIcon, propData.getColor());
		AtlasHelper.SetTexture(InterfaceHelper.GetComponent<Image>(m_FiyIcon.transform, "icon"), propData.getIcon());
		TextMeshProUGUI numText = InterfaceHelper.GetComponent<TextMeshProUGUI>(m_FiyIcon.transform, "num");
		numText.text = giftData.getNum().ToString();
		m_demoPaytributeNum[index] -= giftData.getNum();
		m_popularGoodsHave[index].text = CodeHelper.GetWord(115014) + m_demoPaytributeNum[index];
		// The flying icon starts at the clicked slot's icon background.
		m_FiyIcon.transform.position = evt.selectedObject.transform.Find("iconBg").TransformPoint(evt.selectedObject.transform.Find("iconBg").position);
		m_FiyIcon.gameObject.SetActive(true);
		// The flight lasts 0.1 seconds with a linear ease. The counts above are already updated,
		// but the queue strip is only redrawn when the tween completes.
		TweenSettingsExtensions.OnComplete(TweenSettingsExtensions.SetEase(ShortcutExtensions.DOMove(m_FiyIcon.transform, m_delPrestigeIcon.transform.TransformPoint(m_delPrestigeIcon.transform.position), 0.1f, false), Ease.Linear), () =>
		{
			m_FiyIcon.gameObject.SetActive(false);
			DownPaytributeHandler();
		});
	}

	private void DownPaytributeHandler()
	{
		// Every slot is hidden first, then the queued gifts are drawn from slot 0 on, so a deleted
		// last entry disappears too.
		for (int i = 0; i < 8; i++)
		{
			m_paytributeColor[i].gameObject.SetActive(false);
		}
		int slot = 0;
		foreach (int giftId in m_downPaytributeID.Values)
		{
			BRIRINIA.DataCitygift giftData = BRIRINIA.DataCitygift.getData(giftId);
			BRIRINIA.DataProp propData = BRIRINIA.DataProp.getData(giftData.getItem());
			AtlasHelper.SetColorTexture(m_paytributeColor[slot], propData.getColor());
			AtlasHelper.SetTexture(m_paytributeIcon[slot], propData.getIcon());
			m_paytributeNum[slot].text = giftData.getNum().ToString();
			m_paytributeColor[slot].gameObject.SetActive(true);
			slot++;
		}
	}
}
