using Org.Star.Io.Protobuf;
using Xunit;

[Collection("Game")]
public class LoginTests
{
    [Fact]
    public void APlayerLogsInWithTheGodChosenAndTheSnapshotMovesTheGameToTheCity()
    {
        Play.LogIn();
        Play.Until(() => XSingleton<LoginManager>.Singleton.roleId != 0);

        CLogin login = Play.Server.Last<CLogin>();
        Assert.Equal("10001", login.Userid);
        Assert.Equal(3, login.Language);
        Assert.Equal("10001", XSingleton<LoginManager>.Singleton.userId);
        Assert.Equal(10001, XSingleton<LoginManager>.Singleton.roleId);
        Assert.True(XSingleton<LoginManager>.Singleton.serverTime > 0);
        Assert.IsType<CityScene>(XSingleton<SceneManager>.Singleton.GetCurrentScene());
    }
}
