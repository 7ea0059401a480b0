/*
 * Shows a dialog listing the search results held in MapManager.m_findRes. Init sorts those results
 * by type, distance and key, writes them back into the shared dictionary in that order, and clones
 * the serialized item card once per entry, or shows the tip text when there are none. Each card's
 * go button reads its key back from the card's name and asks MapManager to move to that entry's
 * coordinates, then closes the dialog. Closing clears the shared results, destroys every card and
 * asks WindowManager to destroy this dialog by name. Enter must run for the close button to
 * respond.
 */
using SyvaTro;
using System;
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using WorldMap;

public class UI_MapFindTar : BaseDialog
{
	private GameObject closeBtn;
	private TextMeshProUGUI title;
	private Text text1;
	private Text text2;
	private Text text3;
	private Text text4;
	[SerializeField]
	private GameObject item;
	private Text m_tip;
	/// <summary>
	/// Cards built by Init, keyed by result key, so ClearCard can unhook and destroy each one.
	/// </summary>
	private Dictionary<int, GameObject> m_posCard;

	public UI_MapFindTar()
	{
		this.m_posCard = new Dictionary<int, GameObject>();
	}

	public override void Init()
	{
		base.Init();
		Transform trans = this.root.Find("bg");
		this.closeBtn = InterfaceHelper.FindChid(trans, "close");
		this.title = InterfaceHelper.GetComponent<TextMeshProUGUI>(trans, "title");
		this.title.text = CodeHelper.GetWord(0xc616);
		Transform info = trans.Find("infoBg");
		this.text1 = InterfaceHelper.GetComponent<Text>(info, "Text1");
		this.text1.text = CodeHelper.GetWord(0xc617);
		this.text3 = InterfaceHelper.GetComponent<Text>(info, "Text3");
		this.text3.text = CodeHelper.GetWord(0xc619);
		this.m_tip = InterfaceHelper.GetComponent<Text>(trans, "tip");
		this.m_tip.text = CodeHelper.GetWord(0xc6c0);
		this.text2 = InterfaceHelper.GetComponent<Text>(info, "Text2");
		this.text4 = InterfaceHelper.GetComponent<Text>(info, "Text4");
		// m_findType picks between two label sets, here and again for each card; 0xc9 takes the
		// first set.
		if (XSingleton<MapManager>.Singleton.m_findType == 0xc9)
		{
			this.text2.text = CodeHelper.GetWord(0xc618);
			this.text4.text = CodeHelper.GetWord(0xc61a);
		}
		else
		{
			this.text2.text = CodeHelper.GetWord(0xc61b);
			this.text4.text = CodeHelper.GetWord(0xc61c);
		}
		// Copies the shared results into a list, sorts it with SortListFind, and re-adds the pairs
		// after Clear so the key loop below meets them in sorted order.
		List<KeyValuePair<int, MapData>> resList = (from m in XSingleton<MapManager>.Singleton.m_findRes
			select m).ToList<KeyValuePair<int, MapData>>();
		resList.Sort(new Comparison<KeyValuePair<int, MapData>>(this.SortListFind));
		XSingleton<MapManager>.Singleton.m_findRes.Clear();
		foreach (KeyValuePair<int, MapData> pair in resList)
		{
			XSingleton<MapManager>.Singleton.m_findRes.Add(pair.Key, pair.Value);
		}
		if (XSingleton<MapManager>.Singleton.m_findRes.Count <= 0)
		{
			this.m_tip.transform.gameObject.SetActive(true);
		}
		else
		{
			this.m_tip.transform.gameObject.SetActive(false);
			using (Dictionary<int, MapData>.KeyCollection.Enumerator enumerator2 = XSingleton<MapManager>.Singleton.m_findRes.Keys.GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					int key = enumerator2.Current;
					GameObject itemgo = UnityEngine.Object.Instantiate<GameObject>(this.item);
					itemgo.transform.parent = this.item.transform.parent;
					itemgo.transform.localPosition = Vector3.zero;
					itemgo.transform.localScale = Vector3.one;
					// The card name carries its key; GotoHandler recovers it with int.Parse, so
					// renaming the card breaks navigation.
					itemgo.name = key.ToString();
					GameObject gotogo = InterfaceHelper.FindChid(itemgo.transform, "gotobtn");
					TextMeshProUGUI gototext = InterfaceHelper.GetComponent<TextMeshProUGUI>(gotogo.transform, "Text");
					gototext.text = CodeHelper.GetWord(0xc610);
					TextMeshProUGUI name = InterfaceHelper.GetComponent<TextMeshProUGUI>(itemgo.transform, "name");
					name.text = XSingleton<MapManager>.Singleton.m_findRes[key].m_name;
					TextMeshProUGUI dic = InterfaceHelper.GetComponent<TextMeshProUGUI>(itemgo.transform, "time");
					dic.text = XSingleton<MapManager>.Singleton.m_findRes[key].m_dic.ToString() + "Km";
					TextMeshProUGUI lev = InterfaceHelper.GetComponent<TextMeshProUGUI>(itemgo.transform, "lev");
					TextMeshProUGUI power = InterfaceHelper.GetComponent<TextMeshProUGUI>(itemgo.transform, "power");
					if (XSingleton<MapManager>.Singleton.m_findType == 0xc9)
					{
						lev.text = XSingleton<MapManager>.Singleton.m_findRes[key].m_lev + CodeHelper.GetWord(0xc620);
						power.text = XSingleton<MapManager>.Singleton.m_findRes[key].m_power.ToString();
					}
					else
					{
						// A role id of -1 gets the white label. Otherwise the label is cyan when
						// the role is the logged-in player's, or shares their union with an id
						// above zero, and red in all other cases.
						if (XSingleton<MapManager>.Singleton.m_findRes[key].m_roleId != -1L)
						{
							if (XSingleton<MapManager>.Singleton.m_findRes[key].m_roleId == XSingleton<LoginManager>.Singleton.roleId)
							{
								lev.color = new Color(0f, 0.88f, 1f);
								lev.text = CodeHelper.GetWord(0xc6c1);
							}
							else if ((XSingleton<MapManager>.Singleton.m_findRes[key].m_union > 0) && (XSingleton<MapManager>.Singleton.m_findRes[key].m_union == XSingleton<UnionManager>.Singleton.addunionInfo.Unionid))
							{
								lev.color = new Color(0f, 0.88f, 1f);
								lev.text = CodeHelper.GetWord(0xc6c1);
							}
							else
							{
								lev.color = Color.red;
								lev.text = CodeHelper.GetWord(0xc6c2);
							}
						}
						else
						{
							lev.color = Color.white;
							lev.text = CodeHelper.GetWord(0xc621);
						}
						power.text = CodeHelper.GetWord(0xc61d) + ":" + XSingleton<MapManager>.Singleton.m_findRes[key].m_singleAcquisition + "/" + CodeHelper.GetWord(0xc61f);
					}
					// Removing before adding keeps at most one GotoHandler subscription on the
					// button.
					gotogo.removeClickEvent(new UnityAction<BaseEventData>(this.GotoHandler));
					gotogo.AddClickEvent(new UnityAction<BaseEventData>(this.GotoHandler));
					itemgo.SetActive(true);
					// Add throws if the key is already present, so cards from an earlier Init must
					// be cleared first.
					this.m_posCard.Add(key, itemgo);
				}
				return;
			}
		}
	}

	/// <summary>
	/// Orders by m_type, then m_dic, then key, all ascending. For example, types 1 and 2 put the
	/// type 1 entry first; with equal types, distances 3 and 5 put the nearer entry first; full
	/// ties fall back to the unique key.
	/// </summary>
	private int SortListFind(KeyValuePair<int, MapData> a1, KeyValuePair<int, MapData> a2)
	{
		if (a1.Value.m_type.CompareTo(a2.Value.m_type) != 0)
		{
			return a1.Value.m_type.CompareTo(a2.Value.m_type);
		}
		if (a1.Value.m_dic.CompareTo(a2.Value.m_dic) != 0)
		{
			return a1.Value.m_dic.CompareTo(a2.Value.m_dic);
		}
		return a1.Key.CompareTo(a2.Key);
	}

	public override void Enter()
	{
		base.Enter();
		this.closeBtn.AddClickEvent(new UnityAction<BaseEventData>(this.CloseHandler));
	}

	private void GotoHandler(BaseEventData evt)
	{
		// Relies on the clicked object's parent being the card, whose name Init set to the result
		// key.
		int key = int.Parse(evt.selectedObject.transform.parent.name);
		// The coordinates are read before CloseHandler clears m_findRes, so this order must stay.
		XSingleton<MapManager>.Singleton.MoveTarHandler(XSingleton<MapManager>.Singleton.m_findRes[key].m_ax, XSingleton<MapManager>.Singleton.m_findRes[key].m_ay, null, true);
		this.CloseHandler(null);
	}

	public override void Disable()
	{
		base.Disable();
	}

	private void ClearCard()
	{
		if (this.m_posCard != null)
		{
			if (this.m_posCard.Count > 0)
			{
				using (Dictionary<int, GameObject>.KeyCollection.Enumerator enumerator = this.m_posCard.Keys.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						int nkey = enumerator.Current;
						// Unity objects test false once destroyed, so cards already gone are
						// skipped.
						if (this.m_posCard[nkey])
						{
							GameObject obj = InterfaceHelper.FindChid(this.m_posCard[nkey].transform, "gotobtn");
							obj.removeClickEvent(new UnityAction<BaseEventData>(this.GotoHandler));
							UnityEngine.Object.Destroy(this.m_posCard[nkey]);
						}
					}
				}
			}
			// Clearing happens after the loop because the dictionary cannot change while its keys
			// are enumerated.
			this.m_posCard.Clear();
		}
	}

	public override void OnDestroy()
	{
		base.OnDestroy();
	}

	private void CloseHandler(BaseEventData evt)
	{
		if (this.closeBtn)
		{
			this.closeBtn.AddClickEvent(new UnityAction<BaseEventData>(this.CloseHandler));
		}
		// Clearing the shared results means a later Init shows only results added after this
		// close.
		if (XSingleton<MapManager>.Singleton.m_findRes != null)
		{
			XSingleton<MapManager>.Singleton.m_findRes.Clear();
		}
		this.ClearCard();
		// The dialog is destroyed by its own GameObject name through WindowManager.
		XSingleton<WindowManager>.Singleton.DestroyDialog(base.name);
	}

	public override void Tick(float deltaTime)
	{
	}
}
