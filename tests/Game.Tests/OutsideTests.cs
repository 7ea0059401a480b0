/*
 * Tests how the game works with the platform and outside services on the desktop: Facebook and
 * Google sign-in answers, account linking, sharing a map position to chat, local notifications
 * scheduled on pause, and the platform fields sent with the login. Each test drives the game
 * through Play, City or Army. It then reads what reached the scripted server through
 * Play.Server.Last, or what was logged. Server scripts and build queue fields that a test changes
 * are put back in finally blocks, because the tests share one running game.
 */
using System.Collections.Generic;
using Gameplay;
using Google.Protobuf;
using Org.Star.Io.Protobuf;
using UnityEngine;
using Xunit;

[Collection("Game")]
public class OutsideTests
{
    /// <summary>
    /// The lines logged while the action runs, as XLuaTests gathers them.
    /// </summary>
    static List<string> Logged(System.Action action) => XLuaTests.Logged(action);

    [Fact]
    public void AFacebookSignInIsNeverLoggedInAndACancelledShareStillEndsThePause()
    {
        Play.EnterCity();
        // PlantformManager hands on to FaceBookManager on Android only; on this platform the
        // calls go to it directly, as the platform's branch would make them.
        FaceBookManager.Init();
        SDKLogin login = null;
        List<string> lines = Logged(() => FaceBookManager.FaceBookLogin(result => login = result));
        // The result is read right after the call, so the callback must already have run inside
        // FaceBookLogin.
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
        // A share starts a pause, and even the failed share ends it with CPauseEnd.
        Assert.NotNull(Play.Server.Last<CPauseStart>());
        Assert.Contains("ShareLink Faild", lines);
    }

    [Fact]
    public void LinkingTheAccountShowsTheLinkedSignInAndAClickStartsThePauseForTheOther()
    {
        Play.EnterCity();
        WindowManager windows = XSingleton<WindowManager>.Singleton;
        Play.Server.ClearRequests();
        // The scripted reply gives only a Facebook uid; the asserts below expect txt1 shown and
        // txt2 hidden for it.
        Play.Server.Script("CGetSDKUid", (id, body) => new IMessage[] { new SGetSDKUid { FUserId = "fb-10001" } });
        try
        {
            // Settings, account: the dialog that UI_SettingSettingUp's item 1 opens.
            windows.OpenDialog("login/UI_AccountTip");
            Play.Until(() => Play.Shown<UI_AccountTip>() != null);
            Play.Click(Play.Shown<UI_AccountTip>(), "root/bg/btn1");
            Play.Until(() => Play.Shown<UI_BindAccountTip>() != null && Play.Server.Last<CGetSDKUid>() != null);
            UI_BindAccountTip bind = Play.Shown<UI_BindAccountTip>();
            Play.Until(() => bind.transform.Find("root/bg/txt1").gameObject.activeSelf);
            Assert.False(bind.transform.Find("root/bg/txt2").gameObject.activeSelf);
            Assert.Equal(CodeHelper.GetWord(117508), bind.transform.Find("root/bg/titleTxt").GetComponent<TMPro.TextMeshProUGUI>().text);

            // Google is not linked: its click pauses the session for the sign-in, which on this
            // platform never answers, so nothing is linked and the pause is not ended.
            Play.Click(bind, "root/bg/btn2");
            Play.Until(() => Play.Server.Last<CPauseStart>() != null);
            Play.Frames(5);
            Assert.Null(Play.Server.Last<CBindSDK>());
            Assert.Null(Play.Server.Last<CPauseEnd>());
            Play.Click(bind, "root/bg/closeBtn");
            Play.Frames(2);
            Assert.Null(Play.Shown<UI_BindAccountTip>());
        }
        finally
        {
            // Removes the script so that later tests get the server's default reply to CGetSDKUid.
            Play.Server.Script("CGetSDKUid", null);
        }
    }

    [Fact]
    public void SharingAPositionToTheWorldChannelSendsItAsWorldChat()
    {
        Play.EnterCity();
        Play.Server.ClearRequests();
        // The coordinates 120 and 345 come back below as the chat text "(120,345)".
        XSingleton<ChatManager>.Singleton.SharingPos(120, 345);
        Play.Until(() => Play.Shown<UI_SharingChannel>() != null);
        UI_SharingChannel sharing = Play.Shown<UI_SharingChannel>();

        // The channel toggles call ChooseChannel from the prefab; OK without a channel does nothing.
        Play.Click(sharing, "root/bg/okBtn");
        Play.Frames(2);
        Assert.Null(Play.Server.Last<CChat>());
        // Chooses the toggle named w, the channel that gives the world chat type checked below.
        sharing.ChooseChannel(sharing.transform.Find("root/bg/channel/w").gameObject);
        Play.Click(sharing, "root/bg/okBtn");
        Play.Until(() => Play.Server.Last<CChat>() != null);
        Play.Frames(2);

        CChat chat = Play.Server.Last<CChat>();
        // The chat goes out with Ctype 1, which is world chat according to this test's name.
        Assert.Equal(1, chat.Ctype);
        Assert.Equal("(120,345)", chat.Chat);
        // The dialog closes once the chat is sent.
        Assert.Null(Play.Shown<UI_SharingChannel>());
    }

    [Fact]
    public void PausingTheGameSchedulesANotificationForARunningBuildAndResumingClearsThem()
    {
        Play.EnterCity();
        NotificationPushManager push = NotificationPushManager.Instance();
        // The manager that Instance returns sits on the Engine's GameObject.
        Assert.Same(Object.FindObjectOfType<Engine>().gameObject, push.gameObject);
        int now = XSingleton<LoginManager>.Singleton.serverTime;
        // The queue is the live entry in BuildManager, so its state and finish time are saved here
        // and put back in finally.
        BuildQueue queue = new List<BuildQueue>(XSingleton<BuildManager>.Singleton.CityBuildQueue.Values).Find(q => q.type == 1);
        int state = queue.state, finish = queue.finishtime;
        List<string> lines;
        try
        {
            // A build running for 125 more seconds, as the server's diff leaves the queue.
            queue.state = 2;
            queue.finishtime = now + 125;
            lines = Logged(() => push.OnApplicationPause(true));
            // 125 seconds left become 125000 ms, under notification id 1 for the running build.
            Assert.Contains("LocalNotification 1 in 125000 ms on channel default: Building done - A building in your city is finished.", lines);

            // Ten seconds or less left: no notification.
            queue.finishtime = now + 10;
            lines = Logged(() => push.OnApplicationPause(true));
            Assert.DoesNotContain(lines, line => line.StartsWith("LocalNotification 1 "));
        }
        finally
        {
            queue.state = state;
            queue.finishtime = finish;
        }
        // Runs after the queue is restored; resuming clears all scheduled notifications.
        lines = Logged(() => push.OnApplicationPause(false));
        Assert.Contains("LocalNotifications cleared", lines);
    }

    [Fact]
    public void PausingTheGameWhileABuildingIsUpgradedSchedulesTheUpgradeNotification()
    {
        City.Enter();
        NotificationPushManager push = NotificationPushManager.Instance();
        // The server's diff as the temple's upgrade starts, ten minutes long.
        Army.Push(role => role.Queue.Add(1, new DiffCityQueue { State = 3, Buildid = 2, Starttime = City.Now, Finishtime = City.Now + 600 }),
            () => BuildManager.Singleton.CityBuildQueue[1].state == 3);
        List<string> lines = Logged(() => push.OnApplicationPause(true));
        // Only the start and end of the line are checked, since the ms count depends on how much
        // time has passed since City.Now.
        Assert.Contains(lines, line => line.StartsWith("LocalNotification 2 in ") && line.EndsWith(" ms on channel default: Upgrade done - A building in your city is upgraded."));
        // With queue 1 upgrading, the build notification with id 1 is not scheduled.
        Assert.DoesNotContain(lines, line => line.StartsWith("LocalNotification 1 "));
        push.OnApplicationPause(false);
        City.Leave();
    }

    [Fact]
    public void TheStartJoinsThePlatformWhoseCallsGiveTheirDesktopAnswersToTheLogin()
    {
        Play.EnterCity();
        // After logging out and clearing requests, the next EnterCity's login is the one read
        // below.
        QuitModel.LogOut();
        Play.Server.ClearRequests();
        Play.EnterCity();
        CLogin login = Play.Server.Last<CLogin>();
        Assert.Equal("default", login.PhoneType);
        Assert.Equal("", login.PushId);
        // On the desktop the platform gives PhoneType "default", an empty PushId, and ERROR_MSG
        // for IsGoogleLogin.
        Assert.Equal(AndroidExtTool.ERROR_MSG, XSingleton<PlantformManager>.Singleton.IsGoogleLogin());
    }

    [Fact]
    public void AGoogleSignInIsAnsweredByTheNativeMessageWhichTheErrorMarkMakesNotLoggedIn()
    {
        // The calls PlantformManager makes on Android; the activity answers by a message to the
        // tool's GameObject.
        AndroidExtTool.Init();
        AndroidExtTool tool = new GameObject("AndroidExtTool").AddComponent<AndroidExtTool>();
        var answers = new List<SDKLogin>();
        AndroidExtTool.GoogleLogin(answers.Add);
        // GoogleSignIn is the method the activity's message calls; ERROR_MSG makes the answer not
        // logged in, with no user id.
        tool.GoogleSignIn(AndroidExtTool.ERROR_MSG);
        tool.GoogleSignIn("g-10001");
        AndroidExtTool.RemoveGoogleLogin();
        // After RemoveGoogleLogin the callback no longer gets answers, so g-10002 is not added and
        // the count stays 2.
        tool.GoogleSignIn("g-10002");

        Assert.Equal(2, answers.Count);
        Assert.False(answers[0].IsLoggedIn);
        Assert.Null(answers[0].UserId);
        Assert.True(answers[1].IsLoggedIn);
        Assert.Equal("g-10001", answers[1].UserId);
        // No remote registration id exists on the desktop.
        Assert.Null(AndroidExtTool.GetRemoteRegistrationID());
        Object.Destroy(tool.gameObject);
        Play.Frames(1);
    }
}
