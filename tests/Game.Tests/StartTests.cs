using UnityEngine;
using Xunit;

[Collection("Game")]
public class StartTests
{
    [Fact]
    public void TheStartEntersTheLoginSceneAndShowsTheStartPage()
    {
        Assert.True(XSingleton<SceneManager>.Singleton.IsLoginScene());
        Assert.True(XSingleton<SceneManager>.Singleton.GetCurrentScene().IsPostEnter());
        BaseWindow page = XSingleton<WindowManager>.Singleton.GetDialogCacheByName("loading/UI_StartPage");
        Assert.IsType<UI_StartPage>(page);
        Assert.True(page.Active);
    }

    [Fact]
    public void AfterLogOutTheRestartShowsTheStartPageAgain()
    {
        QuitModel.LogOut();
        Assert.Null(XSingleton<SceneManager>.Singleton.GetCurrentScene());
        Assert.Null(XSingleton<WindowManager>.Singleton.GetDialogCacheByName("loading/UI_StartPage"));

        Engine.ReStartGame();
        PlayerLoop.RunFrames(2);

        Assert.True(XSingleton<SceneManager>.Singleton.IsLoginScene());
        Assert.False(XSingleton<SceneManager>.Singleton.IsLocked());
        BaseWindow page = XSingleton<WindowManager>.Singleton.GetDialogCacheByName("loading/UI_StartPage");
        Assert.IsType<UI_StartPage>(page);
        Assert.True(page.Active);
    }
}
