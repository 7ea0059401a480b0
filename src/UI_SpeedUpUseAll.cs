/*
 * Lets the player choose how many copies of one speed-up item to spend on a timed task, then sends
 * that choice to the server. InitData must run after Init: it stores the task's finish time, a
 * target index, the item and a type code, and proposes enough items to cover the remaining time.
 * The minus and plus buttons only move the slider; the slider's change event drives setSlider,
 * which turns the slider position back into useNum and repaints the labels through setData.
 * Confirming either sends at once or first goes through a tip when the chosen items exceed the
 * remaining time, then closes this dialog and the one registered as city/UI_SpeedUpBuild.
 */
using SyvaTro;
using Google.Protobuf;
using network.socket;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using System;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UI_SpeedUpUseAll : BaseDialog
{
	public UI_SpeedUpUseAll()
	{
		this.useNum = 1;
	}

	public override void Init()
	{
		base.Init();
		// Every control except the title is looked up under bg/infoBg; the title sits under bg,
		// directly off root.
		Transform transform = this.root.Find("bg/infoBg");
		this.closeBtn = InterfaceHelper.FindChid(transform, "closeBtn");
		this.okBtn = InterfaceHelper.FindChid(transform, "okBtn");
		this.lessBtn = InterfaceHelper.FindChid(transform, "bar/lessBtn");
		this.plusBtn = InterfaceHelper.FindChid(transform, "bar/plusBtn");
		this.color = InterfaceHelper.GetComponent<Image>(transform, "color");
		this.icon = InterfaceHelper.GetComponent<Image>(transform, "color/icon");
		InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "closeBtn/Text").text = CodeHelper.GetWord(8);
		InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "okBtn/Text").text = CodeHelper.GetWord(2);
		InterfaceHelper.GetComponent<Text>(transform, "Text").text = CodeHelper.GetWord(70007);
		this.itemName = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "name");
		this.timeTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "time");
		this.title = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.root, "bg/title");
		this.useTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "use");
		this.haveTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "have");
		this.Slider = InterfaceHelper.GetComponent<Slider>(transform, "bar/Slider");
		// Hooked once here: the minus and plus buttons rely on this listener to update useNum and
		// the labels after they change Slider.value.
		this.Slider.onValueChanged.AddListener(new UnityAction<float>(this.setSlider));
		ExtensionUtil.AddClickEvent(this.okBtn, new UnityAction<BaseEventData>(this.useHandler));
		ExtensionUtil.AddClickEvent(this.closeBtn, new UnityAction<BaseEventData>(this.closeHandler));
		ExtensionUtil.AddClickEvent(this.lessBtn, new UnityAction<BaseEventData>(this.lessHandler));
		ExtensionUtil.AddClickEvent(this.plusBtn, new UnityAction<BaseEventData>(this.plusHandler));
	}

	public void InitData(int time, int index, itemInfo info, int type)
	{
		this.time = time;
		this.index = index;
		this.info = info;
		this.type = type;
		this.haveNum = info.num;
		this.itemName.text = info.name;
		this.haveTxt.text = "/" + this.haveNum.ToString();
		AtlasHelper.SetColorTexture(this.color, info.color);
		AtlasHelper.SetTexture(this.icon, info.type, info.id);
		// Types 4, 5 and 999 aim to cover all of the remaining time, while every other type leaves
		// 180 out of it. Example with 1300 left and info.num2 of 600: types 4, 5 and 999 get
		// ceil(2.17) = 3, others get ceil(1120 / 600) = ceil(1.87) = 2. Math.Max keeps the
		// proposal at least 1 even when the time has already passed.
		if (type == 4 || type == 5 || type == 999)
		{
			this.useNum = (int)Math.Max(1.0, Math.Ceiling((double)((float)(time - XSingleton<LoginManager>.Singleton.serverTime) * 1f / (float)info.num2)));
		}
		else
		{
			this.useNum = (int)Math.Max(1.0, Math.Ceiling((double)((float)(time - XSingleton<LoginManager>.Singleton.serverTime - 180) * 1f / (float)info.num2)));
		}
		// The cap to haveNum comes first, so with 5 needed but 3 owned the dialog opens at 3.
		if (this.useNum > this.haveNum)
		{
			this.useNum = this.haveNum;
		}
		else if (this.useNum < 1)
		{
			this.useNum = 1;
		}
		// Setting value may fire setSlider, but Unity raises no change event when the value is
		// unchanged, so setData is also called directly to fill the labels.
		this.Slider.value = (float)this.useNum * 1f / (float)this.haveNum;
		this.setData(this.useNum);
	}

	private void setData(int useNum)
	{
		this.useTxt.text = useNum.ToString();
		// Same threshold as InitData and useHandler: when info.num2 times useNum exceeds the
		// remaining time (minus 180 for other types), the time label gets word 70009 appended and
		// the not_reached style; otherwise it uses green_navy and the title uses reach.
		if (this.type == 4 || this.type == 5 || this.type == 999)
		{
			if (this.info.num2 * useNum > this.time - XSingleton<LoginManager>.Singleton.serverTime)
			{
				CodeHelper.SetTextColor(this.timeTxt, string.Format(CodeHelper.GetWord(70008), CodeHelper.ConvertTimeToHours(this.info.num2 * useNum)) + " " + CodeHelper.GetWord(70009), Enum_LabelType.not_reached);
				CodeHelper.SetTextColor(this.title, CodeHelper.GetWord(70006), Enum_LabelType.not_reached);
			}
			else
			{
				CodeHelper.SetTextColor(this.timeTxt, string.Format(CodeHelper.GetWord(70008), CodeHelper.ConvertTimeToHours(this.info.num2 * useNum)), Enum_LabelType.green_navy);
				CodeHelper.SetTextColor(this.title, CodeHelper.GetWord(70010), Enum_LabelType.reach);
			}
		}
		else if (this.info.num2 * useNum > this.time - XSingleton<LoginManager>.Singleton.serverTime - 180)
		{
			CodeHelper.SetTextColor(this.timeTxt, string.Format(CodeHelper.GetWord(70008), CodeHelper.ConvertTimeToHours(this.info.num2 * useNum)) + " " + CodeHelper.GetWord(70009), Enum_LabelType.not_reached);
			CodeHelper.SetTextColor(this.title, CodeHelper.GetWord(70006), Enum_LabelType.not_reached);
		}
		else
		{
			CodeHelper.SetTextColor(this.timeTxt, string.Format(CodeHelper.GetWord(70008), CodeHelper.ConvertTimeToHours(this.info.num2 * useNum)), Enum_LabelType.green_navy);
			CodeHelper.SetTextColor(this.title, CodeHelper.GetWord(70010), Enum_LabelType.reach);
		}
	}

	/// <summary>
	/// Only the slider is moved here; useNum is then recomputed by setSlider from the new slider
	/// value. At the lower end the slider goes to 0 rather than 1/haveNum, and setSlider maps 0
	/// back to 1.
	/// </summary>
	private void lessHandler(BaseEventData evt)
	{
		this.useNum--;
		if (this.useNum <= 1)
		{
			this.useNum = 1;
			this.Slider.value = 0f;
		}
		else
		{
			this.Slider.value = (float)this.useNum * 1f / (float)this.haveNum;
		}
	}

	private void plusHandler(BaseEventData evt)
	{
		this.useNum++;
		if (this.useNum >= this.haveNum)
		{
			// Math.Max keeps the count at least 1 when haveNum is 0.
			this.useNum = Math.Max(1, this.haveNum);
			this.Slider.value = 1f;
		}
		else
		{
			this.Slider.value = (float)this.useNum * 1f / (float)this.haveNum;
		}
	}

	/// <summary>
	/// The value is rounded to the nearest count, so 2.7 of 5 items gives 3. After that the result is clamped to
	/// [1, haveNum].
	/// </summary>
	private void setSlider(float f)
	{
		// Reads Slider.value, the same value the change event passes in as f. Example with haveNum
		// 5 and value 0.45: exact 2.25, whole 2, fraction 0.25, so useNum stays 2.
		float exact = this.Slider.value * (float)this.haveNum;
		int whole = Mathf.FloorToInt(exact);
		if (exact - (float)whole >= 0.5f)
		{
			this.useNum = whole + 1;
		}
		else
		{
			this.useNum = whole;
		}
		if (this.useNum >= this.haveNum)
		{
			this.useNum = this.haveNum;
		}
		// The upper clamp runs first, so this lower clamp has the last word and useNum is never
		// below 1 when setData is called.
		if (this.useNum <= 1)
		{
			this.useNum = 1;
		}
		this.setData(this.useNum);
	}

	public override void Enter()
	{
		base.Enter();
	}

	private void useHandler(BaseEventData evt)
	{
		// Repeats the overshoot test from setData against the current server time, so the check
		// reflects the moment of the click rather than when the slider last moved.
		if (this.type == 4 || this.type == 5 || this.type == 999)
		{
			if (this.info.num2 * this.useNum > this.time - XSingleton<LoginManager>.Singleton.serverTime)
			{
				if (this.type == 999)
				{
					// Overshooting does not block the use: the request is routed through
					// CodeHelper.Common2Tip with speedUp1 as its action, using message 111387 for
					// type 999 and 70014 otherwise.
					CodeHelper.Common2Tip(CodeHelper.GetWord(50054), CodeHelper.GetWord(111387), null, new Action(this.speedUp1));
				}
				else
				{
					CodeHelper.Common2Tip(CodeHelper.GetWord(50054), CodeHelper.GetWord(70014), null, new Action(this.speedUp1));
				}
			}
			else
			{
				this.speedUp();
			}
		}
		else if (this.info.num2 * this.useNum > this.time - XSingleton<LoginManager>.Singleton.serverTime - 180)
		{
			CodeHelper.Common2Tip(CodeHelper.GetWord(50054), CodeHelper.GetWord(70014), null, new Action(this.speedUp1));
		}
		else
		{
			this.speedUp();
		}
	}

	private void speedUp1()
	{
		this.speedUp();
	}

	private void speedUp()
	{
		// The meaning of index depends on type: it is sent as Machineid for 5, not sent for 4,
		// passed to SGetCSpeedMake for 999, and sent as Buildid for any other type.
		if (this.type == 5)
		{
			CSpeedUpMachine cspeedUpMachine = new CSpeedUpMachine();
			cspeedUpMachine.Machineid = this.index;
			cspeedUpMachine.Propid = this.info.id;
			cspeedUpMachine.Num = this.useNum;
			NetWorkEventMgr.GetInstance().SendMessage(cspeedUpMachine, true, true, CType.CSpeedUpMachine);
		}
		else if (this.type == 4)
		{
			CSpeedUpForTech cspeedUpForTech = new CSpeedUpForTech();
			cspeedUpForTech.Propid = this.info.id;
			cspeedUpForTech.Num = this.useNum;
			NetWorkEventMgr.GetInstance().SendMessage(cspeedUpForTech, true, true, CType.CSpeedUpForTech);
		}
		else if (this.type == 999)
		{
			XSingleton<UIProduceMessage>.Singleton.SGetCSpeedMake(this.index, 0, this.info.id, this.useNum);
		}
		else
		{
			CSpeedUp cspeedUp = new CSpeedUp();
			cspeedUp.Buildid = this.index;
			cspeedUp.Propid = this.info.id;
			cspeedUp.Num = this.useNum;
			NetWorkEventMgr.GetInstance().SendMessage(cspeedUp, true, true, CType.CSpeedUp);
		}
		DataProp data = DataProp.getData(this.info.id);
		// The prop name and useNum are joined with nothing between them, then placed into word
		// 70015.
		string message = string.Format(CodeHelper.GetWord(70015), CodeHelper.GetWord(data.getProp()) + string.Empty + this.useNum);
		CodeHelper.SimpleTips(message);
		// Closes this dialog and also city/UI_SpeedUpBuild, whichever path led here.
		XSingleton<WindowManager>.Singleton.DestroyDialog(base.name);
		XSingleton<WindowManager>.Singleton.DestroyDialog("city/UI_SpeedUpBuild");
	}

	private void closeHandler(BaseEventData evt)
	{
		XSingleton<WindowManager>.Singleton.DestroyDialog(base.name);
	}

	public override void Disable()
	{
		base.Disable();
	}

	public override void OnDestroy()
	{
		base.OnDestroy();
		// Unbinds the four click handlers bound in Init.
		ExtensionUtil.removeClickEvent(this.closeBtn, new UnityAction<BaseEventData>(this.closeHandler));
		ExtensionUtil.removeClickEvent(this.okBtn, new UnityAction<BaseEventData>(this.useHandler));
		ExtensionUtil.removeClickEvent(this.lessBtn, new UnityAction<BaseEventData>(this.lessHandler));
		ExtensionUtil.removeClickEvent(this.plusBtn, new UnityAction<BaseEventData>(this.plusHandler));
	}

	public override void Tick(float deltaTime)
	{
	}

	private GameObject closeBtn;

	private GameObject okBtn;

	private GameObject lessBtn;

	private GameObject plusBtn;

	private Slider Slider;

	private Image color;

	private Image icon;

	private TextMeshProUGUI itemName;

	private TextMeshProUGUI timeTxt;

	private TextMeshProUGUI title;

	private TextMeshProUGUI useTxt;

	private TextMeshProUGUI haveTxt;

	/// <summary>
	/// Absolute finish time of the task; remaining time is always computed as time minus
	/// LoginManager's serverTime.
	/// </summary>
	private int time;

	/// <summary>
	/// Copy of info.num taken in InitData; it is the denominator for every slider position.
	/// </summary>
	private int haveNum;

	/// <summary>
	/// Count to spend; the constructor starts it at 1, and the handlers keep it between 1 and
	/// haveNum when haveNum is at least 1.
	/// </summary>
	private int useNum;

	/// <summary>
	/// Target id whose role depends on type, as laid out in speedUp.
	/// </summary>
	private int index;

	private int type;

	private itemInfo info;
}
