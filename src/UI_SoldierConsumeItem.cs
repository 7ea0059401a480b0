/*
 * Finds a resource count text and image among its children when it starts, then runs an optional
 * callback.
 */
using System;
using TMPro;
using UnityEngine.UI;

public class UI_SoldierConsumeItem : UnityEngine.MonoBehaviour
{
	public UI_SoldierConsumeItem()
	{
		XLua.DelegateBridge hotfix = _c__Hotfix0_ctor;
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
			return;
		}
		// Num and Img are reassigned here from the children named UI_ResNum and UI_ResImg.
		// StartFunc runs after that, so it can already use them.
		Num = ((UnityEngine.Component)base.transform.Find("UI_ResNum")).GetComponent<TextMeshProUGUI>();
		Img = ((UnityEngine.Component)base.transform.Find("UI_ResImg")).GetComponent<Image>();
		if (StartFunc != null)
		{
			StartFunc();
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

	public System.Action StartFunc;

	public TMPro.TextMeshProUGUI Num;

	public UnityEngine.UI.Image Img;

	private static XLua.DelegateBridge _c__Hotfix0_ctor;

	private static XLua.DelegateBridge __Hotfix0_Start;

	private static XLua.DelegateBridge __Hotfix0_Update;
}
