using System;
using Org.Star.Io.Protobuf;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

/// <summary>
/// What the player does for the army: opens its windows from the city's buttons and buildings.
/// </summary>
public static class Army
{
    /// <summary>
    /// The text of a label under a window.
    /// </summary>
    public static string Text(Component root, string path)
    {
        return root.transform.Find(path).GetComponent<TMPro.TextMeshProUGUI>().text;
    }

    /// <summary>
    /// The loaded prefab of a window (path under the windows' folder, as WindowManager opens it).
    /// </summary>
    public static GameObject Prefab(string window)
    {
        return PrefabAt(CodeHelper.pUIWindowPath + window + ".prefab");
    }

    /// <summary>
    /// The loaded prefab at this path.
    /// </summary>
    public static GameObject PrefabAt(string url)
    {
        if (LoadManager.GetResource(url.ToLower()) == null)
        {
            Util.LoadOneResource(url, null);
            Play.Until(() => LoadManager.GetResource(url.ToLower()) != null, 20);
        }
        return (GameObject)LoadManager.GetResource(url.ToLower());
    }

    /// <summary>
    /// A card carousel as the prefab sets it in the editor: it lays its cards out within the
    /// window's root, cards 200 wide, the centred one 300, 20 apart.
    /// </summary>
    public static void Carousel(Transform window, string path)
    {
        UIScrollZoomControl zoom = window.Find(path).GetComponent<UIScrollZoomControl>();
        zoom.absoluteRoot = (RectTransform)window.Find("root");
        zoom.normalWidth = 200;
        zoom.maxWidth = 300;
        zoom.nowSpacing = 20;
    }

    /// <summary>
    /// The hero window opened with the city UI's hero button; its prefabs as the editor sets them:
    /// the heroes' carousel, and the talent tree carrying its card.
    /// </summary>
    public static UI_HeroInfo OpenHeroes()
    {
        GameObject prefab = Prefab("hero/UI_HeroInfo");
        Carousel(prefab.transform, "root/herocard/Scroll/Viewport/ItemParent");
        Prefab("hero/talent1").GetComponent<TalentCard>();
        Play.CityButton(UI_CityBtn.CityBtn.Hero);
        Play.Until(() => Play.Shown<UI_HeroInfo>() != null, 100);
        return Play.Shown<UI_HeroInfo>();
    }

    /// <summary>
    /// The server changes the role on its own (a diff tied to no request), and the game has
    /// applied it once the condition holds.
    /// </summary>
    public static void Push(Action<DiffRole> change, Func<bool> applied)
    {
        SDiff diff = new SDiff();
        diff.Role = new DiffRole();
        change(diff.Role);
        Play.Server.Push(diff);
        Play.Until(applied, 100);
    }

    /// <summary>
    /// The reply the server gives a request: an SDiff tied to it (reqid) with the role's changes.
    /// </summary>
    public static void Reply(string request, Action<DiffRole> change)
    {
        Play.Server.Script(request, (id, body) =>
        {
            SDiff diff = new SDiff();
            diff.Reqid = id;
            diff.Role = new DiffRole();
            change(diff.Role);
            return new Google.Protobuf.IMessage[] { diff };
        });
    }

    /// <summary>
    /// The pointer held down on the object for some frames, then let go.
    /// </summary>
    public static void Press(Component root, string path, int frames)
    {
        GameObject target = root.transform.Find(path).gameObject;
        PointerEventData press = new PointerEventData(EventSystem.current);
        press.pointerPress = target;
        foreach (IPointerDownHandler handler in target.GetComponentsInChildren<IPointerDownHandler>(true))
        {
            if (((Component)handler).gameObject == target)
            {
                handler.OnPointerDown(press);
            }
        }
        Play.Frames(frames);
        foreach (IPointerUpHandler handler in target.GetComponentsInChildren<IPointerUpHandler>(true))
        {
            if (((Component)handler).gameObject == target)
            {
                handler.OnPointerUp(press);
            }
        }
    }

    /// <summary>
    /// A talent's button on the talent tree clicked: the buttons and the talent each opens are set
    /// in the prefab in the editor, so the button is put on the talent's place and its Start joins
    /// the click.
    /// </summary>
    public static void ClickTalent(Component tree, string path, TalentBtn talent)
    {
        GameObject button = tree.transform.Find(path).gameObject;
        button.AddComponent<UI_TalentBtn>().talentbtn = talent;
        Play.Frames(1);
        Play.Click(button);
    }

    /// <summary>
    /// The barracks window opened from the barracks in the city; its prefabs as the editor sets
    /// them: the six soldier attribute icons that tell their attribute, and the three talents of
    /// a row of soldier talents, each with its icon, name, chosen mark and effect.
    /// </summary>
    public static UI_Barrack OpenBarracks()
    {
        UI_Barrack prefab = Prefab("barrack/UI_Barrack").GetComponent<UI_Barrack>();
        if (prefab.ClickIconAttrTips.Length == 0)
        {
            prefab.ClickIconAttrTips = new UnityEngine.UI.Image[6];
            for (int i = 0; i < 6; i++)
            {
                prefab.ClickIconAttrTips[i] = prefab.transform.Find("root/bg/ParentUI_GetSoldier/attrs/tip" + i).gameObject.AddComponent<UnityEngine.UI.Image>();
            }
        }
        UI_StuntItem talents = Prefab("barrack/UI_StuntItem").GetComponent<UI_StuntItem>();
        if (talents.Iconlist.Length == 0)
        {
            talents.Iconlist = new UnityEngine.UI.Image[3];
            talents.StuntNamelist = new TMPro.TextMeshProUGUI[3];
            talents.IsUseObjlist = new GameObject[3];
            talents.IsUseEffectlistParent = new GameObject[3];
            talents.ClickSelectList = new UnityEngine.UI.Image[3];
            talents.ClickImageList = talents.Iconlist;
            for (int i = 0; i < 3; i++)
            {
                Transform talent = talents.transform.Find("talent" + i);
                talents.Iconlist[i] = talent.Find("icon").gameObject.AddComponent<UnityEngine.UI.Image>();
                talents.StuntNamelist[i] = talent.Find("name").gameObject.AddComponent<TMPro.TextMeshProUGUI>();
                talents.IsUseObjlist[i] = talent.Find("chosen").gameObject;
                talents.IsUseEffectlistParent[i] = talent.Find("effect").gameObject;
                talents.ClickSelectList[i] = talent.gameObject.AddComponent<UnityEngine.UI.Image>();
            }
        }
        return City.OpenBuilding<UI_Barrack>(Gameplay.BuildManager.Singleton.GetOneBuild(4));
    }

    /// <summary>
    /// A tip closed by a click on it, once it takes the click (tips take it a moment after they
    /// open).
    /// </summary>
    public static void CloseTip<T>(string path) where T : Component
    {
        Play.Until(() =>
        {
            T tip = Play.Shown<T>();
            if (tip != null)
            {
                Play.Click(tip, path);
            }
            return Play.Shown<T>() == null;
        }, 300);
    }

    /// <summary>
    /// The academy's window opened from the academy in the city; its prefab as the editor sets
    /// it: the tech tree's list, whose column item holds a tech on each of its three rows.
    /// </summary>
    public static UI_Tech OpenAcademy()
    {
        GameObject prefab = Prefab("tech/UI_Tech");
        Transform content = prefab.transform.Find("techTreeLoopListView/content");
        SuperScrollView.ListItem6 column = content.Find("item").GetComponent<SuperScrollView.ListItem6>();
        System.Reflection.FieldInfo rowsField = typeof(SuperScrollView.ListItem6).GetField("techInfos", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        System.Collections.Generic.List<UI_TechInfo> rows = (System.Collections.Generic.List<UI_TechInfo>)rowsField.GetValue(column);
        if (rows.Count == 0)
        {
            prefab.transform.Find("techTreeLoopListView").GetComponent<UnityEngine.UI.ScrollRect>().content = (RectTransform)content;
            for (int i = 1; i <= 3; i++)
            {
                rows.Add(content.Find("item/" + i).gameObject.AddComponent<UI_TechInfo>());
            }
        }
        return City.OpenBuilding<UI_Tech>(Gameplay.BuildManager.Singleton.GetOneBuild(5));
    }

    /// <summary>
    /// The workshop's window opened from the workshop in the city; its prefab as the editor sets
    /// it: the machines' carousel, the machine card the list is made of, and the level marks of
    /// the six skills of the building dialog.
    /// </summary>
    public static UI_Machine OpenWorkshop()
    {
        GameObject prefab = Prefab("machine/UI_Machine");
        Carousel(prefab.transform, "root/bg/ParentUI_Operation/ParentUI_MachineList/Scroll/Viewport/MachineItemParent");
        UI_Machine workshop = prefab.GetComponent<UI_Machine>();
        workshop.ChildObj.GetComponent<MachineItem>();
        UI_CreateMachinePanel create = Prefab("machine/UI_CreateMachinePanel").GetComponent<UI_CreateMachinePanel>();
        if (create.SkillLvArray.Length == 0)
        {
            create.SkillLvArray = new TMPro.TextMeshProUGUI[6];
            for (int i = 0; i < 6; i++)
            {
                create.SkillLvArray[i] = create.transform.Find("root/bg/skill/skill/skill" + (i + 1) + "/lv").gameObject.AddComponent<TMPro.TextMeshProUGUI>();
            }
        }
        return City.OpenBuilding<UI_Machine>(Gameplay.BuildManager.Singleton.GetOneBuild(6));
    }

    /// <summary>
    /// The reform dialog's prefab as the editor sets it: each of the five values a reform changes
    /// has its bar, its value, its change with an arrow up or down, the value it would come to
    /// and its effect's place.
    /// </summary>
    public static void ReformDialog()
    {
        UI_ReformMachinePanel reform = Prefab("machine/UI_ReformMachinePanel").GetComponent<UI_ReformMachinePanel>();
        if (reform.ValueBarArray.Length > 0)
        {
            return;
        }
        reform.ValueBarArray = new UnityEngine.UI.Image[5];
        reform.LastValueArray = new TMPro.TextMeshProUGUI[5];
        reform.SpareParentArray = new GameObject[5];
        reform.SpareValueArray = new TMPro.TextMeshProUGUI[5];
        reform.EndSpareChangeArray = new TMPro.TextMeshProUGUI[5];
        reform.JianTouArray = new UnityEngine.UI.Image[5];
        reform.ValueUp = new UnityEngine.UI.Image[5];
        reform.ValueDown = new UnityEngine.UI.Image[5];
        reform.EffectParent = new GameObject[5];
        for (int i = 0; i < 5; i++)
        {
            Transform value = reform.transform.Find("root/values/value" + i);
            reform.ValueBarArray[i] = value.Find("bar").gameObject.AddComponent<UnityEngine.UI.Image>();
            reform.LastValueArray[i] = value.Find("last").gameObject.AddComponent<TMPro.TextMeshProUGUI>();
            reform.SpareParentArray[i] = value.Find("change").gameObject;
            reform.SpareValueArray[i] = value.Find("change/value").gameObject.AddComponent<TMPro.TextMeshProUGUI>();
            reform.ValueUp[i] = value.Find("change/up").gameObject.AddComponent<UnityEngine.UI.Image>();
            reform.ValueDown[i] = value.Find("change/down").gameObject.AddComponent<UnityEngine.UI.Image>();
            reform.JianTouArray[i] = value.Find("arrow").gameObject.AddComponent<UnityEngine.UI.Image>();
            reform.EndSpareChangeArray[i] = value.Find("end").gameObject.AddComponent<TMPro.TextMeshProUGUI>();
            reform.EffectParent[i] = value.Find("effect").gameObject;
        }
    }

    /// <summary>
    /// The parts dialog's prefab as the editor sets it: the machine's two part slots on the left,
    /// each with its name and what it gives, and the list of parts on the right, a row of five
    /// item cells.
    /// </summary>
    public static void PartsDialog()
    {
        UI_PartMachinePanel parts = Prefab("machine/UI_PartMachinePanel").GetComponent<UI_PartMachinePanel>();
        if (parts.LeftPartItemCtrlArray.Length > 0)
        {
            return;
        }
        parts.LeftPartItemCtrlArray = new LeftPartItemCtrl[2];
        parts.LeftPartInfoName = new TMPro.TextMeshProUGUI[2];
        parts.LeftPartInfoStr = new TMPro.TextMeshProUGUI[2];
        for (int i = 0; i < 2; i++)
        {
            Transform slot = parts.transform.Find("root/left/slot" + i);
            parts.LeftPartItemCtrlArray[i] = slot.gameObject.AddComponent<LeftPartItemCtrl>();
            parts.LeftPartInfoName[i] = slot.Find("name").gameObject.AddComponent<TMPro.TextMeshProUGUI>();
            parts.LeftPartInfoStr[i] = slot.Find("info").gameObject.AddComponent<TMPro.TextMeshProUGUI>();
        }
        Transform content = parts.mLoopListView.transform.Find("content");
        parts.mLoopListView.GetComponent<UnityEngine.UI.ScrollRect>().content = (RectTransform)content;
        for (int i = 0; i < 5; i++)
        {
            content.Find("Right_PartBar/item" + i).gameObject.AddComponent<UI_Item>();
        }
        content.Find("Right_PartBar").gameObject.AddComponent<SuperScrollView.ListItem15>();
    }

    /// <summary>
    /// The machine's information dialog's prefab as the editor sets it: its ten values, each with
    /// what parts and reforms add and an icon that tells the value, and its skills with their
    /// levels.
    /// </summary>
    public static void MachineInfoDialog()
    {
        UI_MachineInfoPanel info = Prefab("machine/UI_MachineInfoPanel").GetComponent<UI_MachineInfoPanel>();
        if (info.RightDownInfoTextArray.Length > 0)
        {
            return;
        }
        info.RightDownInfoTextArray = new TMPro.TextMeshProUGUI[10];
        info.AdditionStrArray = new TMPro.TextMeshProUGUI[10];
        info.ClickIconAttrTips = new UnityEngine.UI.Image[10];
        for (int i = 0; i < 10; i++)
        {
            Transform value = info.transform.Find("root/values/value" + i);
            info.RightDownInfoTextArray[i] = value.Find("value").gameObject.AddComponent<TMPro.TextMeshProUGUI>();
            info.AdditionStrArray[i] = value.Find("add").gameObject.AddComponent<TMPro.TextMeshProUGUI>();
            info.ClickIconAttrTips[i] = value.Find("icon").gameObject.AddComponent<UnityEngine.UI.Image>();
        }
        info.SkillItemArray = new UnityEngine.UI.Image[6];
        info.SkillLvArray = new TMPro.TextMeshProUGUI[6];
        for (int i = 0; i < 6; i++)
        {
            Transform skill = info.transform.Find("root/skills/skill" + i);
            info.SkillItemArray[i] = skill.gameObject.AddComponent<UnityEngine.UI.Image>();
            info.SkillLvArray[i] = skill.Find("lv").gameObject.AddComponent<TMPro.TextMeshProUGUI>();
        }
    }

    /// <summary>
    /// The team window opened with the city UI's team button; the team area's prefab as the
    /// editor sets it: the badges that show the soldiers of the nine places of a team, the
    /// player's and an enemy's.
    /// </summary>
    public static UI_Team OpenTeams()
    {
        GameObject menus = PrefabAt(CodeHelper.pTeamPath + "TeamMenuParent.prefab");
        if (menus.transform.Find("My").GetComponentsInChildren<TeamMenu>().Length == 0)
        {
            for (int i = 0; i < 9; i++)
            {
                menus.transform.Find("My/menu" + i).gameObject.AddComponent<TeamMenu>();
                menus.transform.Find("Enemy/menu" + i).gameObject.AddComponent<TeamMenu>();
            }
        }
        Play.CityButton(UI_CityBtn.CityBtn.Team);
        Play.Until(() => Play.Shown<UI_Team>() != null);
        return Play.Shown<UI_Team>();
    }

    /// <summary>
    /// The quick recruit dialog's prefab as the editor sets it: the places of the two resources a
    /// recruit costs.
    /// </summary>
    public static void QuickRecruitDialog()
    {
        UI_QuickRecruit recruit = PrefabAt("Assets/ori_make/panels/map/UI_QuickRecruit.prefab").GetComponent<UI_QuickRecruit>();
        if (recruit.m_Res.Count == 0)
        {
            recruit.m_Res.Add(recruit.transform.Find("root/res/res0").gameObject);
            recruit.m_Res.Add(recruit.transform.Find("root/res/res1").gameObject);
        }
    }

    /// <summary>
    /// The soldier setting dialog's and the recruit-all tip's prefabs as the editor sets them: the
    /// free soldiers of the five kinds, the cards of a team's five heroes, and the places of the
    /// two resources a recruit costs.
    /// </summary>
    public static void RecruitAllDialogs()
    {
        UI_TeamSoldierSetting setting = PrefabAt("Assets/ori_make/panels/map/UI_TeamSoldierSetting.prefab").GetComponent<UI_TeamSoldierSetting>();
        if (setting.m_FreeTroops.Count == 0)
        {
            for (int i = 0; i < 5; i++)
            {
                setting.m_FreeTroops.Add(setting.transform.Find("root/free/free" + i).gameObject.AddComponent<TMPro.TextMeshProUGUI>());
                setting.m_TeamHeros.Add(setting.transform.Find("root/heros/hero" + i).gameObject);
            }
        }
        UI_OneRecruitTip tip = PrefabAt("Assets/ori_make/panels/map/UI_OneRecruitTip.prefab").GetComponent<UI_OneRecruitTip>();
        if (tip.m_ResUI.Count == 0)
        {
            tip.m_ResUI.Add(tip.transform.Find("root/res/res0").gameObject);
            tip.m_ResUI.Add(tip.transform.Find("root/res/res1").gameObject);
        }
    }

    /// <summary>
    /// Until a notice with these words floats up (CodeHelper.SimpleTips).
    /// </summary>
    public static void Notice(string words)
    {
        Play.Until(() =>
        {
            foreach (BubbleWindow notice in Engine.Stage2D.transform.GetComponentsInChildren<BubbleWindow>())
            {
                if (notice.gameObject.activeInHierarchy && notice.transform.Find("Text").GetComponent<TMPro.TextMeshProUGUI>().text == words)
                {
                    return true;
                }
            }
            return false;
        }, 100);
    }
}
