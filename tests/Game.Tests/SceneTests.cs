using UnityEngine;
using UnityEngine.UI;
using Xunit;

[Collection("Game")]
public class SceneTests
{
    static SceneManager Scenes => XSingleton<SceneManager>.Singleton;

    [Fact]
    public void LoggingInChangesToTheCityBehindTheLoadingScreenWithTheLogoThenFreesTheChange()
    {
        if (Scenes.GetCurrentScene() is CityScene)
        {
            Play.EnterCity();
            QuitModel.LogOut();
            Engine.ReStartGame();
        }
        Play.LogIn();

        // The login scene has gone behind the loading screen, with the logo; while the city loads
        // no other change is taken.
        UI_Loading loading = (UI_Loading)XSingleton<WindowManager>.Singleton.GetDialogCacheByName("loading/UI_Loading");
        Assert.True(loading.Active);
        Assert.True(loading.transform.Find("logo").gameObject.activeSelf);
        Assert.True(Scenes.IsLocked());
        Assert.False(Scenes.SetCurrentScene(SceneType.Map, SceneType.City));
        Assert.IsType<LoginScene>(Scenes.GetPreScene());
        Assert.Equal(BaseSimpleInit.NO_INIT, Scenes.GetPreScene().initState);

        // Once the city is in, the loading screen fills its bar, closes, and the change is over.
        Text ratio = loading.transform.Find("ratio").GetComponent<Text>();
        Play.Until(() => Scenes.GetCurrentScene().IsPostEnter());
        Assert.Equal("100%", ratio.text);
        Assert.False(Scenes.IsLocked());
        Assert.Null(XSingleton<WindowManager>.Singleton.GetDialogCacheByName("loading/UI_Loading"));
        Assert.IsType<CityScene>(Scenes.GetCurrentScene());
    }

    [Fact]
    public void GoingToTheWorldMapAndBackEachChangeIsCoveredByTheLoadingScreenWithoutTheLogo()
    {
        World.Enter();
        BaseScene city = Scenes.GetCurrentScene().preScene;
        Assert.IsType<CityScene>(city);
        Assert.Equal(BaseSimpleInit.NO_INIT, city.initState);
        Assert.Null(XSingleton<WindowManager>.Singleton.GetDialogCacheByName("loading/UI_Loading"));

        // Back with the map UI's city button (a UI_MapBtn set to City in the prefab).
        XSingleton<WindowManager>.Singleton.DestroyAllDialogs();
        UI_MapBtn button = UI_Map.Instance().transform.Find("city").GetComponent<UI_MapBtn>();
        button.mapbtn = MapBtn.City;
        Play.Frames(1);
        Play.Click(button.gameObject);
        UI_Loading loading = (UI_Loading)XSingleton<WindowManager>.Singleton.GetDialogCacheByName("loading/UI_Loading");
        Assert.True(loading.Active);
        Assert.False(loading.transform.Find("logo").gameObject.activeSelf);
        Assert.True(Scenes.IsLocked());
        Assert.False(Scenes.Back());

        Play.EnterCity();
        Assert.Same(city, Scenes.GetCurrentScene());
        Assert.IsType<MapScene>(city.preScene);
        Assert.False(loading);
    }
}
