using System;
using System.IO;
using Google.Protobuf;
using Org.Star.Io.Protobuf;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[Collection("Game")]
public class LoginTests
{
    /// <summary>
    /// Logged out, and once the windows of the login are gone, back at the login scene as after
    /// the start.
    /// </summary>
    internal static void Restart()
    {
        QuitModel.LogOut();
        Play.Frames(1);
        Play.Server.ClearRequests();
        Engine.ReStartGame();
    }

    static string KeptUserId()
    {
        LocalUserNameData[] kept = SQLiteHelper.ReadFullTable<LocalUserNameData>("username_tb");
        return kept.Length > 0 ? kept[0].userId : null;
    }

    static UI_SelectTemple TempleShown()
    {
        UI_SelectTemple temple = Play.Shown<UI_SelectTemple>();
        return temple != null && temple.transform.Find("root/content/info/1") != null ? temple : null;
    }

    [Fact]
    public void ANewPlayerPicksAGodTheSnapshotMovesTheGameToTheCityAndTheHeartbeatKeepsTheClock()
    {
        Play.EnterCity();
        // A new install: no user id kept.
        SQLiteHelper.DeleteAllValues("username_tb");
        Restart();
        Play.Until(() => TempleShown() != null);
        Assert.NotNull(Play.Server.Last<CGetUid>());
        Assert.Null(Play.Server.Last<CIsNewUid>());
        Assert.Equal("10001", KeptUserId());

        UI_SelectTemple temple = TempleShown();
        Play.Click(temple, "root/content/info/1");
        Play.Click(temple, "root/content/okBtn");
        Assert.NotNull(Play.Shown<UI_Wait>());
        Play.EnterCity();

        CLogin login = Play.Server.Last<CLogin>();
        Assert.Equal("10001", login.Userid);
        Assert.Equal(3, login.Language);
        Assert.Equal(1, login.God);
        Assert.Null(Play.Shown<UI_Wait>());
        Assert.Null(Play.Shown<UI_SelectTemple>());
        Assert.Null(Play.Shown<UI_StartPage>());
        Play.Until(() => XSingleton<LoginManager>.Singleton.roleId != 0);
        Assert.Equal(10001, XSingleton<LoginManager>.Singleton.roleId);
        Assert.Equal(1, XSingleton<LoginManager>.Singleton.godtype);
        Assert.True(XSingleton<LoginManager>.Singleton.serverTime > 0);

        // The heartbeat, every ten seconds of play: the server's clock replaces the client's.
        int later = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 86400;
        Play.Server.Script("CHeart", (id, body) => new IMessage[] { new SHeart { ServerTime = later } });
        try
        {
            Play.Until(() => XSingleton<LoginManager>.Singleton.serverTime >= later, 700);
            Assert.NotNull(Play.Server.Last<CHeart>());
            Assert.InRange(XSingleton<LoginManager>.Singleton.serverTime, later, later + 1);
        }
        finally
        {
            Play.Server.Script("CHeart", null);
        }
    }

    [Fact]
    public void AKnownPlayerIsLoggedInAtOnceAndAnIdTheServerDoesNotKnowIsReplacedByANewOne()
    {
        Play.EnterCity();
        Restart();
        Play.EnterCity();
        Assert.Equal("10001", Play.Server.Last<CIsNewUid>().UserId);
        Assert.Null(Play.Server.Last<CGetUid>());
        Assert.Equal(0, Play.Server.Last<CLogin>().God);

        // A kept id the server answers -1 for: the start page asks for a new one and keeps it,
        // and the player picks a god.
        SQLiteHelper.DeleteAllValues("username_tb");
        SQLiteHelper.BatchInsert("username_tb", new[] { new LocalUserNameData { userId = "777" } });
        Restart();
        Play.Until(() => TempleShown() != null);
        Assert.Equal("777", Play.Server.Last<CIsNewUid>().UserId);
        Assert.NotNull(Play.Server.Last<CGetUid>());
        Assert.Equal("10001", KeptUserId());
        Play.EnterCity();
        Assert.Equal("10001", Play.Server.Last<CLogin>().Userid);
    }

    [Fact]
    public void WithTheAccountSwitchThePlayerPicksAServerAndAnAccountThatTheNextStartRemembers()
    {
        Play.EnterCity();
        AppConfig.SWITCH_ACCOUNT = true;
        try
        {
            Restart();
            Play.Until(() => Play.Shown<UI_Login>() != null);
            UI_Login page = Play.Shown<UI_Login>();
            // The servers of the list are this machine; the test's server listens on a port of
            // its own.
            page.getServerData("1").port = Play.Server.Port.ToString();
            page.getServerData("2").port = Play.Server.Port.ToString();
            Text serverName = page.transform.Find("root/bg/serverImage/serverBtn/servername").GetComponent<Text>();
            Assert.Equal("Local", serverName.text);

            // The server list from cfg/serverconfig; the second server is picked. The list's
            // placeholder prefab gives a child for every name asked for, so UI_Server finds a
            // button for each server and makes none: the test does what a server's button does
            // (UI_Login.SetServer with its id), then closes the list with its close button.
            Play.Click(page, "root/bg/serverImage/serverBtn");
            Play.Until(() => Play.Shown<UI_Server>() != null);
            page.SetServer("2");
            Play.Click(Play.Shown<UI_Server>(), "root/bg/closeBtn");
            Play.Frames(1);
            Assert.Null(Play.Shown<UI_Server>());
            Assert.Equal("Local 2", serverName.text);

            // The player types an account and starts.
            page.transform.Find("root/bg/numberImage/InputField").GetComponent<InputField>().text = "24680";
            Play.Click(page, "root/bg/startGameBtn");
            Play.EnterCity();
            Assert.Equal("24680", Play.Server.Last<CGetUid>().Username);
            Assert.Equal("10001", Play.Server.Last<CIsNewUid>().UserId);
            Assert.Equal("10001", Play.Server.Last<CLogin>().Userid);
            Assert.Equal("Local 2", XSingleton<LoginManager>.Singleton.serverName);
            Assert.Null(Play.Shown<UI_Login>());

            // The next start shows the server and the account last used.
            Restart();
            Play.Until(() => Play.Shown<UI_Login>() != null);
            page = Play.Shown<UI_Login>();
            Assert.Equal("Local 2", page.transform.Find("root/bg/serverImage/serverBtn/servername").GetComponent<Text>().text);
            Assert.Equal("24680", page.transform.Find("root/bg/numberImage/InputField/Placeholder").GetComponent<Text>().text);
            string kept = File.ReadAllText(Path.Combine(Application.persistentDataPath, "siveconfig.xml"));
            Assert.Contains("id=\"2\" lastserver=\"1\" account=\"24680\"", kept);
        }
        finally
        {
            AppConfig.SWITCH_ACCOUNT = false;
            Restart();
            Play.EnterCity();
        }
    }
}
