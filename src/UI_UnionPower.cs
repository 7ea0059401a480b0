/*
 * Builds a two-tab union power panel. Init finds child objects by fixed paths under root, fills
 * the labels with localized words by numeric id, wires the back button and both tabs, and opens on
 * the first tab. Each Enter lists every union tech whose level is above zero. It reuses or clones
 * a template row named after the tech key, then fills the name, level and effect from data tables.
 * Closing destroys this dialog and opens the union member dialog.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using BRIRINIA;
using UnityEngine.Events;
using SyvaTro;

public class UI_UnionPower : BaseActivity
{
	private GameObject backBtn;

	private TMPro.TextMeshProUGUI titleTxt;

	private TMPro.TextMeshProUGUI tab1Text;

	private TMPro.TextMeshProUGUI tab2Text;

	private GameObject tab1;

	private GameObject tab2;

	private GameObject tabImg1;

	private GameObject tabImg2;
	
	private GameObject theFirstPage;

	private GameObject theSecondPage;

	private TMPro.TextMeshProUGUI t1;
	private TMPro.TextMeshProUGUI t2;
	private TMPro.TextMeshProUGUI t3;
	private TMPro.TextMeshProUGUI t4;
	private TMPro.TextMeshProUGUI t5;
	private TMPro.TextMeshProUGUI t12;

	private TMPro.TextMeshProUGUI powertips;

	private Text l1;
	private Text l2;
	private Text l3;
	private Text l4;
	private Text l5;
	private Text l6;

	/// <summary>
	/// Template row for the tech list. Clones are placed under the same parent and found again by
	/// their key name, so that parent holds one row per tech key shown.
	/// </summary>
	[SerializeField]
	private GameObject itemPrefab;

	public override void Init()
	{
		base.Init();
		// All paths are relative to root and must match the prefab's hierarchy exactly.
		backBtn = InterfaceHelper.FindChid(root, "content/back");
		titleTxt = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(root, "content/title");
		titleTxt.text = CodeHelper.GetWord(104118);
		tab1 = InterfaceHelper.FindChid(root, "content/tabList/tab1");
		tab2 = InterfaceHelper.FindChid(root, "content/tabList/tab2");

		tab1Text = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(root, "content/tabList/tab1/Text");
		tab1Text.text = CodeHelper.GetWord(104065);

		tab2Text = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(root, "content/tabList/tab2/Text");
		tab2Text.text = CodeHelper.GetWord(104066);

		tabImg1 = InterfaceHelper.FindChid(root, "content/tabList/tab1/Image");
		tabImg2 = InterfaceHelper.FindChid(root, "content/tabList/tab2/Image");


		theFirstPage = InterfaceHelper.FindChid(root, "content/rightPart");
		theSecondPage = InterfaceHelper.FindChid(root, "content/rightPartTwo");

		backBtn.AddClickEvent(CloseWindow);
		
		tab1.AddClickEvent(tabHandler);
		tab2.AddClickEvent(tabHandler);

		powertips = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(root, "content/rightPart/midListImage/TextMeshPro Text");

		t1 = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(root, "content/rightPart/topPart/redlist/Text");
		t12 = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(root, "content/rightPart/topPart/redlist/Text2");
		t2 = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(root, "content/rightPart/topPart/yellowlist/Text");
		t3 = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(root, "content/rightPart/topPart/bluelist1/Text");
		t4 = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(root, "content/rightPart/topPart/bluelist2/Text");
		t5 = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(root, "content/rightPart/topPart/bluelist3/Text");
		t1.text = CodeHelper.GetWord(104119);
		t2.text = CodeHelper.GetWord(104121);
		t3.text = CodeHelper.GetWord(104123);
		t4.text = CodeHelper.GetWord(104122);
		t5.text = CodeHelper.GetWord(104124);
		// The second red-list line has no word id and starts empty.
		t12.text = string.Empty;

		l1 = InterfaceHelper.GetComponent<Text>(root, "content/rightPartTwo/content/bottomPart/list1/Text");
		l2 = InterfaceHelper.GetComponent<Text>(root, "content/rightPartTwo/content/bottomPart/list2/Text");
		l3 = InterfaceHelper.GetComponent<Text>(root, "content/rightPartTwo/content/bottomPart/list3/Text");
		l4 = InterfaceHelper.GetComponent<Text>(root, "content/rightPartTwo/content/bottomPart/list4/Text");
		l5 = InterfaceHelper.GetComponent<Text>(root, "content/rightPartTwo/content/bottomPart/list5/Text");
		l6 = InterfaceHelper.GetComponent<Text>(root, "content/rightPartTwo/content/bottomPart/list6/Text");
		l1.text = CodeHelper.GetWord(104071);
		l2.text = CodeHelper.GetWord(104072);
		l3.text = CodeHelper.GetWord(104073);
		l4.text = CodeHelper.GetWord(104074);
		l5.text = CodeHelper.GetWord(104075);
		l6.text = CodeHelper.GetWord(104076);
        powertips.text = CodeHelper.GetWord(104000);
        // Runs after every label and page is found, because SetTab uses the tab images, pages and
        // tab texts.
        SetTab(0);
	}

	public override void Enter()
	{
		base.Enter();
		// Rows are refreshed on every Enter, so the levels shown follow the union info at the time
		// the panel opens.
		InitTechAddEffect();
	}

	public override void Disable()
	{
		base.Disable();
	}

	public override void OnDestroy()
	{
		base.OnDestroy();
	}

	public override void Tick(float deltaTime)
	{
	}

	public void CloseWindow()
	{
		// Destroys this dialog by its own object name, then opens the union member dialog, so the
		// back button returns there.
		XSingleton<WindowManager>.Singleton.DestroyDialog(name);
		XSingleton<WindowManager>.Singleton.OpenDialog("union/UI_UnionMember", null, false);
	}

	private void tabHandler(BaseEventData evt)
	{
		// Both tabs share this handler and assume a pointer event. It tells them apart by the
		// pressed object's name, so the tabs must keep the names "tab1" and "tab2". Any other name
		// changes nothing.
		PointerEventData pointerEventData = (PointerEventData)evt;
		if (pointerEventData.pointerPress.name == "tab1")
		{
			SetTab(0);
		}
		else if (pointerEventData.pointerPress.name == "tab2")
		{
			SetTab(1);
		}
	}

	private void SetTab(int id)
	{
		// Id 0 selects tab one and any other value selects tab two. Each branch toggles the
		// highlight image and the page, and swaps the tableLabel and tableLabel1 colours between
		// the two tab texts.
		if (id == 0)
		{
			tabImg1.SetActive(true);
			tabImg2.SetActive(false);
			theSecondPage.SetActive(false);
			theFirstPage.SetActive(true);
			CodeHelper.SetTextColor(tab1Text, Enum_LabelType.tableLabel);
			CodeHelper.SetTextColor(tab2Text, Enum_LabelType.tableLabel1);
		}
		else
		{
			tabImg1.SetActive(false);
			tabImg2.SetActive(true);
			theSecondPage.SetActive(true);
			theFirstPage.SetActive(false);
			CodeHelper.SetTextColor(tab1Text, Enum_LabelType.tableLabel1);
			CodeHelper.SetTextColor(tab2Text, Enum_LabelType.tableLabel);
		}
	}

	private void InitTechAddEffect()
	{
		List<DataUniontech> allData = DataUniontech.getAllData();
		foreach (KeyValuePair<int, Org.Star.Io.Protobuf.DiffTech> item in XSingleton<UnionManager>.Singleton.unionInfo.unionTech)
		{
			int key = item.Key;
			// Techs at level 0 or below get no row. A row created earlier for such a key is left
			// as it was.
			if (!XSingleton<UnionManager>.Singleton.unionInfo.unionTech.ContainsKey(key) || item.Value.Lv.Value <= 0)
			{
				continue;
			}
			GameObject gameObject = null;
			// Finding the child by key name lets repeated Enter calls reuse rows instead of adding
			// duplicates. For example, key 7 finds the child "7".
			Transform transform = itemPrefab.transform.parent.Find(key.ToString());
			if (transform == null)
			{
				gameObject = GameObject.Instantiate(itemPrefab);
				// After parenting, scale and position are reset, so the clone starts at the
				// parent's local origin at unit scale.
				gameObject.transform.parent = itemPrefab.transform.parent;
				gameObject.transform.localScale = Vector3.one;
				gameObject.transform.localPosition = Vector3.zero;
				gameObject.name = key.ToString();
				gameObject.SetActive(true);
			}
			else
			{
				gameObject = transform.gameObject;
			}
			// Even keys get the gray shader on the row image, for example key 4 but not key 5.
			// This also applies to reused rows.
			if (key % 2 == 0)
			{
				CodeHelper.SetShader(InterfaceHelper.GetComponent<Image>(gameObject), eBtnEffectTpye.Gray);
			}
			TMPro.TextMeshProUGUI nameText = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(gameObject.transform, "technologyNameText");
			nameText.text = CodeHelper.GetWord(DataUniontech.getData(key).getName());
			// Level text is word 104186, then the level number, then word 96004. For level 3, the
			// number 3 sits between those two words.
			InterfaceHelper.GetComponent<Text>(gameObject.transform, "levelText").text = CodeHelper.GetWord(104186) + item.Value.Lv.Value + string.Empty + CodeHelper.GetWord(96004);
			Text effectText = InterfaceHelper.GetComponent<Text>(gameObject.transform, "effectText");
			DataUniontech data = DataUniontech.getData(key);
			int techId = data.getTech();
			int val = item.Value.Lv.Value;
			// The effect value is looked up by the tech's id and current level. The row shows the
			// tech's description word followed by that value.
			DataTechgrow growData = DataTechgrow.getData(techId, val);
			effectText.text = CodeHelper.GetWord(DataNormaltech.getData(data.getTech()).getDes()) + growData.getEffect();

		}
	}
}
