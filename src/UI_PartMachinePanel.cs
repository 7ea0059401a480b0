/*
 * Shows one machine's part slots on the left and the player's owned parts in a virtualized grid on
 * the right, and lets the player pick a part and a slot to send an assembling request.
 * InitPanelInfo loads the machine data, then builds the slot texts, the 3D model, the score line
 * and the right list; the "ResetPart" event repeats the same rebuild. Grid rows are built on
 * demand by the loop list callback, which fills cells from ItemInfolist and selects a default part
 * on the first fetch after each rebuild. Pressing a cell selects its part and spawns a drag icon;
 * releasing over a left slot raycasts to it and runs the same checks as the parts button before a
 * confirm dialog sends the message.
 */
using System;
using System.Collections.Generic;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using SuperScrollView;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UI_PartMachinePanel : BaseDialog, IBeginDragHandler, IDragHandler, IEndDragHandler
{
	public Camera UICamera;
	public int MachineID;
	/// <summary>
	/// Set in InitPanelInfo; its hero_id is used as the machine id throughout.
	/// </summary>
	private MachineData machineData;

	/// <summary>
	/// Currently selected part, null after each list rebuild; its obj field keeps the cell last
	/// clicked so that cell's scale tween can be reset on the next selection.
	/// </summary>
	private itemInfo mShowItemInfo;

	/// <summary>
	/// One-based slot number, where 0 means no slot is chosen; array access uses LeftSelectIdx - 1
	/// and the value is sent as Grooveid.
	/// </summary>
	private int LeftSelectIdx;

	public Button UI_Close;

	private List<itemInfo> ItemInfolist = new List<itemInfo>();

	/// <summary>
	/// Cells passed through _AddItemPfb since the last InitItemInfoMap; a recycled cell is added
	/// again each time it is filled, so entries can repeat.
	/// </summary>
	private List<GameObject> useObjlist = new List<GameObject>();


	#region LeftInfo

	public Text LeftAllScore;
	public Text LeftAddLv;

	private GameObject machineModel;
	public GameObject MachineModelPatent;
	public ScrollRect RightScroll;

	public Button PartsBtn;

	public TextMeshProUGUI TargetPartName;
	public TextMeshProUGUI TargetPartInfoStr;
	public TextMeshProUGUI FumoScore;

	public GameObject Right_PartGrid;

	public LeftPartItemCtrl[] LeftPartItemCtrlArray;

	public TextMeshProUGUI[] LeftPartInfoName;
	public TextMeshProUGUI[] LeftPartInfoStr;

	#endregion

	private bool isNeedShowFirstInfo = true;

	/// <summary>
	/// The loop list is initialised only once; later rebuilds resize and refresh the existing list
	/// instead.
	/// </summary>
	private bool isFirstOpen = true;

	public override void Init()
	{
		base.Init();
		InitEvt();

		// Found by object name; used to place the drag icon and to cast the release ray.
		UICamera = GameObject.Find("Camera2D").GetComponent<Camera>();
	}

	private void InitEvt()
	{
		// Unsubscribed in CloseUI.
		XSingleton<EventManager>.Singleton.Subscrib("ResetPart", ResetPart);
	}

	private void RemoveEvt()
	{
		XSingleton<EventManager>.Singleton.unSubscrib("ResetPart", ResetPart);
	}

	public override void Enter()
	{
		base.Enter();
		AddListener();
	}

	/// <summary>
	/// Order matters: machineData must be set before SetLeftInfo reads it, and ItemInfolist must be
	/// filled before AddRightItemList sizes the grid from it.
	/// </summary>
	public void InitPanelInfo(int _machineID)
	{
		machineData = XSingleton<HeroManager>.Singleton.GetMachineData(_machineID);
		SetLeftInfo();
		InitItemInfoMap();
		AddRightItemList();
	}

	private void AddListener()
	{
		PartsBtn.onClick.AddListener(SendSelectPartCmdTips);
		UI_Close.onClick.AddListener(CloseUI);
	}

	private void ResetPart(EventData ev)
	{
		if (LeftSelectIdx != 0)
		{
			// Plays the change effect on the selected slot before the rebuild; LeftSelectIdx is
			// not reset, so the same slot stays selected.
			LeftPartItemCtrlArray[LeftSelectIdx - 1].PlayChangeEff();
		}
		SetLeftInfo();
		InitItemInfoMap();
		AddRightItemList();
	}

	private void SetLeftInfo()
	{
		for (int i = 0; i < LeftPartItemCtrlArray.Length; i++)
		{
			SetLeftOnceItemInfo(i, machineData.hero_id);
		}
		ShowTargetModel(machineData.hero_id);
		InitAllScore(machineData.hero_id);
	}

	/// <summary>
	/// Avatar type 1, 2 or 3 picks the prefab folder; any other value leaves the path empty, so
	/// only the avatar name is used.
	/// </summary>
	private void ShowTargetModel(int _machineID)
	{
		ClearMachineModel();
		DataMachine dataHero = DataMachine.getData(_machineID);
		string path = string.Empty;
		if (dataHero.getAvatype() == 1)
		{
			path = CodeHelper.pHeroPath;
		}
		else if (dataHero.getAvatype() == 2)
		{
			path = CodeHelper.pMachinePath;
		}
		else if (dataHero.getAvatype() == 3)
		{
			path = CodeHelper.pSoldierPath;
		}

		Util.LoadOneResource(path + dataHero.getAvatar() + ".prefab", file =>
		{
			GameObject modelObj = (GameObject) Instantiate((GameObject)file._Data);
			modelObj.transform.parent = MachineModelPatent.transform;
			// Config scale is multiplied by 100 on every axis, e.g. an infoscale of 0.5 gives a
			// local scale of 50.
			modelObj.transform.localScale = new Vector3(dataHero.getInfoscale() * 100, dataHero.getInfoscale() * 100, dataHero.getInfoscale() * 100);
			modelObj.transform.localPosition = new Vector3(0, dataHero.getInfohight(), 0);
			int rotation =  dataHero.getInforotation();
			modelObj.transform.localEulerAngles = new Vector3(0, rotation, 0);
			CodeHelper.ChangeLayer(modelObj.transform, "UI");
			// Kept so ClearMachineModel can destroy it on the next rebuild.
			machineModel = modelObj;
		}, null);
	}

	private void ClearMachineModel()
	{
		if (machineModel != null)
		{
			DestroyImmediate(machineModel);
		}
		machineModel = null;
	}

	void SetLeftOnceItemInfo(int index, int _machineID)
	{
		LeftPartItemCtrlArray[index].SetInfo(index + 1, _machineID, this);
		// Each call clears every highlight and relights only the selected slot, so after the loop
		// exactly that slot is lit.
		ResetAllLeftPartColor();
        if (LeftSelectIdx != 0)
        {
            LeftPartItemCtrlArray[LeftSelectIdx - 1].ColorImg.gameObject.SetActive(true);
        }
		// Captures index, so a click on this slot selects slot number index + 1.
		LeftPartItemCtrlArray[index].clickAction = (idx) =>
		{
			ResetAllLeftPartColor();
			LeftSelectIdx = index + 1;
			LeftPartItemCtrlArray[index].ColorImg.gameObject.SetActive(true);
		};
		MachineData m_tmpMachineData = XSingleton<HeroManager>.Singleton.GetMachineData(_machineID);
		if (m_tmpMachineData == null)
		{
			return;
		}
		LeftPartInfoName[index].color = new Color(240 / 255f, 247 / 255f, 234 / 255f);
		// groove maps a one-based slot to a part type id and durable maps the same slot to its
		// remaining durability.
		if (m_tmpMachineData.groove.ContainsKey(index + 1))
		{
			if (m_tmpMachineData.durable.ContainsKey(index + 1))
			{
				Int32 m_partTypeID = m_tmpMachineData.groove[index + 1];
				DataParts m_dataPart = DataParts.getData(m_partTypeID);
				if (m_tmpMachineData.durable[index + 1] > 0)
				{
					// A slot whose part has durability above 0 shows "n、name" and its attribute
					// line, e.g. an ability number of 15 gives "attribute + 15".
					LeftPartInfoName[index].text = (index + 1) + "、" + CodeHelper.GetWord(m_dataPart.getName());
					float value = DataAbility.getData(m_dataPart.getAbility()).getNum();
					int type =  DataAbility.getData(m_dataPart.getAbility()).getType();
					LeftPartInfoStr[index].text = DataAttribute.getData(type).getName() + " + " + value;
				}
				else
				{
					LeftPartInfoName[index].color = new Color(1, 1, 1);
					LeftPartInfoName[index].text = CodeHelper.GetWord(100222);
					LeftPartInfoStr[index].text = string.Empty;
				}
			}
		}
		else
		{
			DataMachinechange MachineChange = DataMachinechange.getData(m_tmpMachineData.machineLv);
			// For an empty slot, the machine level's hole count decides the text: with getHole 3,
			// slot 4 gets white word 100224 and slots 1 to 3 get green word 100223.
			if (index + 1 > MachineChange.getHole())
			{
				LeftPartInfoName[index].color = new Color(1, 1, 1);
				LeftPartInfoName[index].text = CodeHelper.GetWord(100224);
			}
			else
			{
				LeftPartInfoName[index].color = new Color(111 / 255f, 244 / 255f, 92 / 255f);
				LeftPartInfoName[index].text = CodeHelper.GetWord(100223);
			}
			LeftPartInfoStr[index].text = string.Empty;
		}
	}

	private void ResetAllLeftPartColor()
	{
		for (int i = 0; i < LeftPartItemCtrlArray.Length; i++)
		{
			LeftPartItemCtrlArray[i].ColorImg.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Sums the score of the part in every filled slot, whatever its durability, and derives a
	/// level by integer division by 12, e.g. a total of 30 gives 2.
	/// </summary>
	private void InitAllScore(int _machineID)
	{
		MachineData m_tmpMachineData = XSingleton<HeroManager>.Singleton.GetMachineData(_machineID);
		if (m_tmpMachineData == null)
		{
			return;
		}
		int total = 0;
		Dictionary<int, int> dic = m_tmpMachineData.groove;
		foreach (var kv in dic)
		{
			DataParts data = DataParts.getData(kv.Value);
			total += data.getScore();
		}
		int machineLv = total / 12;
		LeftAllScore.text = CodeHelper.GetWord(100256) + total;
		LeftAddLv.text = string.Format(CodeHelper.GetWord(100257), m_tmpMachineData.name, machineLv);
	}

	private void InitItemInfoMap()
	{
		// Cleared because every cell will be refilled after this rebuild.
		useObjlist.Clear();
		ItemInfolist = new List<itemInfo>();

		Dictionary<Int32, Int32> bagDic = XSingleton<BagManager>.Singleton.part;
		foreach (var kv in bagDic)
		{
			itemInfo info = new itemInfo();

			info.id = kv.Key;
			info.num = kv.Value;

			// Parts with a count of 0 are left out of the grid.
			if (info.num == 0)
			{
				continue;
			}

			DataParts tmpData = DataParts.getData(info.id);

			string iconStr = tmpData.getIcon();

			info.icon = iconStr;
			info.color = tmpData.getColor();
			info.sortID = tmpData.getSort();

			ItemInfolist.Add(info);
		}

		ItemInfolist.Sort(SortList);
	}

	/// <summary>
	/// Orders by ascending sortID; List.Sort is not stable, so parts with equal sortID may appear
	/// in any order.
	/// </summary>
	private int SortList(itemInfo a, itemInfo b)
	{
		if (a.sortID > b.sortID)
		{
			return 1;
		}
		else if (a.sortID < b.sortID)
		{
			return -1;
		}

		return 0;
	}

	/// <summary>
	/// Clears the detail texts and the selection, then sizes the grid in rows of five with at least
	/// three rows.
	/// </summary>
	private void AddRightItemList()
	{
		TargetPartName.text = string.Empty;
		TargetPartInfoStr.text = string.Empty;
		FumoScore.text = string.Empty;
		mShowItemInfo = null;

		int itemCount = 0;
		int itemLenString = ItemInfolist.Count;
		int listCountString = itemLenString / 5;
		if (itemLenString > 15)
		{
			// With 17 parts: 17 / 5 = 3 gives 15 cells and 3 rows, then 17 % 5 = 2 adds one row,
			// giving 20 cells in 4 rows.
			itemCount = Mathf.FloorToInt((ItemInfolist.Count / 5)) * 5;
			listCountString = Mathf.FloorToInt((itemCount / 5));
			if (itemLenString % 5 > 0)
			{
				itemCount += 5;
				listCountString++;
			}
		}
		else
		{
			// With 15 parts or fewer the grid stays at 15 cells; cells past the part count are
			// shown empty by _AddItemPfb.
			listCountString = 3;
			itemCount = 15;
		}

		mItemTotalCount = itemCount;
		// Set before the list is rebuilt so the first row fetched selects a default part in
		// _ShowFirstInfo.
		isNeedShowFirstInfo = true;
		if (isFirstOpen)
		{
			mLoopListView.InitListView(listCountString, OnGetItemByIndex);
			isFirstOpen = false;
		}
		else
		{
			mLoopListView.SetListItemCount(listCountString, false);
			mLoopListView.RefreshAllShownItem();
			// Scrolls back to the first row after the resize.
			mLoopListView.MovePanelToItemIndex(0, 0);
		}
	}

	/// <summary>
	/// idx is the flat cell index, row * 5 + column; the cell is registered in useObjlist before it
	/// is filled.
	/// </summary>
	private void _AddItemPfb(GameObject rootPanel, int idx)
	{
		if (rootPanel != null && idx >= 0)
		{
			UI_Item objpfb = rootPanel.GetComponent<UI_Item>();

			useObjlist.Add(rootPanel);
			
			if (idx < ItemInfolist.Count&idx>=0)
			{
				itemInfo info = ItemInfolist[idx];
				objpfb.ParentUI_ItemInfo.gameObject.SetActive(true);
				objpfb.UI_ItemNum.text = info.num.ToString();

				AtlasHelper.SetColorTexture(objpfb.UI_ItemBG, info.color);
				DataParts item = DataParts.getData(info.id);
				AtlasHelper.SetTexture(objpfb.UI_ItemIcon, item.getIcon());
				// When the refilled cell holds the selected part, it is highlighted again without
				// spawning a drag icon.
				if (mShowItemInfo != null && info.id == mShowItemInfo.id)
				{
					_EvtItemClick(info, rootPanel, false);
				}

				// Pressing a cell selects its part and starts a drag.
				EventTriggerListener.Get(objpfb.ParentUI_ItemInfo.gameObject).onDown = (obj, data) =>
				{
					_EvtItemClick(info, rootPanel);
				};
				// The cell forwards its drag events here so the grid still scrolls when a drag
				// starts on a cell.
				objpfb.dragAction = OnButtonDrag;
				objpfb.OnBegin = OnBeginDrag;
				objpfb.OnEnd = OnEndDrag;
			}
			else
			{
				objpfb.ParentUI_ItemInfo.gameObject.SetActive(false);
			}
		}
	}

	public void OnBeginDrag(PointerEventData data)
	{
		RightScroll.OnBeginDrag(data);
	}

	public void OnEndDrag(PointerEventData data)
	{
		RightScroll.OnEndDrag(data);
	}

	/// <summary>
	/// Left empty; cell drags go through OnButtonDrag instead.
	/// </summary>
	public void OnDrag(PointerEventData data)
	{
	}

	/// <summary>
	/// isDrag is set on a cell press and cleared on any left mouse release in Update; dragX
	/// accumulates horizontal movement since the press.
	/// </summary>
	private bool isDrag = false;
	private float dragX = 0;

	PartDragItemCtrl dragItemCtrl;

	private void OnButtonDrag(PointerEventData data)
	{
		// Only the first 30 units of horizontal movement scroll the list: moves of 12 then 20
		// reach 32, so the second move no longer scrolls.
		dragX += Mathf.Abs(data.delta.x);
		if (dragX < 30)
		{
			RightScroll.OnDrag(data);
		}

		if (dragItemCtrl != null)
		{
			Vector3 MoveDirection = UICamera.ScreenToWorldPoint(Input.mousePosition);
			dragItemCtrl.transform.position = MoveDirection;
			// Follows the mouse in world space, then zeroes the local z so the icon stays on the
			// panel plane.
			dragItemCtrl.transform.localPosition = new Vector3(dragItemCtrl.transform.localPosition.x, dragItemCtrl.transform.localPosition.y, 0);

		}
	}

	/// <summary>
	/// isClick is false when a selection is restored or defaulted, which skips the drag icon.
	/// </summary>
	void _EvtItemClick(itemInfo info, GameObject rootPanel, bool isClick = true)
	{
		if (mShowItemInfo != null)
		{
			// Resets the scale tween on the previously selected cell through its stored obj.
			mShowItemInfo.obj.transform.Find("ParentUI_ItemInfo").GetComponent<DoTweenBtnScale>().AnimReset();
		}

		DataParts tmpData = DataParts.getData(info.id);
		string PartName = CodeHelper.GetWord(tmpData.getName());
		TargetPartName.text = PartName;
		float value = DataAbility.getData(tmpData.getAbility()).getNum();
		int type =  DataAbility.getData(tmpData.getAbility()).getType();
		TargetPartInfoStr.text = DataAttribute.getData(type).getName() + " + " + value;
		FumoScore.text = CodeHelper.GetWord(100256) + tmpData.getScore();
		info.obj = rootPanel;
		_RestAllItemTargetColor();
		rootPanel.transform.Find("ParentUI_ItemInfo/UI_ItemColor").gameObject.SetActive(true);
		mShowItemInfo = info;

		if (isClick)
		{
			// isDrag is set before the icon prefab finishes loading; the icon is parented to this
			// panel and shows the part's color and icon.
			isDrag = true;
			dragX = 0;
			string rootPath = CodeHelper.pUIWindowPath;
			Util.LoadOneResource(rootPath + "machine/PartDragItem.prefab", file =>
			{
				GameObject dragObj = (GameObject) Instantiate((GameObject)file._Data);
				dragItemCtrl = dragObj.GetComponent<PartDragItemCtrl>();
				dragItemCtrl.transform.parent = this.transform;
				dragItemCtrl.transform.localScale = Vector3.one;
				AtlasHelper.SetColorTexture(dragItemCtrl.UI_ItemBG, info.color);

				DataParts item = DataParts.getData(info.id);
				AtlasHelper.SetTexture(dragItemCtrl.UI_ItemIcon, item.getIcon());
			}, null);
		}
	}

	private void _RestAllItemTargetColor()
	{
		for (int i = 0; i < useObjlist.Count; i++)
		{
			useObjlist[i].transform.Find("ParentUI_ItemInfo/UI_ItemColor").gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Runs after the first filled cell of a rebuild, so useObjlist[0] is that cell; the current
	/// selection is kept when its part is still listed with a nonzero count, otherwise the first
	/// sorted part is selected.
	/// </summary>
	private void _ShowFirstInfo()
	{
		if (ItemInfolist.Count == 0)
		{
			Util.Log("该分类没有物品");
		}
		else
		{
			if (mShowItemInfo != null)
			{
				for (int i = 0; i < ItemInfolist.Count; i++)
				{
					if (ItemInfolist[i].id == mShowItemInfo.id && ItemInfolist[i].num != 0)
					{
						isNeedShowFirstInfo = false;
						return;
					}
				}
			}
			_EvtItemClick(ItemInfolist[0], useObjlist[0],false);
		}
		// Also cleared for an empty list, so the default is not attempted again until the next
		// rebuild.
		isNeedShowFirstInfo = false;
	}

	/// <summary>
	/// Checks run in order and the first failure shows its tip and stops: the team state when
	/// inTeam is not 10, machine id 0, no selected part, no selected slot, then a slot number above
	/// the level's hole count.
	/// </summary>
	private void SendSelectPartCmdTips()
	{
		Dictionary<Int32, MachineData> heroData = XSingleton<HeroManager>.Singleton.m_allMachineTypeList;
		if (heroData[machineData.hero_id].inTeam != 10)
		{
			int state = XSingleton<Gameplay.TeamManager>.Singleton.GetTeamState(heroData[machineData.hero_id].inTeam);
			// A team state of 2 or more blocks assembling.
			if (state >= 2)
			{
				CodeHelper.SimpleTips(100252);
				return;
			}
		}
		if (machineData.hero_id == 0)
		{
			CodeHelper.SimpleTips(CodeHelper.GetWord(7038));
			return;
		}
		if (mShowItemInfo == null || mShowItemInfo.id == 0)
		{
			CodeHelper.SimpleTips(CodeHelper.GetWord(7039));
			return;
		}
		if (LeftSelectIdx == 0)
		{
			CodeHelper.SimpleTips(CodeHelper.GetWord(7040));
			return;
		}

		DataMachinechange m_tmpDataChange = DataMachinechange.getData(machineData.machineLv);
		if (LeftSelectIdx > m_tmpDataChange.getHole())
		{
			CodeHelper.SimpleTips(CodeHelper.GetWord(7004));
		}
		else
		{
			// On confirm the dialog calls SendSelectPartCmd.
			CodeHelper.Common2Tip(CodeHelper.GetWord(11), CodeHelper.GetWord(7041), null, SendSelectPartCmd);
		}
	}

	/// <summary>
	/// Sends machine id, part id and the one-based slot number; nothing in the panel changes here.
	/// </summary>
	private void SendSelectPartCmd()
	{
		CMachineAssembling msg = new CMachineAssembling();
		msg.Machineid = machineData.hero_id;
		msg.Partsid = mShowItemInfo.id;
		msg.Grooveid = LeftSelectIdx;
		network.socket.NetWorkEventMgr.GetInstance().SendMessage(msg);
	}

	private void CloseUI()
	{
		// Unsubscribes before the dialog is destroyed so ResetPart no longer reaches this panel.
		RemoveEvt();
		XSingleton<EventManager>.Singleton.Publish(new EventData("BuildMachine"));
		XSingleton<WindowManager>.Singleton.DestroyDialog("machine/UI_PartMachinePanel");
	}

	#region LoopListView

	/// <summary>
	/// Matches the divisions by 5 in AddRightItemList.
	/// </summary>
	const int mItemCountPerRow = 5;
	/// <summary>
	/// Replaced by AddRightItemList before the list is first initialised.
	/// </summary>
	private int mItemTotalCount = 100;

	public LoopListView2 mLoopListView;

	/// <summary>
	/// Takes a pooled row from the "Right_PartBar" prefab and runs its Init only the first time
	/// that pooled item is used.
	/// </summary>
	LoopListViewItem2 OnGetItemByIndex(LoopListView2 listView, int rowIndex)
	{
		if (rowIndex < 0)
		{
			return null;
		}

		LoopListViewItem2 item = listView.NewListViewItem("Right_PartBar");
		ListItem15 itemScript = item.GetComponent<ListItem15>();
		if (item.IsInitHandlerCalled == false)
		{
			item.IsInitHandlerCalled = true;
			itemScript.Init();
		}

		for (int i = 0; i < mItemCountPerRow; ++i)
		{
			// Flat cell index, e.g. row 2, column 3 gives 13; cells at or past mItemTotalCount are
			// hidden.
			int rowIdx = rowIndex * mItemCountPerRow + i;
			if (rowIdx >= mItemTotalCount)
			{
				itemScript.mItemList[i].gameObject.SetActive(false);
			}
			else
			{
				itemScript.mItemList[i].gameObject.SetActive(true);
				GameObject rootPanel = itemScript.mItemList[i].gameObject;
				_AddItemPfb(rootPanel, rowIdx);

				if (isNeedShowFirstInfo)
				{
					_ShowFirstInfo();
				}
			}
		}

		return item;
	}

	#endregion

    /// <summary>
    /// On a left-button release after a cell press, removes the drag icon and casts a physics ray
    /// from the UI camera at the mouse.
    /// </summary>
    private void Update()
    {
        if (Input.GetMouseButtonUp(0))
        {
            if (isDrag)
            {
                if (dragItemCtrl != null && dragItemCtrl.gameObject != null)
                {
                    Destroy(dragItemCtrl.gameObject);
                    dragItemCtrl = null;
                }
                Vector3 pos = UICamera.ScreenToWorldPoint(Input.mousePosition);
                Vector2 MoveDirection = new Vector2(pos.x, pos.y);

                Ray ray = UICamera.ScreenPointToRay(Input.mousePosition);    //摄像机发射一条射线，射向点击的位置
                RaycastHit hit;

                if (Physics.Raycast (ray, out hit))
                {
                    for (int i = 0; i < LeftPartItemCtrlArray.Length; i++)
                    {
                        // A hit on a left slot's own object selects that slot and runs the same
                        // checks as the parts button, which may open the confirm dialog.
                        if (LeftPartItemCtrlArray[i].gameObject == hit.transform.gameObject)
                        {
                            ResetAllLeftPartColor();
                            LeftSelectIdx = i + 1;
                            LeftPartItemCtrlArray[i].ColorImg.gameObject.SetActive(true);
                            SendSelectPartCmdTips();
                        }
                    }
                }
            }
            // Cleared on every left release, whether or not a slot was hit.
            isDrag = false;
        }
    }
}
