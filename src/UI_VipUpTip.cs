using UnityEngine;
using UnityEngine.UI;
using BRIRINIA;
using SyvaTro;
using Gameplay;

/// <summary>
/// One dialog serves two kinds of promotion. SetVipData shows names from the duke table under one
/// title image, and SetData shows product-job names under another. Both put the old name in the
/// left pair of texts and the new name in the right pair. PostEnter plays the effects and connects
/// the background close click after one second. OnDestroy clears the instance, removes the click
/// handler and calls CompleteQueueAction.
/// </summary>
public class UI_VipUpTip : BaseDialog
{
	private static UI_VipUpTip _instance = null;

	GameObject close;
	Image title;
	Text lname;
	Text lname1;
	Text rname;
	Text rname1;
	public static UI_VipUpTip Instance()
	{
		return _instance;
	}

	public override void Init()
	{
		base.Init();
		_instance = this;
		close = base.transform.Find("blackBg").gameObject;
		title = root.FindComponent<Image>("title");
		lname = root.FindComponent<Text>("lname");
		lname1 = root.FindComponent<Text>("lname1");
		rname = root.FindComponent<Text>("rname");
		rname1 = root.FindComponent<Text>("rname1");

	}

	public override void Enter()
	{
		base.Enter();
	}



    public void SetVipData(int old,int now)
	{
		// The title image is changed on every call, because SetData uses the same Image for a
		// different sprite.
		AtlasHelper.SetTextureByPath(title, "LevelUpAtlas", "guanjueshengji");
		lname.text = CodeHelper.GetWord( DataDuke.getData(old).getName());
		lname1.text = CodeHelper.GetWord(DataDuke.getData(old).getName());
		rname.text = CodeHelper.GetWord(DataDuke.getData(now).getName());
		rname1.text = CodeHelper.GetWord(DataDuke.getData(now).getName());
	}


    public void SetData(int old, int now)
	{
		// The old and new values are product-job ids here, not the duke levels used by SetVipData.
		AtlasHelper.SetTextureByPath(title, "LevelUpAtlas", "zhuanzhichenggong");
		lname.text = CodeHelper.GetWord(BRIRINIA.DataProductjob.getData(old).getName());
		lname1.text = CodeHelper.GetWord(BRIRINIA.DataProductjob.getData(old).getName());
		rname.text = CodeHelper.GetWord(BRIRINIA.DataProductjob.getData(now).getName());
		rname1.text = CodeHelper.GetWord(BRIRINIA.DataProductjob.getData(now).getName());
	}


	protected override void PostEnter()
	{
		base.PostEnter();
		Invoke("AddEvent", 1);
		XSingleton<ArtsEffectManager>.Singleton.PlayUI(CodeHelper.pUIEffectPath + "ui_inte40", title.transform, UnityEngine.Vector3.zero, UnityEngine.Vector3.zero, true, this);
		XSingleton<ArtsEffectManager>.Singleton.PlayUI(CodeHelper.pUIEffectPath + "ui_inte40_1", title.transform, new UnityEngine.Vector3(0, -110), UnityEngine.Vector3.zero, false, this);
		// The highlight effect is attached to the right-hand name, which is the new value.
		XSingleton<ArtsEffectManager>.Singleton.PlayUI(CodeHelper.pUIEffectPath + "ui_inte41", rname.transform, UnityEngine.Vector3.zero, UnityEngine.Vector3.zero, false, this);
	}

	void AddEvent()
	{
		close.AddClickEvent(closeHandler);
	}
	/// <summary>
	/// Empty override without base.Tick, so nothing runs per frame.
	/// </summary>
	public override void Tick(float deltaTime)
	{
	}

	public override void Disable()
	{
		base.Disable();
	}

	public override void OnDestroy()
	{
		base.OnDestroy();
		_instance = null;
		close.RemoveClickEvent(closeHandler);
		XSingleton<ActionQueueManager>.Singleton.CompleteQueueAction();

	}

	void closeHandler()
	{
		XSingleton<WindowManager>.Singleton.DestroyTopDialogByName(gameObject.name);

	}

}
