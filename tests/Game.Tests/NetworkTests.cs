using Google.Protobuf;
using Org.Star.Io.Protobuf;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[Collection("Game")]
public class NetworkTests
{
    /// <summary>
    /// The text of the shown common tip, or null.
    /// </summary>
    static string TipText()
    {
        UI_CommonTip tip = Play.Shown<UI_CommonTip>();
        return tip == null ? null : tip.transform.Find("root/bg/infoImg/infoTxt").GetComponent<Text>().text;
    }

    /// <summary>
    /// The lost connection's dialog once it shows its words: the common tip the error model opens
    /// on the top dialogs' Error layer (other common tips may be open beside it); or null.
    /// </summary>
    static UI_CommonTip LostConnectionDialog()
    {
        int depth = XSingleton<WindowManager>.Singleton.GetTopDialogDepth() + (int)TopDialogLayer.Error;
        foreach (UI_CommonTip tip in Engine.Stage2D.GetComponentsInChildren<UI_CommonTip>())
        {
            if (tip.windowRoot.sortingOrder == depth
                && tip.transform.Find("root/bg/infoImg/infoTxt").GetComponent<Text>().text == "The connection was lost.")
            {
                return tip;
            }
        }
        return null;
    }

    static bool InCity()
    {
        return XSingleton<SceneManager>.Singleton.GetCurrentScene() is CityScene;
    }

    [Fact]
    public void AnErrorReplyToTheLoginShowsItsCodeInATipAndClosesTheWait()
    {
        Play.EnterCity();
        Play.Server.Script("CLogin", (id, body) => new IMessage[] { new SError { Reqid = id, ErrorCode = 4321 } });
        try
        {
            LoginTests.Restart();
            Play.Until(() => TipText() != null);
            Assert.Equal("4321:Request failed.", TipText());
            Assert.NotNull(Play.Server.Last<CLogin>());
            Assert.Null(Play.Shown<UI_Wait>());
            Assert.True(XSingleton<SceneManager>.Singleton.IsLoginScene());

            Play.Click(Play.Shown<UI_CommonTip>(), "root/bg/okBtn");
            Play.Frames(2);
            Assert.Null(Play.Shown<UI_CommonTip>());
        }
        finally
        {
            Play.Server.Script("CLogin", null);
            LoginTests.Restart();
            Play.EnterCity();
        }
    }

    [Fact]
    public void ALostConnectionShowsTheDialogWhoseButtonLogsOutAndLogsInAgain()
    {
        Play.EnterCity();
        Play.Server.DropClients();
        Play.Until(() => LostConnectionDialog() != null);

        Play.Server.ClearRequests();
        Play.Click(LostConnectionDialog(), "root/bg/okBtn");
        Play.EnterCity();
        Assert.Equal("10001", Play.Server.Last<CIsNewUid>().UserId);
        Assert.Equal("10001", Play.Server.Last<CLogin>().Userid);
        Assert.Null(Play.Shown<UI_CommonTip>());
    }

    [Fact]
    public void ARequestLeftUnansweredEndsInTheLostConnectionDialog()
    {
        Play.EnterCity();
        Play.Server.Script("CLogin", (id, body) => new IMessage[0]);
        try
        {
            LoginTests.Restart();
            Play.Until(() => Play.Server.Last<CLogin>() != null && Play.Shown<UI_Wait>() != null);
            // The spinner gives up after ten seconds of game time. The frames keep the player's
            // pace: the start page's connect thread and the closed links' threads work in real
            // time, and frames run ahead of them would outrun what they still do.
            Play.Until(() => LostConnectionDialog() != null, 60 * 12);
            Assert.Null(Play.Shown<UI_Wait>());

            Play.Server.Script("CLogin", null);
            Play.Click(LostConnectionDialog(), "root/bg/okBtn");
            Play.EnterCity();
        }
        finally
        {
            Play.Server.Script("CLogin", null);
            if (!InCity())
            {
                LoginTests.Restart();
                Play.EnterCity();
            }
        }
    }

    /// <summary>
    /// The castle's window open on its first tab, where the forced collection of taxes is.
    /// </summary>
    static UI_MainCity OpenCastle()
    {
        City.Enter();
        return City.OpenBuilding<UI_MainCity>(Gameplay.BuildManager.Singleton.GetOneBuild(1));
    }

    /// <summary>
    /// The castle's window closed with its back button, which shows the city again.
    /// </summary>
    static void CloseCastle(UI_MainCity castle)
    {
        Play.Click(castle, "root/content/back");
        City.CloseWindows();
    }

    [Fact]
    public void ARequestWaitsBehindTheSpinnerUntilItsDiffComes()
    {
        UI_MainCity castle = OpenCastle();
        try
        {
            Play.Server.ClearRequests();
            Play.Click(castle, "root/content/ParentUI_Infomation/fbtn");
            Assert.NotNull(Play.Shown<UI_Wait>());
            Play.Until(() => Play.Shown<UI_Wait>() == null);
            Assert.NotNull(Play.Server.Last<CForceTaxation>());
            Assert.Equal((int)CType.CForceTaxation, XSingleton<LoginManager>.Singleton.reqId);
        }
        finally
        {
            CloseCastle(castle);
        }
    }

    [Fact]
    public void TheSpinnerStaysThroughOtherRepliesAndAnErrorClosesIt()
    {
        UI_MainCity castle = OpenCastle();
        Play.Server.Script("CForceTaxation", (id, body) => new IMessage[0]);
        try
        {
            Play.Click(castle, "root/content/ParentUI_Infomation/fbtn");
            Play.Until(() => Play.Server.Last<CForceTaxation>() != null);
            Play.Server.Push(new SDiff { Reqid = (int)CType.CUpgradeBuild, Role = new DiffRole() });
            Play.Server.Push(new SHeart { ServerTime = XSingleton<LoginManager>.Singleton.serverTime });
            Play.Frames(10);
            Assert.NotNull(Play.Shown<UI_Wait>());

            // An error code the error model leaves the spinner to: the wait itself ends on it.
            Play.Server.Push(new SError { Reqid = (int)CType.CForceTaxation, ErrorCode = 1001 });
            Play.Until(() => Play.Shown<UI_Wait>() == null);
            Assert.Equal("1001:Request failed.", TipText());
        }
        finally
        {
            Play.Server.Script("CForceTaxation", null);
            XSingleton<WindowManager>.Singleton.DestroyDialog("common/UI_CommonTip");
            CloseCastle(castle);
        }
    }
}
