/*
 * Shows one prop with a count and, when its button is pressed, sends a CUseProp request for that
 * prop and count and closes. Init() finds the controls and Init(DataProp, int) fills them. The
 * click handler is bound in Enter and unbound in Disable, so it only responds while the dialog is
 * entered.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using TMPro;
using BRIRINIA;
using SyvaTro;
using Gameplay;
using network.socket;
using Org.Star.Io.Protobuf;

public class UI_Use : BaseDialog
{
	public UI_Use()
	{
	}

	public override void Init()
	{
		base.Init();
		this.title = InterfaceHelper.GetComponent<TextMeshProUGUI>(base.transform, "bg/title");
		this.des = InterfaceHelper.GetComponent<TextMeshProUGUI>(base.transform, "des");
		this.num = InterfaceHelper.GetComponent<TextMeshProUGUI>(base.transform, "Icon/Num");
		this.txt = InterfaceHelper.GetComponent<TextMeshProUGUI>(base.transform, "GetBtn/Text");
		this.icon = InterfaceHelper.GetComponent<Image>(base.transform, "Icon");
		this.color = InterfaceHelper.GetComponent<Image>(base.transform, "color");
		this.usebtn = InterfaceHelper.FindChid(base.transform, "GetBtn");
		this.txt.text = CodeHelper.GetWord(10);
	}

	public override void Enter()
	{
		base.Enter();
		ExtensionUtil.AddClickEvent(this.usebtn, new UnityAction(this.Use));
	}

	public override void Disable()
	{
		base.Disable();
		ExtensionUtil.RemoveClickEvent(this.usebtn, new UnityAction(this.Use));
	}

	public override void OnDestroy()
	{
		base.OnDestroy();
		// Runs on every destruction, whether or not Use was pressed, so the action queue is told
		// to complete once per dialog.
		XSingleton<ActionQueueManager>.Singleton.CompleteQueueAction();
	}

	public void Init(DataProp p, int count)
	{
		this.dataid = p.getId();
		this.datanum = count;
		this.data = p;
		if (this.data == null)
		{
			return;
		}
		this.title.text = CodeHelper.GetWord(this.data.getProp());
		this.des.text = CodeHelper.GetWord(this.data.getDes());
		AtlasHelper.SetTexture(this.icon, this.data.getIcon());
		AtlasHelper.SetColorTexture(this.color, this.data.getColor());
		// Shows the raw count, which Use later sends unchanged.
		this.num.text = count.ToString();
	}

	private void Use()
	{
		if (this.data == null)
		{
			return;
		}
		CUseProp cuseProp = new CUseProp();
		cuseProp.Propid = this.dataid;
		cuseProp.Count = this.datanum;
		// The whole count given to Init goes out in one message, and the dialog closes right after
		// sending without waiting for a reply.
		NetWorkEventMgr.GetInstance().SendMessage(cuseProp);
		XSingleton<WindowManager>.Singleton.DestroyDialog(base.name);
	}

	private TextMeshProUGUI title;

	private TextMeshProUGUI des;

	private TextMeshProUGUI num;

	private TextMeshProUGUI txt;

	private Image icon;

	private Image color;

	private GameObject usebtn;

	private int dataid;

	private int datanum;

	private DataProp data;
}
