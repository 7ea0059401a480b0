using UnityEngine;
using Xunit;

/// <summary>
/// What the player does for the army: opens its windows from the city's buttons and buildings.
/// </summary>
public static class Army
{
    /// <summary>
    /// The city UI's button of this kind clicked. The buttons and the kind each opens are set in
    /// the prefab in the editor; the placeholder prefab has none, so the button is put on a child
    /// of the shown city UI as the prefab holds it, and its Start joins the click.
    /// </summary>
    public static void ClickCityButton(UI_CityBtn.CityBtn kind)
    {
        Transform button = UI_City.Instance().transform.Find("btns/" + kind);
        button.GetComponent<UI_CityBtn>().citybtn = kind;
        Play.Frames(1);
        Play.Click(button.gameObject);
    }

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
    /// The hero window opened with the city UI's hero button; its prefab as the editor sets it:
    /// the heroes' carousel and the material the shown hero is drawn with.
    /// </summary>
    public static UI_HeroInfo OpenHeroes()
    {
        GameObject prefab = Prefab("hero/UI_HeroInfo");
        Carousel(prefab.transform, "root/herocard/Scroll/Viewport/ItemParent");
        prefab.GetComponent<UI_HeroInfo>().heroShowMat = new Material(Shader.Find("HeroShow"));
        ClickCityButton(UI_CityBtn.CityBtn.Hero);
        Play.Until(() => Play.Shown<UI_HeroInfo>() != null, 100);
        return Play.Shown<UI_HeroInfo>();
    }
}
