/*
 * Shows one row in a tech level-up requirement list, covering one condition: a busy build queue, a
 * building level, a resource amount or a tech level. Each Init method fills in the icon and text,
 * toggles the met and unmet marks and the matching action button, and returns 1 when the condition
 * blocks the upgrade or 0 when it does not, so a caller can add up the results to count blockers.
 * Most of these methods also hide the row when the condition is met. Jump, TechJump, ResJump and
 * SpeedUp navigate to wherever the blocker can be cleared.
 */
using UnityEngine;
using UnityEngine.UI;
using DG;
using DG.Tweening;
using BRIRINIA;
using Gameplay;
using UnityEngine.EventSystems;
public class UI_TechLevelUpItem : MonoBehaviour
{
    [SerializeField]
    private Image icon;
    [SerializeField]
    private TMPro.TextMeshProUGUI tip;
    [SerializeField]
    private GameObject tipfalse;
	[SerializeField]
	private GameObject tiptrue;
    [SerializeField]
    private GameObject speedup;
    [SerializeField]
    private GameObject jump;
	[SerializeField]
	private GameObject techjump;
	[SerializeField]
	private GameObject resjump;
	[SerializeField]
	private Sprite preSprite;

	private int curLevel;
	/// <summary>
	/// Set by InitTechBuild and InitBuild; Jump reads the needed building id from it.
	/// </summary>
	private DataNormaltech techinfo;
	private int preTechBuildLv;
	private Build prebuild;
	private int ownerRes;



	/// <summary>
	/// Any queue state above StateEmpty counts as busy: the row shows the speed-up button and
	/// returns 1. An empty queue hides the row and returns 0. The lv argument is only stored in
	/// curLevel.
	/// </summary>
	public int InitQueue(BuildQueue queue ,int lv)
	{
		curLevel = lv;
        if (queue.state > WorkQueueStateEnum.StateEmpty)
		{
			icon.sprite = preSprite;
			tip.text = CodeHelper.GetWord (110317);
            tipfalse.SetActive(true);
			tiptrue.SetActive(false);
            speedup.SetActive(true);
            jump.SetActive(false);
			techjump.SetActive(false);
			resjump.SetActive(false);
            gameObject.SetActive(true);
            return 1;
        }
        gameObject.SetActive(false);
        return 0;
    }

	public int InitTechBuild(DataNormaltech info, DataTechgrow grow)
    {
        techinfo = info;
        gameObject.SetActive(true);
        // The condition is met when the highest owned level of the tech's building reaches the
        // unlock level from grow. For example, unlock 5 with a level 6 building hides the row and
        // returns 0, while unlock 7 shows the tech jump button and returns 1.
        preTechBuildLv = XSingleton<BuildManager>.Singleton.GetBuildMaxLevel(info.getBuild());
		icon.sprite = preSprite;
        tip.text =  BRIRINIA.DataWord.getData(XSingleton<BuildManager>.Singleton.GetOneTableBuild (info.getBuild ()).getName ()).getWord()+ "  Lv." + grow.getUnlock();
        if (grow.getUnlock() <= preTechBuildLv)
        {
            tipfalse.SetActive(false);
			tiptrue.SetActive(true);
            speedup.SetActive(false);
            jump.SetActive(false);
			techjump.SetActive(false);
			resjump.SetActive(false);
            gameObject.SetActive(false);
            return 0;
        }
        tipfalse.SetActive(true);
		tiptrue.SetActive(false);
        speedup.SetActive(false);
        jump.SetActive(false);
		techjump.SetActive(true);
		resjump.SetActive(false);
        return 1;
    }

	public int InitBuild(DataNormaltech info)
    {
        techinfo = info;
        gameObject.SetActive(true);
		icon.sprite = preSprite;
		tip.text = BRIRINIA.DataWord.getData (XSingleton<BuildManager> . Singleton.GetOneTableBuild (info.getNeedbuild ()).getName ()).getWord() + "  Lv." + info.getBuildlevel();
        // A needed building id of -1 means there is no building requirement, so the row counts as
        // met. Otherwise the highest owned level must reach getBuildlevel; for example, needing
        // level 10 while owning level 8 shows the jump button and returns 1.
        prebuild = XSingleton<BuildManager>.Singleton.GetMaxLevelBuild(info.getNeedbuild());
        // When no building of that id is owned, prebuild is null and the row is shown as unmet
        // rather than hidden as met.
        if (info.getNeedbuild() != -1 && (prebuild == null || prebuild.level < info.getBuildlevel()))
		{
            tipfalse.SetActive(true);
			tiptrue.SetActive(false);
            speedup.SetActive(false);
            jump.SetActive(true);
			techjump.SetActive(false);
			resjump.SetActive(false);
            return 1;
        }
        tipfalse.SetActive(false);
		tiptrue.SetActive(true);
        speedup.SetActive(false);
        jump.SetActive(false);
		techjump.SetActive(false);
		resjump.SetActive(false);
        gameObject.SetActive(false);
        return 0;
    }

    public int InitRes(DataExpend de)
    {
        gameObject.SetActive(true);
        AtlasHelper.SetTexture(icon, de.getType(), de.getItem());
		// Item ids above 200 are counted through GetAttrsNumByType, and lower ids through
		// GetResNumByID.
		if (de.getItem () > 200) 
		{
			ownerRes = CodeHelper.GetAttrsNumByType (de.getItem ());
		} 
		else 
		{
			ownerRes = CodeHelper.GetResNumByID (de.getItem ());
		}
        // The text reads needed over owned, e.g. 500/320. Since 500 is more than 320, both jump
        // and resjump are shown and 1 is returned.
        tip.text = de.getNum() + "/" + ownerRes;
        // Unlike the other Init methods, this one leaves the row visible when the resource
        // requirement is met.
        if (de.getNum() <= ownerRes)
        {
            tipfalse.SetActive(false);
			tiptrue.SetActive(true);
            speedup.SetActive(false);
            jump.SetActive(false);
			techjump.SetActive(false);
			resjump.SetActive(false);
            return 0;
        }
        tipfalse.SetActive(true);
		tiptrue.SetActive(false);
        speedup.SetActive(false);
        jump.SetActive(true);
		techjump.SetActive(false);
		resjump.SetActive(true);
        return 1;
    }

	public int InitTech(int id , int needlv , int curlv)
	{
		gameObject.SetActive (true);
		icon.sprite = preSprite;
		tip.text = XSingleton<TechManager> .Singleton.GetTechRowByID (id).name + "  Lv." + needlv;
		// The condition is met once curlv reaches needlv. An unmet tech shows only the unmet mark,
		// with no action button.
		if (curlv >= needlv) {
			tipfalse.SetActive (false);
			tiptrue.SetActive (true);
			speedup.SetActive (false);
			jump.SetActive (false);
			techjump.SetActive (false);
			resjump.SetActive (false);
			gameObject.SetActive (false);
			return 0;
		}
		tipfalse.SetActive (true);
		tiptrue.SetActive (false);
		speedup.SetActive (false);
		jump.SetActive (false);
		techjump.SetActive (false);
		resjump.SetActive (false);
		return 1;
	}

    /// <summary>
    /// Closes the tech, temple and level-up windows first, then goes to the building given by
    /// techinfo's needed id. If no such building is owned, it opens the city build window on that
    /// building's type tab, skipping the tab when the type is not positive. Otherwise the camera
    /// moves to the highest-level owned instance.
    /// </summary>
    public void Jump()
    {
        XSingleton<WindowManager>.Singleton.DestroyWindowByName("tech/UI_Tech");
        XSingleton<WindowManager>.Singleton.DestroyWindowByName("temple/UI_Temple");
        XSingleton<WindowManager> .Singleton.DestroyDialog ("tech/UI_TechLevelUp");
		int mid = techinfo.getNeedbuild ();
		Build build =  XSingleton<BuildManager> .Singleton.GetMaxLevelBuild(mid);
		if (build == null)
		{
			XSingleton<WindowManager>.Singleton.OpenWindow("citybuild/UI_CityBuild",varobj =>
				{
					int btype = XSingleton<BuildManager>.Singleton.GetTableBuildTypeByModldid(mid);
					if(btype > 0)
					{
						UI_CityBuild ui_cityBuild = varobj as UI_CityBuild;
						ui_cityBuild.OpenWindowGoToTab(btype,mid);
					}
				});
		}
		else
		{
			XSingleton<BuildManager> .Singleton.PlacementController.CameraLookAtModel(build, true);
		}
    }

	public void TechJump()
	{
		XSingleton<WindowManager> .Singleton.DestroyDialog ("tech/UI_TechLevelUp");
		// After closing the level-up dialog, publishes OpenWindowGotoTab with 0, and subscribers
		// decide what opens.
		XSingleton<EventManager> .Singleton.Publish (new EventData("OpenWindowGotoTab" , 0));
	}

	public void ResJump()
	{
		XSingleton<TaskForwardManager> .Singleton.GotoTypeResShop ();
	}

    public void SpeedUp()
    {
		// Once the speed-up dialog opens, it is given the city queue cached under key 4 and the
		// level one above the current level of TechManager.techLevelUpId (e.g. current level 3
		// passes 4).
		XSingleton<WindowManager> .Singleton.OpenDialog ("city/UI_SpeedUpBuild",varObj =>
			{
				BuildQueue cityqueue = XSingleton<BuildManager> .Singleton.GetCityQueueToCacheByKey(4);
				UI_SpeedUpBuild ui_speedupbuild = varObj as UI_SpeedUpBuild;
				int nextlv = XSingleton<TechManager>.Singleton.GetLevelByTechid(XSingleton<TechManager>.Singleton.techLevelUpId)+1;
		        ui_speedupbuild.SetData(cityqueue,nextlv);
			});
    }
}
