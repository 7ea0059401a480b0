using UnityEngine;
using BRIRINIA;
using SyvaTro;
using Gameplay;
using TMPro;

/// <summary>
/// Shows a training rank-up tip. SetData looks up the table rows for the previous and the new level
/// and shows both names in their own colours, plus two attribute bonus lines. PostEnter plays the
/// title effects and connects the background close click one second later. OnDestroy clears the
/// instance, removes the click handler and calls CompleteQueueAction.
/// </summary>
public class UI_TrainUpTip : BaseDialog
{
	private static UI_TrainUpTip _instance = null;

	GameObject close;
	GameObject title;
	TextMeshProUGUI nameOld;
	TextMeshProUGUI nameNew;
	TextMeshProUGUI v1;
	TextMeshProUGUI v2;
	public static UI_TrainUpTip Instance()
	{
		return _instance;
	}

	public override void Init()
	{
		base.Init();
		_instance = this;
		close = base.transform.Find("blackBg").gameObject;
		title = root.Find("title").gameObject;
		nameOld = root.FindComponent<TextMeshProUGUI>("info/img1/v");
		nameNew = root.FindComponent<TextMeshProUGUI>("info/img1/vv");
		v1 = root.FindComponent<TextMeshProUGUI>("info/img2/v");
		v2 = root.FindComponent<TextMeshProUGUI>("info/img3/v");

	}

	public override void Enter()
	{
		base.Enter();
	}

    public void SetData(int stype, int lv)
	{
		// Both levels must exist in the table: lv = 3 reads the rows for levels 2 and 3.
		DataHeroeat oldD = DataHeroeat.getData(stype, lv- 1);
		DataHeroeat newD = DataHeroeat.getData(stype, lv );
		nameOld.text = CodeHelper.GetWord(oldD.getName());
		nameNew.text = CodeHelper.GetWord(newD.getName());
		CodeHelper.SetTextByColor(nameOld, oldD.getColor());
		CodeHelper.SetTextByColor(nameNew, newD.getColor());
		// Each bonus line takes an ability id from the old row's value list. The ability's type
		// gives the attribute name and its num gives the amount, producing text like "Name +num".
		// The second line uses the second entry.
		v1.text = DataAttribute.getData(DataAbility.getData(oldD.getValue()[0]).getType()).getName() + " +" + DataAbility.getData(oldD.getValue()[0]).getNum();
		v2.text = DataAttribute.getData(DataAbility.getData(oldD.getValue()[1]).getType()).getName() + " +" + DataAbility.getData(oldD.getValue()[1]).getNum();
	}

	protected override void PostEnter()
	{
		base.PostEnter();
		Invoke("AddEvent", 1);
		XSingleton<ArtsEffectManager>.Singleton.PlayUI(CodeHelper.pUIEffectPath+ "ui_inte40", title.transform, UnityEngine.Vector3.zero, UnityEngine.Vector3.zero, true, this);
		XSingleton<ArtsEffectManager>.Singleton.PlayUI(CodeHelper.pUIEffectPath + "ui_inte40_1", title.transform, new UnityEngine.Vector3(0, -110), UnityEngine.Vector3.zero, false, this);
	}

	void AddEvent()
	{
		close.AddClickEvent(closeHandler);
	}

	/// <summary>
	/// Empty override that does not call base.Tick, so no per-frame work runs for this dialog.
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
