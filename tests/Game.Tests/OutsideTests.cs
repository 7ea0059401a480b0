using System.Collections.Generic;
using Gameplay;
using Google.Protobuf;
using Org.Star.Io.Protobuf;
using UnityEngine;
using Xunit;

[Collection("Game")]
public class OutsideTests
{
    static List<string> Logged(System.Action action) => XLuaTests.Logged(action);

    [Fact]
    public void AFacebookSignInIsNeverLoggedInAndACancelledShareStillEndsThePause()
    {
        Play.LogIn();
        // PlantformManager hands on to FaceBookManager on Android only; on this platform the
        // calls go to it directly, as the platform's branch would make them.
        FaceBookManager.Init();
        SDKLogin login = null;
        List<string> lines = Logged(() => FaceBookManager.FaceBookLogin(result => login = result));
        Assert.False(login.IsLoggedIn);
        Assert.Null(login.UserId);
        Assert.Contains("Login Error", lines);

        Play.Server.ClearRequests();
        lines = Logged(() =>
        {
            FaceBookManager.FBShareLink();
            Play.Until(() => Play.Server.Last<CPauseEnd>() != null);
            Play.Frames(5);
        });
        Assert.NotNull(Play.Server.Last<CPauseStart>());
        Assert.Contains("ShareLink Faild", lines);
    }

    [Fact]
    public void TheStartJoinsThePlatformWhoseCallsGiveTheirDesktopAnswersToTheLogin()
    {
        Play.LogIn();
        QuitModel.LogOut();
        Play.Server.ClearRequests();
        Play.LogIn();
        CLogin login = Play.Server.Last<CLogin>();
        Assert.Equal("default", login.PhoneType);
        Assert.Equal("", login.PushId);
        Assert.Equal(AndroidExtTool.ERROR_MSG, XSingleton<PlantformManager>.Singleton.IsGoogleLogin());
    }
}
