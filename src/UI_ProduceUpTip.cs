/*
 * Shows a career level-up tip with the old and new level texts and a horizontal row of item cards.
 * SetUIData reuses cards from a pool cloned from a template card, places them, and hides unused
 * ones. Each card's name holds its index, so ClickItemCard can find its data and open a detail
 * box. PostEnter plays the title effects and connects the background close click one second later.
 * OnDestroy removes the handlers, clears the state and calls CompleteQueueAction.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using SyvaTro;
using Gameplay;
using TMPro;
using UnityEngine.Events;

public class UI_ProduceUpTip : BaseDialog
{
	/// <summary>
	/// Set in Init and cleared in OnDestroy; SetUIData does nothing while it is null.
	/// </summary>
	private static UI_ProduceUpTip _instance = null;

	GameObject blackBg;
	GameObject title;
	Text pname;
	Text pname1;
	TextMeshProUGUI ol;
	TextMeshProUGUI nl;
	GameObject oriItem;
	Transform itemParent;
	/// <summary>
	/// Card pool: entry i shows _data[i], and entries past the current data count are hidden, not
	/// destroyed.
	/// </summary>
	List<GameObject> itemList = new List<GameObject>();
	List<UIProduceData> _data = null;
	public static UI_ProduceUpTip Instance()
	{
		return _instance;
	}

	public override void Init()
	{
		base.Init();
		_instance = this;
		blackBg = base.transform.Find("blackBg").gameObject;
		ol = root.FindComponent<TextMeshProUGUI>("ol");
		nl = root.FindComponent<TextMeshProUGUI>("nl");
		pname = root.FindComponent<Text>("pname");
		pname1 = root.FindComponent<Text>("pname1");

		itemParent = root.Find("IScroll/Viewport/Content");
		oriItem = itemParent.Find("itemCard").gameObject;

		title = root.Find("title").gameObject;

	}

	public override void Enter()
	{
		base.Enter();
	}

	public void SetUIData(string career,int oldlevel,int newlevel, List<UIProduceData> _data)
	{
		if (_instance != null)
		{
			this._data = _data;
			pname.text = career;
			pname1.text = career;
			ol.text = oldlevel+ CodeHelper.GetWord(50720);
			nl.text = newlevel + CodeHelper.GetWord(50720);
			Vector2 itemWidth = (root.Find("IScroll") as RectTransform).sizeDelta;
			var x1 = itemWidth.x;
			for (int i = 0; i < _data.Count; i++)
			{
				var itemdata = _data[i];
				GameObject go;
				if (i < itemList.Count)
				{
					go = itemList[i];
				}
				else
				{
					// Only a newly cloned card gets the click handler, so a reused card is never
					// subscribed twice.
					go = GameObject.Instantiate(oriItem) as GameObject;
					Util.AddParent(itemParent, go.transform);
					EventTriggerListener.Get(go).onClick += ClickItemCard;
					itemList.Add(go);
				}

				// ClickItemCard parses this index back to find the card's data.
				go.name = i.ToString();
				var pos = (oriItem.transform as RectTransform).anchoredPosition;
				// Up to three cards are spread evenly across the scroll width: with width 900 and
				// two cards, x is 300 and 600. More cards use a fixed 282 step from 103, so the
				// fourth card sits at 949.
				if (_data.Count <= 3)
				{
					pos.x = x1 / (_data.Count + 1) * (i + 1);
				}
				else
				{
					pos.x = i * 282 + 103;
				}
				(go.transform as RectTransform).anchoredPosition = pos;
				var icon = go.transform.FindComponent<Image>("icon");
				var _data1 = UIProduceManager.GetItemData(itemdata);
				AtlasHelper.SetTexture(icon, _data1.icon);
				go.SetActive(true);
			}

			for (int i = _data.Count; i < itemList.Count; i++)
			{
				itemList[i].SetActive(false);
			}

			var t = itemParent as RectTransform;
			Vector2 v = t.sizeDelta;
			// The content width follows the same formula whatever the count: four cards give 1231.
			v.x = _data.Count * 282 + 103;
			t.sizeDelta = v;
		}

	}

	protected override void PostEnter()
	{
		base.PostEnter();
		// Clicking the background does nothing until AddEvent runs one second later.
		Invoke("AddEvent", 1f);
		XSingleton<ArtsEffectManager>.Singleton.PlayUI(CodeHelper.pUIEffectPath + "ui_inte40", title.transform, UnityEngine.Vector3.zero, UnityEngine.Vector3.zero, true, this);
		XSingleton<ArtsEffectManager>.Singleton.PlayUI(CodeHelper.pUIEffectPath + "ui_inte40_1", title.transform, new UnityEngine.Vector3(0, -110), UnityEngine.Vector3.zero, false, this);
		XSingleton<ArtsEffectManager>.Singleton.PlayUI(CodeHelper.pUIEffectPath + "ui_inte41", nl.transform, UnityEngine.Vector3.zero, UnityEngine.Vector3.zero, false, this);

	}

	void AddEvent()
	{
		if (blackBg)
		{
			blackBg.AddClickEvent(closeHandler);
		}
	}

    private void ClickItemCard(GameObject go)
    {
        // A card whose index is no longer within the current data is ignored.
        int i = int.Parse(go.name);
        if (_data != null && i < _data.Count)
        {
            UIProduceData data = _data[i];
            dataInfo  _data1 = UIProduceManager.GetItemData(data);
            XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(data.pmenu.getType(), _data1.id, go.transform);
        }
    } 
    void RemoveEvent()
	{
		if (blackBg != null)
		{
			blackBg.RemoveClickEvent(closeHandler);
		}
		for (int i = 0; i < itemList.Count; i++)
		{
			EventTriggerListener.Get(itemList[i]).onClick -= ClickItemCard;
		}
	}

	public override void Disable()
	{
		base.Disable();
	}

	public override void OnDestroy()
	{
		base.OnDestroy();
        RemoveEvent();
        // The pool is only emptied here; the card objects are not destroyed by this method.
        itemList.Clear();
        _data = null;
        _instance = null;
		XSingleton<ActionQueueManager>.Singleton.CompleteQueueAction();

	}

	void closeHandler()
	{
		XSingleton<WindowManager>.Singleton.DestroyTopDialogByName(gameObject.name);

	}

}
