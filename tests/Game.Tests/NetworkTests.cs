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
        Play.Until(() => TipText() == "The connection was lost.");

        Play.Server.ClearRequests();
        Play.Click(Play.Shown<UI_CommonTip>(), "root/bg/okBtn");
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
            Play.Until(() => Play.Server.Last<CLogin>() != null);
            Assert.NotNull(Play.Shown<UI_Wait>());
            Play.Until(() => TipText() == "The connection was lost.", 700);
            Assert.Null(Play.Shown<UI_Wait>());

            Play.Server.Script("CLogin", null);
            Play.Click(Play.Shown<UI_CommonTip>(), "root/bg/okBtn");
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
}
