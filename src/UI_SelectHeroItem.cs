/*
 * Fills one hero entry in a selection list from the hero's basic data and shows whether the hero
 * is owned.
 */
using UnityEngine.UI;

public class UI_SelectHeroItem : UnityEngine.MonoBehaviour
{
	public UI_SelectHeroItem()
	{
		XLua.DelegateBridge hotfix = _c__Hotfix0_ctor;
		if (hotfix != null)
		{
			hotfix.__Gen_Delegate_Imp26(this);
		}
	}

	public void SetInfo(int heroID = 0, bool ishave = false)
	{
		XLua.DelegateBridge hotfix = __Hotfix0_SetInfo;
		if (hotfix != null)
		{
			hotfix.__Gen_Delegate_Imp392(this, heroID, ishave);
			return;
		}
		// An id with no data row leaves the item untouched, including its scale and earlier
		// contents.
		BRIRINIA.DataHerobasic data = BRIRINIA.DataHerobasic.getData(heroID);
		if (data == null)
		{
			return;
		}
		base.transform.localScale = UnityEngine.Vector3.one;
		AtlasHelper.SetTexture(HeroIcon, data.getIcon());
		AtlasHelper.SetColorTexture(ColorBG, data.getColor());
		HeroName.text = CodeHelper.GetWord(data.getName());
		// Owned heroes show the IsHaveBG marker with normal shaders; unowned ones hide it and gray
		// both the icon and its color background. Both branches set the marker and both shaders,
		// so reusing an item for another hero does not keep the old look.
		if (ishave)
		{
			((UnityEngine.Component)IsHaveBG).gameObject.SetActive(true);
			CodeHelper.SetShader(HeroIcon, eBtnEffectTpye.None);
			CodeHelper.SetShader(ColorBG, eBtnEffectTpye.None);
		}
		else
		{
			((UnityEngine.Component)IsHaveBG).gameObject.SetActive(false);
			CodeHelper.SetShader(HeroIcon, eBtnEffectTpye.Gray);
			CodeHelper.SetShader(ColorBG, eBtnEffectTpye.Gray);
		}
	}

	public UnityEngine.UI.Image ColorBG;

	public UnityEngine.UI.Image HeroIcon;

	public UnityEngine.UI.Image IsHaveBG;

	public UnityEngine.UI.Text IsHaveStr;

	public UnityEngine.UI.Text HeroName;

	public UnityEngine.GameObject SelectEffectParent;

	private static XLua.DelegateBridge _c__Hotfix0_ctor;

	private static XLua.DelegateBridge __Hotfix0_SetInfo;
}
