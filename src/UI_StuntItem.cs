/*
 * Shows three talent choices for a barrack layer and lets the player pick one when none is chosen
 * yet. SetInfo clears effects from an earlier call and reads the layer and opening level from the
 * first list entry. It then looks up the talent already stored for that layer in the
 * BarrackManager map. Each slot gets a name, an icon, a loaded highlight effect and click
 * handlers, and whether clicks select it depends on the level and the stored choice. A pick is
 * reported through OnChoiceClick with the talent id.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class UI_StuntItem : UnityEngine.MonoBehaviour
{
	public UI_StuntItem()
	{
		// Created here so ClearEff, which runs at the start of every SetInfo, always has a list to
		// walk.
		IsUseEffectlist = new List<GameObject>();
		XLua.DelegateBridge hotfix = _c__Hotfix0_ctor;
		if (hotfix != null)
		{
			hotfix.__Gen_Delegate_Imp26(this);
		}
	}

	private void Awake()
	{
		XLua.DelegateBridge hotfix = __Hotfix0_Awake;
		if (hotfix != null)
		{
			hotfix.__Gen_Delegate_Imp26(this);
		}
	}

	private void Start()
	{
		XLua.DelegateBridge hotfix = __Hotfix0_Start;
		if (hotfix != null)
		{
			hotfix.__Gen_Delegate_Imp26(this);
		}
	}

	private void Update()
	{
		XLua.DelegateBridge hotfix = __Hotfix0_Update;
		if (hotfix != null)
		{
			hotfix.__Gen_Delegate_Imp26(this);
		}
	}

	private void ClearEff()
	{
		XLua.DelegateBridge hotfix = __Hotfix0_ClearEff;
		if (hotfix != null)
		{
			hotfix.__Gen_Delegate_Imp26(this);
			return;
		}
		// Destroys each effect instance added by the load callbacks, so repeated SetInfo calls do
		// not stack highlight effects under the slot parents.
		for (int i = 0; i < IsUseEffectlist.Count; i++)
		{
			UnityEngine.Object.DestroyImmediate(IsUseEffectlist[i]);
		}
		IsUseEffectlist.Clear();
	}

	public void SetInfo(int BarrackID, int BarrackLv, List<BRIRINIA.DataSoldiertalent> list)
	{
		XLua.DelegateBridge hotfix = __Hotfix0_SetInfo;
		if (hotfix != null)
		{
			hotfix.__Gen_Delegate_Imp558(this, BarrackID, BarrackLv, list);
			return;
		}
		ClearEff();
		base.transform.localScale = UnityEngine.Vector3.one;
		BRIRINIA.DataBuildbasic data = BRIRINIA.DataBuildbasic.getData(BarrackID);
		BarrackNameText.text = CodeHelper.GetWord(data.getName());
		int chosenTalentId = 0;
		int openlevel = 0;
		int layer = 0;
		// Layer and opening level come from list[0] only, so the entries are expected to share
		// them. The loop below reads list[0] to list[2], so the list needs at least three entries.
		openlevel = list[0].getOpenlevel();
		layer = list[0].getLayer();
		OpenLv.text = string.Format(CodeHelper.GetWord(101209), openlevel);
		bool layerOpen = false;
		BG.gameObject.SetActive(false);
		// Example: with openlevel 5, a barrack at level 4 keeps layerOpen false and every icon is
		// grayed. At level 5 the texts turn white and the stored talent, if any, is looked up.
		if (BarrackLv >= openlevel)
		{
			OpenLv.color = UnityEngine.Color.white;
			BarrackNameText.color = UnityEngine.Color.white;
			if (XSingleton<BarrackManager>.Singleton.BarrackMap.ContainsKey(BarrackID))
			{
				Org.Star.Io.Protobuf.DiffBarrack diffBarrack = XSingleton<BarrackManager>.Singleton.BarrackMap[BarrackID];
				// A barrack with no talent stored for this layer keeps chosenTalentId at 0 and
				// shows BG, meaning nothing is chosen yet.
				if (diffBarrack.Talent.ContainsKey(layer))
				{
					chosenTalentId = diffBarrack.Talent[layer];
				}
				else
				{
					BG.gameObject.SetActive(true);
				}
			}
			// A barrack at the open level but missing from BarrackMap also leaves chosenTalentId at
			// 0, so it is treated as not yet chosen.
			layerOpen = true;
		}
		// These start hidden and are switched on per slot below. Please shows when nothing is
		// chosen; the name and level texts show when a talent is chosen or the layer is still
		// closed.
		Please.gameObject.SetActive(false);
		BarrackNameText.gameObject.SetActive(false);
		OpenLv.gameObject.SetActive(false);
		for (int i = 0; i < 3; i++)
		{
			BRIRINIA.DataSoldiertalent data2 = list[i];
			// Copied to a per-iteration local so each click handler marks its own slot rather than
			// the loop's final index.
			int TatgetIdx = i;
			StuntNamelist[i].text = CodeHelper.GetWord(data2.getName());
			AtlasHelper.SetTexture(Iconlist[i], data2.getIcon());
			IsUseObjlist[i].SetActive(false);
			IsUseEffectlistParent[i].SetActive(false);
			string pUIEffectPath = CodeHelper.pUIEffectPath;
			string text = pUIEffectPath + "ui_inte27";
			Transform parent = IsUseEffectlistParent[i].transform;
			UnityEngine.Vector3 pos = Vector3.zero;
			float mScale = 1f;
			int OrderAddNum = 1;
			// The callback parents the instance under this slot's IsUseEffectlistParent, puts it
			// on the UI layer and orders it against ParentBase with OrderAddNum 1. It also records
			// the instance in IsUseEffectlist for ClearEff. The parent stays inactive until the
			// slot is marked used.
			Util.LoadOneResource(text + ".prefab", delegate(LoadFile file)
			{
				GameObject gameObject = UnityEngine.Object.Instantiate((GameObject)file._Data);
				if (parent != null)
				{
					gameObject.transform.parent = parent;
				}
				gameObject.transform.localPosition = pos;
				gameObject.transform.localEulerAngles = new UnityEngine.Vector3(0f, 0f, 0f);
				gameObject.transform.localScale = new UnityEngine.Vector3(mScale, mScale, mScale);
				CodeHelper.ChangeLayer(gameObject.transform, "UI");
				EffectOrder effectOrder = gameObject.AddComponent<EffectOrder>();
				effectOrder.window = ParentBase;
				if (OrderAddNum != 0)
				{
					effectOrder.OrderAddNum = OrderAddNum;
				}
				effectOrder.SetOrder();
				IsUseEffectlist.Add(gameObject);
				gameObject.gameObject.SetActive(true);
			}, null);
			Image clickIcon = ClickImageList[i];
			// The default icon click only opens the talent info bubble; it is replaced below when
			// the slot is selectable.
			EventTriggerListener.Get(clickIcon.gameObject).onClick = delegate
			{
				dataInfo soldierTalentData = XSingleton<DataHelper>.Singleton.GetSoldierTalentData(data2.getTalent());
				XSingleton<UI_BubbleModel>.Singleton.CreateTalent_Box(soldierTalentData, clickIcon.transform);
			};
			if (layerOpen)
			{
				// chosenTalentId 0 means no talent stored yet, so every talent stays clickable and
				// the prompt shows.
				if (chosenTalentId == 0)
				{
					StuntNamelist[i].color = UnityEngine.Color.white;
					CodeHelper.SetShader(Iconlist[i], eBtnEffectTpye.None);
					Please.gameObject.SetActive(true);
					EventTriggerListener.Get(ClickSelectList[i].gameObject).onClick = delegate
					{
						if (OnChoiceClick != null)
						{
							// Turning all three markers off first leaves only the clicked slot
							// shown as chosen before the pick is reported.
							for (int j = 0; j < 3; j++)
							{
								IsUseObjlist[j].SetActive(false);
								IsUseEffectlistParent[j].SetActive(false);
							}
							IsUseObjlist[TatgetIdx].SetActive(true);
							IsUseEffectlistParent[TatgetIdx].SetActive(true);
							OnChoiceClick(data2.getTalent());
						}
					};
					// Replaces the info-only handler set above, so clicking the icon both shows
					// the bubble and selects this slot.
					EventTriggerListener.Get(clickIcon.gameObject).onClick = delegate
					{
						dataInfo soldierTalentData2 = XSingleton<DataHelper>.Singleton.GetSoldierTalentData(data2.getTalent());
						XSingleton<UI_BubbleModel>.Singleton.CreateTalent_Box(soldierTalentData2, clickIcon.transform);
						if (OnChoiceClick != null)
						{
							for (int j = 0; j < 3; j++)
							{
								IsUseObjlist[j].SetActive(false);
								IsUseEffectlistParent[j].SetActive(false);
							}
							IsUseObjlist[TatgetIdx].SetActive(true);
							IsUseEffectlistParent[TatgetIdx].SetActive(true);
							OnChoiceClick(data2.getTalent());
						}
					};
				}
				else
				{
					BarrackNameText.gameObject.SetActive(true);
					OpenLv.gameObject.SetActive(true);
					// With a talent already stored, the matching slot is marked used and drawn
					// normally, and the others are grayed.
					if (data2.getTalent() == chosenTalentId)
					{
						IsUseObjlist[i].SetActive(true);
						IsUseEffectlistParent[i].SetActive(true);
						StuntNamelist[i].color = UnityEngine.Color.white;
						CodeHelper.SetShader(Iconlist[i], eBtnEffectTpye.None);
					}
					else
					{
						CodeHelper.SetShader(Iconlist[i], eBtnEffectTpye.Gray);
					}
				}
			}
			else
			{
				// Below the opening level every slot is grayed, and the barrack name and required
				// level are shown.
				CodeHelper.SetShader(Iconlist[i], eBtnEffectTpye.Gray);
				BarrackNameText.gameObject.SetActive(true);
				OpenLv.gameObject.SetActive(true);
			}
		}
	}

	public BaseActivity ParentBase;

	public TMPro.TextMeshProUGUI BarrackNameText;

	public TMPro.TextMeshProUGUI OpenLv;

	public TMPro.TextMeshProUGUI Please;

	public UnityEngine.UI.Image BG;

	public UnityEngine.GameObject[] Stuntlist;

	public UnityEngine.UI.Image[] Iconlist;

	public TMPro.TextMeshProUGUI[] StuntNamelist;

	public TMPro.TextMeshProUGUI IsUseStr1;

	public TMPro.TextMeshProUGUI IsUseStr2;

	public TMPro.TextMeshProUGUI IsUseStr3;

	public UnityEngine.GameObject[] IsUseEffectlistParent;

	private List<GameObject> IsUseEffectlist;

	public UnityEngine.GameObject[] IsUseObjlist;

	public UnityEngine.UI.Image[] ClickSelectList;

	public UnityEngine.UI.Image[] ClickImageList;

	public bool needPlease;

	public System.Action<int> OnChoiceClick;

	private static XLua.DelegateBridge _c__Hotfix0_ctor;

	private static XLua.DelegateBridge __Hotfix0_Awake;

	private static XLua.DelegateBridge __Hotfix0_Start;

	private static XLua.DelegateBridge __Hotfix0_Update;

	private static XLua.DelegateBridge __Hotfix0_ClearEff;

	private static XLua.DelegateBridge __Hotfix0_SetInfo;
}
