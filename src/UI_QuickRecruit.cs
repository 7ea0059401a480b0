/*
 * A dialog for recruiting soldiers of a hero's soldier type. InitData reads the barrack's capacity
 * and the player's resources, sets a recruit count between 1 and a computed maximum, and shows
 * each resource's total cost. The slider and the plus and minus buttons change the count, and
 * every change recalculates and redraws the costs. Pressing recruit sends the barrack id and count
 * to the server and then closes the dialog.
 */
using System.Collections.Generic;
using SyvaTro;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UI_QuickRecruit : BaseDialog
{
	public TMPro.TextMeshProUGUI m_Title;

	public GameObject m_CloseBtn;

	public Image m_Color;

	public Image m_Icon;

	public Image m_JobIcon;

	public TMPro.TextMeshProUGUI m_Level;

	public TMPro.TextMeshProUGUI m_NameTxt;

	public TMPro.TextMeshProUGUI m_ContentStr;

	public TMPro.TextMeshProUGUI m_ContentStrNum;

	public TMPro.TextMeshProUGUI m_NeedTitle;

	public Slider m_Slider;

	public Image m_Handle;

	public GameObject m_SliderDelBtn;

	public GameObject m_SliderAddBtn;

	public TMPro.TextMeshProUGUI m_RecruitStr;

	public TMPro.TextMeshProUGUI m_RecruitNum;

	public GameObject m_RecruitBtn;

	public TMPro.TextMeshProUGUI m_RecruitTxt;

	public List<GameObject> m_Res = new List<GameObject>();

	private HeroInfo m_heroInfo;

	private HeroData m_herodata;

	/// <summary>
	/// Upper limit for the recruit count. It is the lower of the barrack's free capacity and the
	/// number of soldiers the player's resources can pay for.
	/// </summary>
	private int m_maxtroop;

	/// <summary>
	/// Maps each resource item id to its total cost for the current count. Both CalculateResMax and
	/// FillResUI read it.
	/// </summary>
	private Dictionary<int, int> m_ResNum = new Dictionary<int, int>();

	/// <summary>
	/// Number of soldiers chosen. It starts at 1, and the buttons keep it between 1 and m_maxtroop.
	/// </summary>
	private int m_troopNum = 1;

	/// <summary>
	/// Whether recruiting is allowed. Only InitData sets it to true, and SetRes clears it when any
	/// resource falls short.
	/// </summary>
	private bool isRecruit;

	public override void Init()
	{
		base.Init();
		m_RecruitStr.text = CodeHelper.GetWord(101222);
		m_RecruitTxt.text = CodeHelper.GetWord(101223);
		m_CloseBtn.AddClickEvent(closeHandler);
	}

	public override void Enter()
	{
		base.Enter();
	}

	public void InitData(HeroInfo heroInfo)
	{
		m_Title.text = CodeHelper.GetWord(101544);
		m_ContentStr.text = CodeHelper.GetWord(101545);
		m_NeedTitle.text = CodeHelper.GetWord(96001) + "：";
		m_heroInfo = heroInfo;
		m_herodata = XSingleton<HeroManager>.Singleton.GetHeroData(m_heroInfo.id);
		m_Color.SetColorTexture(m_herodata.quality);
		m_Icon.SetTexture(m_herodata.icon);
		m_Level.text = m_herodata.curLev.ToString();
		m_NameTxt.text = CodeHelper.GetSoldierName(m_herodata.soldier);
		m_JobIcon.SetSoldierTexture(m_herodata.soldier);
		// The barrack assigned to this soldier type gives the building id used to look up the
		// building's level and capacity.
		int? buildid = XSingleton<BarrackManager>.Singleton.SoldierMapSave[m_herodata.soldier].Buildid;
		int value = buildid.Value;
		int level = XSingleton<Gameplay.BuildManager>.Singleton.GetOneBuildByMid(value).level;
		// Capacity is the barrack maximum minus free and busy soldiers of this type. For example,
		// max 20, free 5 and busy 3 gives 12.
		m_maxtroop = BRIRINIA.DataBarrack.getData(value, level).getMax() - XSingleton<BarrackManager>.Singleton.SoldierMapSave[m_herodata.soldier].Free.Value - XSingleton<SoldierNumManager>.Singleton.getNotFreeSoldierCountForOnlyType(m_herodata.soldier);
		// The displayed total adds the free soldiers back. With the numbers above it is 12 + 5 =
		// 17, so the label reads "5/17".
		int num = m_maxtroop + (int)XSingleton<BarrackManager>.Singleton.SoldierMapSave[m_herodata.soldier].Free;
		// Recruiting is blocked when free plus busy soldiers already fill the barrack.
		if (XSingleton<BarrackManager>.Singleton.SoldierMapSave[m_herodata.soldier].Free.Value + XSingleton<SoldierNumManager>.Singleton.getNotFreeSoldierCountForOnlyType(m_herodata.soldier) >= BRIRINIA.DataBarrack.getData(value, level).getMax())
		{
			isRecruit = false;
		}
		else
		{
			isRecruit = true;
		}
		m_ContentStrNum.text = XSingleton<BarrackManager>.Singleton.SoldierMapSave[m_herodata.soldier].Free.Value + "/" + num;
		// This step must run before FillResUI, because FillResUI can clear isRecruit. That lets a
		// shortage of resources also gray out the controls below.
		CalculateRecruitsMaxTroop();
		CalculateResMax(m_troopNum);
		FillResUI();
		m_Slider.GetComponent<Slider>().minValue = 0f;
		m_Slider.GetComponent<Slider>().maxValue = m_maxtroop;
		m_Slider.GetComponent<Slider>().value = m_troopNum;
		// Existing listeners are removed before any are added, so calling InitData again does not
		// stack duplicate handlers.
		if ((bool)m_Slider)
		{
			m_Slider.onValueChanged.RemoveListener(setSlider);
		}
		if ((bool)m_SliderDelBtn)
		{
			m_SliderDelBtn.removeClickEvent(SliderDelHandler);
		}
		if ((bool)m_SliderAddBtn)
		{
			m_SliderAddBtn.removeClickEvent(SliderAddHandler);
		}
		if ((bool)m_RecruitBtn)
		{
			m_RecruitBtn.removeClickEvent(RecruitBtnHandler);
		}
		// Controls only get handlers when recruiting is possible. Otherwise they are shown gray
		// and do nothing.
		if (isRecruit)
		{
			CodeHelper.SetShader(m_Handle, eBtnEffectTpye.None);
			CodeHelper.SetShader(m_SliderDelBtn.GetComponent<Image>(), eBtnEffectTpye.None);
			CodeHelper.SetShader(m_SliderAddBtn.GetComponent<Image>(), eBtnEffectTpye.None);
			CodeHelper.SetShader(m_RecruitBtn.GetComponent<Image>(), eBtnEffectTpye.None);
			m_Slider.onValueChanged.AddListener(setSlider);
			m_SliderDelBtn.AddClickEvent(SliderDelHandler);
			m_SliderAddBtn.AddClickEvent(SliderAddHandler);
			m_RecruitBtn.AddClickEvent(RecruitBtnHandler);
		}
		else
		{
			CodeHelper.SetShader(m_Handle, eBtnEffectTpye.Gray);
			CodeHelper.SetShader(m_SliderDelBtn.GetComponent<Image>(), eBtnEffectTpye.Gray);
			CodeHelper.SetShader(m_SliderAddBtn.GetComponent<Image>(), eBtnEffectTpye.Gray);
			CodeHelper.SetShader(m_RecruitBtn.GetComponent<Image>(), eBtnEffectTpye.Gray);
		}
		m_RecruitNum.text = string.Empty + m_troopNum;
	}

	public override void Tick(float deltaTime)
	{
	}

	public override void Disable()
	{
		base.Disable();
	}

	/// <summary>
	/// Detaches every listener this dialog added, including the close button's handler from Init.
	/// </summary>
	public override void OnDestroy()
	{
		base.OnDestroy();
		if ((bool)m_Slider)
		{
			m_Slider.onValueChanged.RemoveListener(setSlider);
		}
		if ((bool)m_SliderDelBtn)
		{
			m_SliderDelBtn.removeClickEvent(SliderDelHandler);
		}
		if ((bool)m_SliderAddBtn)
		{
			m_SliderAddBtn.removeClickEvent(SliderAddHandler);
		}
		if ((bool)m_CloseBtn)
		{
			m_CloseBtn.removeClickEvent(closeHandler);
		}
		if ((bool)m_RecruitBtn)
		{
			m_RecruitBtn.removeClickEvent(RecruitBtnHandler);
		}
	}

	/// <summary>
	/// Builds the recruit request with the barrack building id and the soldier count, then passes
	/// it to the network manager.
	/// </summary>
	private void SendCRecruitSoldier(int BarrackID, int TargetCreateNum)
	{
		CRecruitSoldier cRecruitSoldier = new CRecruitSoldier();
		cRecruitSoldier.Buildid = BarrackID;
		cRecruitSoldier.Count = TargetCreateNum;
		network.socket.NetWorkEventMgr.GetInstance().SendMessage(cRecruitSoldier);
	}

	/// <summary>
	/// Limits m_maxtroop to what the resources can pay for. Integer division rounds down. For
	/// example, owning 100 of a resource that costs 10 each and 50 of one costing 2 each gives
	/// min(10, 25) = 10. If the cost list is empty, m_maxtroop stays unchanged.
	/// </summary>
	private void CalculateRecruitsMaxTroop()
	{
		int? soldierid = XSingleton<BarrackManager>.Singleton.SoldierMapSave[m_herodata.soldier].Soldierid;
		int value = soldierid.Value;
		int need = DataSoldier.getData(value).getNeed();
		List<DataExpend> expend = XSingleton<DataHelper>.Singleton.GetExpend(need);
		int num = int.MaxValue;
		foreach (DataExpend item in expend)
		{
			num = Mathf.Min(CodeHelper.GetResNumByID(item.getItem()) / item.getNum(), num);
		}
		m_maxtroop = Mathf.Min(m_maxtroop, num);
	}

	/// <summary>
	/// Fills m_ResNum with the cost of recruiting num soldiers. Item ids that appear more than once
	/// are added together.
	/// </summary>
	private void CalculateResMax(int num)
	{
		m_ResNum.Clear();
		int? soldierid = XSingleton<BarrackManager>.Singleton.SoldierMapSave[m_herodata.soldier].Soldierid;
		int value = soldierid.Value;
		int need = DataSoldier.getData(value).getNeed();
		int? buildid = XSingleton<BarrackManager>.Singleton.SoldierMapSave[m_herodata.soldier].Buildid;
		int value2 = buildid.Value;
		List<DataExpend> expend = XSingleton<DataHelper>.Singleton.GetExpend(need);
		foreach (DataExpend item in expend)
		{
			int num2 = 0;
			if (item.getItem() == 106)
			{
				// For item 106 only, each unit's cost is first reduced by an amount that
				// UI_TeamReady reports for this barrack.
				int resourceNeedNum = UI_TeamReady.Instance().GetResourceNeedNum(item.getItem(), value2);
				num2 = (item.getNum() - resourceNeedNum) * num;
			}
			else
			{
				num2 = item.getNum() * num;
			}
			if (m_ResNum.ContainsKey(item.getItem()))
			{
				m_ResNum[item.getItem()] += num2;
			}
			else
			{
				m_ResNum.Add(item.getItem(), num2);
			}
		}
	}

	/// <summary>
	/// Hides all resource slots, then shows one slot per cost entry in the dictionary's order.
	/// There must be at least as many slots in m_Res as entries.
	/// </summary>
	private void FillResUI()
	{
		foreach (GameObject re in m_Res)
		{
			re.SetActive(false);
		}
		int num = 0;
		foreach (int key in m_ResNum.Keys)
		{
			m_Res[num].SetActive(true);
			InterfaceHelper.FindChid(m_Res[num].transform, "icon").GetComponent<Image>().SetTexture(DropType.RESOURCE, key);
			// Each known resource id is compared with the player's current amount of that
			// resource, so SetRes can color the text.
			if (key == 101)
			{
				SetRes(InterfaceHelper.FindChid(m_Res[num].transform, "Text").GetComponent<TMPro.TextMeshProUGUI>(), CodeHelper.GetFood(), m_ResNum[key]);
			}
			if (key == 102)
			{
				SetRes(InterfaceHelper.FindChid(m_Res[num].transform, "Text").GetComponent<TMPro.TextMeshProUGUI>(), CodeHelper.GetWood(), m_ResNum[key]);
			}
			if (key == 103)
			{
				SetRes(InterfaceHelper.FindChid(m_Res[num].transform, "Text").GetComponent<TMPro.TextMeshProUGUI>(), CodeHelper.GetStone(), m_ResNum[key]);
			}
			if (key == 104)
			{
				SetRes(InterfaceHelper.FindChid(m_Res[num].transform, "Text").GetComponent<TMPro.TextMeshProUGUI>(), CodeHelper.GetIron(), m_ResNum[key]);
			}
			if (key == 105)
			{
				SetRes(InterfaceHelper.FindChid(m_Res[num].transform, "Text").GetComponent<TMPro.TextMeshProUGUI>(), CodeHelper.GetHolyWater(), m_ResNum[key]);
			}
			if (key == 106)
			{
				SetRes(InterfaceHelper.FindChid(m_Res[num].transform, "Text").GetComponent<TMPro.TextMeshProUGUI>(), CodeHelper.GetGlod(), m_ResNum[key]);
			}
			if (key == 107)
			{
				SetRes(InterfaceHelper.FindChid(m_Res[num].transform, "Text").GetComponent<TMPro.TextMeshProUGUI>(), CodeHelper.GetDiamond(), m_ResNum[key]);
			}
			// The text is replaced with the formatted cost. The color set by SetRes stays in
			// place.
			InterfaceHelper.FindChid(m_Res[num].transform, "Text").GetComponent<TMPro.TextMeshProUGUI>().text = CodeHelper.SetTextNumberPub(m_ResNum[key]);
			num++;
		}
	}

	/// <summary>
	/// num1 is the amount owned and num2 is the amount needed. If owned is less than needed, the
	/// text turns red and recruiting is blocked.
	/// </summary>
	private void SetRes(TMPro.TextMeshProUGUI textMesh, int num1, int num2)
	{
		if (num1 < num2)
		{
			textMesh.color = Color.red;
			isRecruit = false;
		}
		else
		{
			textMesh.color = Color.white;
		}
	}

	/// <summary>
	/// If recruiting is blocked, this shows a tip and returns. Otherwise it sends the request for
	/// m_troopNum soldiers and closes the dialog.
	/// </summary>
	private void RecruitBtnHandler(BaseEventData evt)
	{
		if (!isRecruit)
		{
			CodeHelper.SimpleTips(101260);
			return;
		}
		int? buildid = XSingleton<BarrackManager>.Singleton.SoldierMapSave[m_herodata.soldier].Buildid;
		int value = buildid.Value;
		SendCRecruitSoldier(value, m_troopNum);
		closeHandler(null);
	}

	/// <summary>
	/// The slider value is cast to int, which truncates any fraction. The resource costs are then
	/// recalculated for the new count.
	/// </summary>
	private void setSlider(float f)
	{
		m_troopNum = (int)f;
		m_RecruitNum.text = string.Empty + m_troopNum;
		CalculateResMax(m_troopNum);
		FillResUI();
	}

	/// <summary>
	/// Stops at 1 even though the slider's minimum is 0. Setting the slider value here can also
	/// fire setSlider, which repeats the same refresh.
	/// </summary>
	private void SliderDelHandler(BaseEventData evt)
	{
		if (m_troopNum > 1)
		{
			m_troopNum--;
			m_RecruitNum.text = string.Empty + m_troopNum;
			m_Slider.GetComponent<Slider>().value = m_troopNum;
			CalculateResMax(m_troopNum);
			FillResUI();
		}
	}

	/// <summary>
	/// Stops at m_maxtroop, which is also the slider's maximum.
	/// </summary>
	private void SliderAddHandler(BaseEventData evt)
	{
		if (m_troopNum < m_maxtroop)
		{
			m_troopNum++;
			m_RecruitNum.text = string.Empty + m_troopNum;
			m_Slider.GetComponent<Slider>().value = m_troopNum;
			CalculateResMax(m_troopNum);
			FillResUI();
		}
	}

	/// <summary>
	/// Clears the cost table and asks the window manager to destroy the dialog using this object's
	/// name.
	/// </summary>
	private void closeHandler(BaseEventData evt)
	{
		m_ResNum.Clear();
		XSingleton<WindowManager>.Singleton.DestroyDialog(base.name);
	}
}
