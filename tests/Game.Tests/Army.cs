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
    /// The loaded prefab of a window (path under the windows' folder, as WindowManager opens it).
    /// </summary>
    public static GameObject Prefab(string window)
    {
        string url = CodeHelper.pUIWindowPath + window + ".prefab";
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
    /// the heroes' carousel, the material the shown hero is drawn with, and the talent tree
    /// carrying its card.
    /// </summary>
    public static UI_HeroInfo OpenHeroes()
    {
        GameObject prefab = Prefab("hero/UI_HeroInfo");
        Carousel(prefab.transform, "root/herocard/Scroll/Viewport/ItemParent");
        prefab.GetComponent<UI_HeroInfo>().heroShowMat = new Material(Shader.Find("HeroShow"));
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
}
