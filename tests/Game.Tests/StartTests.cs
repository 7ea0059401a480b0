using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Google.Protobuf;
using network.socket;
using Org.Star.Io.Protobuf;
using PrineLia.RES;
using UnityEngine;
using Xunit;

[Collection("Game")]
public class StartTests
{
    [Fact]
    public void TheStartEntersTheLoginSceneWithTheStartPageAndTheNoticeItAsksFor()
    {
        SceneManager scenes = XSingleton<SceneManager>.Singleton;
        Play.EnterCity();

        // What Engine's Awake and Start leave for the rest of the run: the stages, every scene the
        // game switches to, the host components.
        Assert.Same(Engine.Stage2D.transform, Engine.Camera2D.transform.parent);
        Assert.IsType<LoginScene>(scenes.GetSceneByIndex(SceneType.LoginScene));
        Assert.IsType<MapScene>(scenes.GetSceneByIndex(SceneType.Map));
        Assert.IsType<CityScene>(scenes.GetSceneByIndex(SceneType.City));
        Assert.IsType<BattleScene>(scenes.GetSceneByIndex(SceneType.Battle));
        Assert.IsType<GuideMapScene>(scenes.GetSceneByIndex(SceneType.GuideMap));
        Assert.NotNull(NoticeManager.Instance);

        // The start's last step, on a game with no scene as after Engine.Start: the resource index,
        // "event_start_game", the login scene. The server knows the player's user id but no role
        // (a god is still to be chosen), so the start page stays.
        QuitModel.LogOut();
        Play.Server.Script("CIsNewUid", (id, body) => new IMessage[] { new SIsNewUid { Have = 0 } });
        try
        {
            using (NoticeServer notice = new NoticeServer("Servers open at noon."))
            {
                HotResManager.Instance.Init();
                Play.Until(() => NoticeTip() != null);

                Assert.Equal("language=2&type=0", notice.Form);
                UI_CommonTip tip = NoticeTip();
                Assert.Equal("Servers open at noon.", Text(tip, "root/bg/infoImg/infoTxt"));
                Assert.False(tip.transform.Find("root/bg/okBtn").gameObject.activeSelf);
                UnityEngine.Object.Destroy(tip.gameObject);
            }
            Assert.True(scenes.IsLoginScene() && scenes.GetCurrentScene().IsPostEnter());
            Assert.False(scenes.IsLocked());
            BaseWindow page = XSingleton<WindowManager>.Singleton.GetDialogCacheByName("loading/UI_StartPage");
            Assert.IsType<UI_StartPage>(page);
            Assert.True(page.Active);
            Assert.IsType<UI_Wait>(XSingleton<WindowManager>.Singleton.GetDialogCacheByName("loading/UI_Wait"));
        }
        finally
        {
            Play.Server.Script("CIsNewUid", null);
        }
        Play.EnterCity();
    }

    [Fact]
    public void LoggingOutSendsCLogoutClosesAllAndTheRestartLogsInAgainFromTheStartPage()
    {
        SceneManager scenes = XSingleton<SceneManager>.Singleton;
        Play.EnterCity();
        Play.Server.ClearRequests();
        // After the restart the server knows the user id but no role: the player chooses a god.
        Play.Server.Script("CIsNewUid", (id, body) => new IMessage[] { new SIsNewUid { Have = 0 } });
        try
        {
            // As the game does after a lost connection: log out and restart at once.
            QuitModel.LogOut();
            Assert.False(NetWorkConnect.GetInstance().IsConnected());
            Assert.Null(scenes.GetCurrentScene());
            Assert.Null(XSingleton<WindowManager>.Singleton.GetWindowCacheByName("city/UI_City"));
            Engine.ReStartGame();

            Assert.True(scenes.IsLoginScene() && scenes.GetCurrentScene().IsPostEnter());
            Assert.False(scenes.IsLocked());
            BaseWindow page = XSingleton<WindowManager>.Singleton.GetDialogCacheByName("loading/UI_StartPage");
            Assert.IsType<UI_StartPage>(page);
            Assert.True(page.Active);
            Play.Until(() => Play.Server.Last<CLogout>() != null);

            // The new start page logs in with the god chosen and the device's name.
            Play.EnterCity();
            CLogin login = Play.Server.Last<CLogin>();
            Assert.Equal(1, login.God);
            Assert.Equal(XSingleton<SettingManager>.Singleton.GetDevBrand(), login.PhoneType);
        }
        finally
        {
            Play.Server.Script("CIsNewUid", null);
        }
    }

    [Fact]
    public void WhenTheServerDoesNotAnswerAKnownPlayerTheTipsButtonQuitsTheGameAndLogsOut()
    {
        SceneManager scenes = XSingleton<SceneManager>.Singleton;
        // Logged in once, the player is known: on the next start the start page asks the server
        // about the user id it keeps.
        Play.EnterCity();
        QuitModel.LogOut();
        Play.Server.Script("CIsNewUid", (id, body) => new IMessage[0]);
        try
        {
            Play.Server.ClearRequests();
            Engine.ReStartGame();
            Play.Until(() => Play.Server.Last<CIsNewUid>() != null);

            // No answer for 15 seconds of game time: the timer is armed before the request goes
            // and nothing comes from the network, so the frames need not wait for it.
            Assert.True(PlayerLoop.RunUntil(() => Play.Shown<UI_CommonTip>() != null, 60 * 20));
            UI_CommonTip tip = Play.Shown<UI_CommonTip>();
            Assert.Equal("The server does not answer. The game will close.", Text(tip, "root/bg/infoImg/infoTxt"));

            Play.Click(tip, "root/bg/okBtn");
            Assert.False(PlayerLoop.RunFrame());
            Assert.True(PlayerLoop.HasQuit);
            // QuitModel logged out when the game quit.
            Assert.Null(scenes.GetCurrentScene());
            Assert.False(NetWorkConnect.GetInstance().IsConnected());
        }
        finally
        {
            Play.Server.Script("CIsNewUid", null);
            PlayerLoop.ClearQuit();
        }
        // The game is given back: the frame after the quit ends what the log out destroyed, and
        // the player starts again.
        Play.Frames(1);
        Play.Until(() => Play.Server.Last<CLogout>() != null);
        Play.EnterCity();
    }

    [Fact]
    public void ARestartBeforeTheServerAnswersLeavesNoQuitTipOfTheStartPageItReplaced()
    {
        Play.EnterCity();
        try
        {
            // The start page asks about the known player and gets no answer yet.
            Play.Server.Script("CIsNewUid", (id, body) => new IMessage[0]);
            QuitModel.LogOut();
            Play.Server.ClearRequests();
            Engine.ReStartGame();
            Play.Until(() => Play.Server.Last<CIsNewUid>() != null);

            // Restarted meanwhile, the new start page has its answer: a god is to be chosen.
            Play.Server.Script("CIsNewUid", (id, body) => new IMessage[] { new SIsNewUid { Have = 0 } });
            QuitModel.LogOut();
            Play.Frames(1);
            Engine.ReStartGame();
            Play.Until(() => Play.Shown<UI_SelectTemple>() != null);
            PlayerLoop.RunUntil(() => Play.Shown<UI_CommonTip>() != null, 60 * 16);
            Assert.Null(Play.Shown<UI_CommonTip>());
        }
        finally
        {
            Play.Server.Script("CIsNewUid", null);
        }
        Play.EnterCity();
    }

    static string Text(Component root, string path)
    {
        return root.transform.Find(path).GetComponent<UnityEngine.UI.Text>().text;
    }

    /// <summary>
    /// The notice tip: the common tip the notice's answer opens above everything.
    /// </summary>
    static UI_CommonTip NoticeTip()
    {
        foreach (UI_CommonTip tip in Engine.Stage2D.GetComponentsInChildren<UI_CommonTip>())
        {
            if (tip.windowRoot.sortingOrder == XSingleton<WindowManager>.Singleton.GetTopDialogDepth() + (int)TopDialogLayer.Notice)
            {
                return tip;
            }
        }
        return null;
    }

    /// <summary>
    /// The notice server: on a free port of the host AppConfig.NOCTICE_PATH names, to which the
    /// setting is pointed while it runs (so that test runs side by side don't collide); it keeps
    /// the form the game posts and answers with one notice.
    /// </summary>
    sealed class NoticeServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly string answer;
        readonly string setting = AppConfig.NOCTICE_PATH;
        volatile string form;

        public NoticeServer(string content)
        {
            answer = "{\"code\":0,\"data\":{\"content\":\"" + content + "\"}}";
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            UriBuilder uri = new UriBuilder(setting) { Port = ((IPEndPoint)probe.LocalEndpoint).Port };
            probe.Stop();
            listener.Prefixes.Add(uri.Uri.GetLeftPart(UriPartial.Authority) + "/");
            listener.Start();
            AppConfig.NOCTICE_PATH = uri.Uri.ToString();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string Form => form;

        void Serve()
        {
            try
            {
                while (true)
                {
                    HttpListenerContext context = listener.GetContext();
                    using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    {
                        form = reader.ReadToEnd();
                    }
                    byte[] body = Encoding.UTF8.GetBytes(answer);
                    context.Response.ContentType = "application/json";
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            }
            catch (HttpListenerException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        public void Dispose()
        {
            AppConfig.NOCTICE_PATH = setting;
            listener.Close();
        }
    }
}
