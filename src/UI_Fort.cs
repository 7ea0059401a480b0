/*
 * Drives a fortification window with three tabs: level-up, facility and arms, each shown by
 * toggling one of three panels. Init caches the child objects and wires the tab and back buttons.
 * InitBuild then binds a Build record, fills the title and opens the facility tab. SetTab is the
 * single switch point and skips a repeated selection through tabId, which CloseWindow and
 * OnDestroy reset to -1 so a reopened window rebuilds its panel. Events subscribed in Enter
 * refresh the level-up numbers, close the window or jump to a tab, and OnDestroy unsubscribes
 * them.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Collections.Generic;
using BRIRINIA;
using TMPro;
using Gameplay;
using PrineLia.Effect;
using SyvaTro;

public class UI_Fort : BaseActivity
{
    DataBuildbasic buildbasic;
    DataBuildlevel buildlevel;
    Build build;
    /// <summary>
    /// Static handle to the live window, set in Init and cleared in OnDestroy; the asynchronous
    /// prefab load checks it so a callback arriving after destruction does nothing.
    /// </summary>
    static UI_Fort _instance = null;
    GameObject backBtn;
    GameObject tab1;
    GameObject tab2;
    GameObject tab3;
    GameObject tabImg1;
    GameObject tabImg2;
    GameObject tabImg3;
    GameObject uplv;
    GameObject facility;
    GameObject arms;
    GameObject uplvPanel;

    TextMeshProUGUI title;
    TextMeshProUGUI tabTxt1;
    TextMeshProUGUI tabTxt2;
    TextMeshProUGUI tabTxt3;
    TextMeshProUGUI lifeTxt;
    TextMeshProUGUI lifeUpTxt;
    /// <summary>
    /// Level-up widget loaded lazily from a prefab the first time tab 0 opens; later visits reuse
    /// it with a fresh Init.
    /// </summary>
    UI_BuildUpLv FarmlandUpLv;
    /// <summary>
    /// The four icon images under grid/grayBg1 to grayBg4 of the skill row, filled in Init.
    /// </summary>
    List<Image> iconList = new List<Image>();
    /// <summary>
    /// Original local position of the life row, cached in Init so SetLvUp can restore it after
    /// moving the row to zero.
    /// </summary>
    Vector3 lifePos = Vector3.zero;
    GameObject life;
    GameObject skill;

	/// <summary>
	/// Currently shown tab index (0, 1 or 2); -1 means none, so the next SetTab call always
	/// rebuilds.
	/// </summary>
	int tabId = -1;
    public UI_Fort()
    {
    }


    public static UI_Fort Instance()
    {
		return _instance;
    }

    /// <summary>
    /// Must run after Init, since it writes to the cached title and panels; looks up basic and
    /// per-level data for the build, then opens tab 1, the facility panel.
    /// </summary>
    public void InitBuild(Build b)
    {
        build = b;
        buildbasic = DataBuildbasic.getData(build.mid);
        buildlevel = DataBuildlevel.getData(build.mid, build.level);
        InitShowData();
		SetTab(1);
    }

    public override void Init()
    {
        base.Init();
        _instance = this;
        backBtn = InterfaceHelper.FindChid(root, "blackBtn");
        uplv = InterfaceHelper.FindChid(root, "bg/upPanel");
        uplvPanel = InterfaceHelper.FindChid(uplv.transform, "lvup");
        title = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/title");
        tab1 = InterfaceHelper.FindChid(root, "bg/tabList/tab1");
        tab2 = InterfaceHelper.FindChid(root, "bg/tabList/tab2");
        tab3 = InterfaceHelper.FindChid(root, "bg/tabList/tab3");
        tabImg1 = InterfaceHelper.FindChid(tab1.transform, "Image");
        tabImg2 = InterfaceHelper.FindChid(tab2.transform, "Image");
        tabImg3 = InterfaceHelper.FindChid(tab3.transform, "Image");
        tabTxt1 = InterfaceHelper.GetComponent<TextMeshProUGUI>(tab1.transform, "Text");
        tabTxt2 = InterfaceHelper.GetComponent<TextMeshProUGUI>(tab2.transform, "Text");
        tabTxt3 = InterfaceHelper.GetComponent<TextMeshProUGUI>(tab3.transform, "Text");
        life = InterfaceHelper.FindChid(uplv.transform, "contentPart/life");
        lifePos = life.transform.localPosition;
        skill = InterfaceHelper.FindChid(uplv.transform, "contentPart/skill");
        lifeTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(life.transform, "upImage/whiteText");
        lifeUpTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(life.transform, "upImage/greenText");
        facility = InterfaceHelper.FindChid(root, "bg/facilityPanel");
        arms = InterfaceHelper.FindChid(root, "bg/armsPanel");

        // i runs from 1 to 4 to match the child names grayBg1 through grayBg4.
        for (int i = 1; i < 5; i++)
        {
            Image card = InterfaceHelper.GetComponent<Image>(skill.transform, "grid/grayBg" + i + "/icon");
            iconList.Add(card);
        }

        tabTxt1.text = CodeHelper.GetWord(95019);
        tabTxt2.text = CodeHelper.GetWord(107701);
        tabTxt3.text = CodeHelper.GetWord(107702);

        tab1.AddClickEvent(tabHandler);
        tab2.AddClickEvent(tabHandler);
        tab3.AddClickEvent(tabHandler);
        backBtn.AddClickEvent(CloseWindow);

		InitRedPoint();
    }

    public override void Enter()
    {
        base.Enter();
		// The temporary day state set here is restored in Hiding.
		DayNightEffect.SetTempDayState();
		// Map and city stay hidden while the window is open; CloseWindow turns them back on.
		CodeHelper.OpenOrCloseMap(false);
		CodeHelper.OpenOrCloseCity(false);
        // These subscriptions are removed in OnDestroy, so the singleton event manager stops
        // calling into a destroyed window.
        XSingleton<EventManager>.Singleton.Subscrib("ReceiveBuildUpLv", ReceiveBuildUpLv);
        XSingleton<EventManager>.Singleton.Subscrib("CloseWindow", close);
        XSingleton<EventManager>.Singleton.Subscrib("OpenWindowGotoTab", OpenWindowGoToTab);
    }

    public override void Hiding()
    {
		DayNightEffect.BackTempDayState();
    }

    public override void Disable()
    {
        base.Disable();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
		tabId = -1;
        XSingleton<EventManager>.Singleton.unSubscrib("ReceiveBuildUpLv", ReceiveBuildUpLv);
        XSingleton<EventManager>.Singleton.unSubscrib("CloseWindow", close);
		XSingleton<EventManager>.Singleton.unSubscrib("OpenWindowGotoTab", OpenWindowGoToTab);
        RedPointTip.RemoveRedPointTip(tab2.transform);
		_instance = null;
    }

    /// <summary>
    /// Shows a red dot on tab2 if any wall skill's facility has endurance below its maximum plus
    /// the fort's endurance bonus for that base; endurance 80, maximum 100 and bonus 20 give 80
    /// &lt; 120, so the dot appears. Facilities with no base data are skipped, and an empty skill
    /// list removes the dot.
    /// </summary>
    void InitRedPoint()
    {
		bool isShow = false;

		List<DataWallskill> skillDataList = DataWallskill.getAllData();
		foreach (DataWallskill skillData in skillDataList)
		{
			baseData data = XSingleton<FortManager>.Singleton.GetBaseData(skillData.getFacilityid());
			if (data != null)
			{
				if (data.endurance < data.enduranceMax + XSingleton<FortManager>.Singleton.GetBaseEnduceAdd(data.baseid))
				{
					isShow = true;
				}
			}
		}
		if (isShow)
		{
			Vector3 offset = Vector3.zero;
			RedPointTip.GetCommonOffset(1, ref offset);
			RedPointTip.ShowRedPointTip(tab2.transform, offset, 0, 1);
		}
		else
		{
			RedPointTip.RemoveRedPointTip(tab2.transform);
		}
    }

    /// <summary>
    /// Maps the pressed object's name to a zero-based tab index: tab1 to 0, tab2 to 1, tab3 to 2;
    /// any other name is ignored.
    /// </summary>
    private void tabHandler(BaseEventData evt)
    {
        PointerEventData pointerEventData = (PointerEventData)evt;

        if (pointerEventData.pointerPress.name == "tab1")
        {
            SetTab(0);
        }
        else if (pointerEventData.pointerPress.name == "tab2")
        {
            SetTab(1);
        }
        else if (pointerEventData.pointerPress.name == "tab3")
        {
            SetTab(2);
        }
    }

    void SetTab(int id)
    {
		// Clicking the tab already open does nothing; resetting tabId to -1 elsewhere forces a
		// rebuild.
		if (tabId == id)
		{
			return;
		}

		tabId = id;

        // Each branch highlights one tab label and marker image, shows its panel and hides the
        // other two.
        if (id == 0)
        {
            CodeHelper.SetTextColor(tabTxt1, Enum_LabelType.tableLabel);
            CodeHelper.SetTextColor(tabTxt2, Enum_LabelType.tableLabel1);
            CodeHelper.SetTextColor(tabTxt3, Enum_LabelType.tableLabel1);
            tabImg1.SetActive(true);
            tabImg2.SetActive(false);
            tabImg3.SetActive(false);
            uplv.SetActive(true);
            facility.SetActive(false);
            arms.SetActive(false);
            // The life and skill preview is refreshed right away, before the widget load, which
            // may finish later.
            SetLvUp();

            if (FarmlandUpLv == null)
            {
                Util.LoadOneResource(CodeHelper.pUIWindowPath + "common/UI_BuildUpLv.prefab", (LoadFile file) => {
                    // The load is asynchronous; if the window was destroyed meanwhile, _instance
                    // is null and no clone is made.
                    if (_instance)
                    {
                        GameObject m_RT = GameObject.Instantiate((GameObject)file._Data);
                        // The clone is parented under uplvPanel and its position, scale and size
                        // delta are reset before it is initialised with the current build data.
                        Util.AddParent(uplvPanel.transform, m_RT.transform);
                        RectTransform rect = InterfaceHelper.GetComponent<RectTransform>(m_RT);
                        rect.localPosition = Vector3.zero;
                        rect.localScale = Vector3.one;
                        rect.sizeDelta = Vector2.zero;
                        FarmlandUpLv = InterfaceHelper.GetComponent<UI_BuildUpLv>(m_RT.transform);
                        FarmlandUpLv.Init(build, buildbasic, buildlevel, this, 500);
                    }
                }, null);
            }
            else
            {
                FarmlandUpLv.Init(build, buildbasic, buildlevel, this, 500);
            }
        }
        else if (id == 1)
        {
            CodeHelper.SetTextColor(tabTxt1, Enum_LabelType.tableLabel1);
            CodeHelper.SetTextColor(tabTxt2, Enum_LabelType.tableLabel);
            CodeHelper.SetTextColor(tabTxt3, Enum_LabelType.tableLabel1);
            tabImg1.SetActive(false);
            tabImg2.SetActive(true);
            tabImg3.SetActive(false);
            uplv.SetActive(false);
            facility.SetActive(true);
            arms.SetActive(false);
            // The facility and arms panels carry their own components and are re-initialised with
            // the build on every switch to their tab.
            UI_FortFacility facilitys = InterfaceHelper.GetComponent<UI_FortFacility>(facility);
            facilitys.Init(build);
        }
        else if (id == 2)
        {
            CodeHelper.SetTextColor(tabTxt1, Enum_LabelType.tableLabel1);
            CodeHelper.SetTextColor(tabTxt2, Enum_LabelType.tableLabel1);
            CodeHelper.SetTextColor(tabTxt3, Enum_LabelType.tableLabel);
            tabImg1.SetActive(false);
            tabImg2.SetActive(false);
            tabImg3.SetActive(true);
            uplv.SetActive(false);
            facility.SetActive(false);
            arms.SetActive(true);
            UI_FortArms arms1 = InterfaceHelper.GetComponent<UI_FortArms>(arms);
            arms1.Init(build);
        }
    }

    /// <summary>
    /// Handler for the ReceiveBuildUpLv event; only the level-up numbers are refreshed, not the
    /// open tab.
    /// </summary>
    private void ReceiveBuildUpLv(EventData ev)
    {
        SetLvUp();
    }

    /// <summary>
    /// Shows current life for build.level and, if a next-level record exists, the next life value
    /// plus an unlock icon. All four icons are hidden first so leftovers from an earlier level
    /// never show. If the next level unlocks nothing, the skill row is hidden and the life row
    /// moves to zero; if there is no next level, both rows are hidden.
    /// </summary>
    void SetLvUp()
    {
        lifeTxt.text = "" + BRIRINIA.DataWall.getData(build.level).getLife();
        DataWall data = BRIRINIA.DataWall.getData(build.level + 1);
        for (int j = 0; j < iconList.Count; j++)
        {
            if (iconList[j].gameObject != null)
            {
                iconList[j].gameObject.SetActive(false);
            }
        }
        if (data != null)
        {
            lifeUpTxt.gameObject.SetActive(true);
            lifeUpTxt.text = "" + data.getLife();
            int cout = 0;
            if (data.getSkill() != 0 || data.getFacility() != 0)
            {
                skill.SetActive(true);
                life.gameObject.transform.localPosition = lifePos;
                if (data.getSkill() != 0)
                {
                    DataWalladd walladd = DataWalladd.getData(data.getSkill());
                    DataHeroskill skillp = DataHeroskill.getData(walladd.getSkill());
                    iconList[cout].gameObject.SetActive(true);
                    AtlasHelper.SetSkillTexture(iconList[cout], skillp.getIcon());
                    // The object name encodes kind and id, 1 for a wall add skill and 2 for a wall
                    // facility skill, such as 1_15; tips splits it back apart.
                    iconList[cout].gameObject.name = "1_" + walladd.getSkill();
                }
                if (data.getFacility() != 0)
                {
                    DataWallskill wallskill = DataWallskill.getData(data.getFacility());
                    iconList[cout].gameObject.SetActive(true);
                    AtlasHelper.SetSkillTexture(iconList[cout], wallskill.getIcon());
                    iconList[cout].gameObject.name = "2_" + wallskill.getSkill();
                }
                // Removing before adding keeps repeated refreshes from stacking duplicate click
                // handlers.
                iconList[cout].gameObject.removeClickEvent(tips);
                iconList[cout].gameObject.AddClickEvent(tips);
                cout++;
            }
            else
            {
                skill.SetActive(false);
                life.gameObject.transform.localPosition = Vector3.zero;
            }
        }
        else
        {
            skill.SetActive(false);
            life.SetActive(false);
        }
    }

    /// <summary>
    /// Rebuilds the tooltip from the icon name: for 2_15, kind is 2 and skill id is 15. Kind 1 uses
    /// the skill description at level 1; otherwise the description text is formatted with a value
    /// computed from the skill's first value entry.
    /// </summary>
    private void tips(BaseEventData evt)
    {
        PointerEventData pointerEventData = (PointerEventData)evt;
        string skillInd = pointerEventData.pointerPress.name;
        string[] strs = skillInd.Split('_');
        dataInfo skillData = XSingleton<DataHelper>.Singleton.GetSkillData(int.Parse(strs[1]));
        DataHeroskill skill = DataHeroskill.getData(int.Parse(strs[1]));

        if (int.Parse(strs[0]) == 1)
        {
            skillData.des = XSingleton<DataHelper>.Singleton.GetSkillDes(skill, 1);
        }
        else
        {
            List<int> values = skill.getValue();
            List<int> adds = skill.getAdd();
            float value = values[0] + adds[0] * 0;
            // For every id except 802 the value is a percentage of wall attack: values[0] = 250,
            // wall attack 400 and a WALL_ATK bonus of 100 give 250 / 100 * 500 = 1250. For 802 it
            // is just values[0] / 100.
            if(int.Parse(strs[1]) != 802)
            {
                value = value / 100 * 1 * (DataWall.getData(build.level).getAtk() + XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.WALL_ATK));
            }
            else
            {
                value = value / 100 * 1;
            }
            skillData.des = string.Format(CodeHelper.GetWord(skill.getDes()), value);
        }

        XSingleton<UI_BubbleModel>.Singleton.CreateSkill_Box(skillData, pointerEventData.pointerPress.transform);
    }

    /// <summary>
    /// Public refresh for the facility panel and the red dot; the panel is re-initialised even when
    /// another tab is showing.
    /// </summary>
    public void Repair()
    {
        if (facility != null)
        {
            UI_FortFacility facilitys = InterfaceHelper.GetComponent<UI_FortFacility>(facility);
            facilitys.Init(build);
        }

        InitRedPoint();
    }

    private void close(EventData ev)
    {
        CloseWindow();
    }

    /// <summary>
    /// Resets tabId so a reopened window rebuilds its tab, restores map and city, then asks the
    /// window manager to destroy this window by name.
    /// </summary>
    public void CloseWindow()
    {
		tabId = -1;
		CodeHelper.OpenOrCloseMap(true);
		CodeHelper.OpenOrCloseCity(true);

        XSingleton<WindowManager>.Singleton.DestroyWindowByName(this.name);
    }

    void InitShowData()
    {
        title.text = CodeHelper.GetWord(buildbasic.getName());
    }

	/// <summary>
	/// Acts only while the window is active; the event data is cast to the zero-based tab index
	/// that SetTab expects.
	/// </summary>
	void OpenWindowGoToTab(EventData ev)
	{
		if (base.Active)
		{
			int tabId = (int)ev.data;
			SetTab(tabId);
		}
	}
}
