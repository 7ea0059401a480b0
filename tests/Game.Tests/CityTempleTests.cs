using Gameplay;
using Org.Star.Io.Protobuf;
using TMPro;
using UnityEngine;
using Xunit;

[Collection("Game")]
public class CityTempleTests
{
    [Fact]
    public void PrayingAtTheTempleSendsCPrayAndItsDiffShowsTheGodsOfferings()
    {
        City.Enter();
        UI_Temple temple = Pray();

        Assert.NotNull(Play.Server.Last<CPray>());
        Assert.False(temple.transform.Find("root/content/sacrifice/bg/noSacrifice").gameObject.activeSelf);
        Assert.True(temple.transform.Find("root/content/sacrifice/bg/sacrifice").gameObject.activeSelf);
        Assert.Equal("200", temple.transform.Find("0/resNum").GetComponent<TextMeshProUGUI>().text);
        Assert.Equal("100", temple.transform.Find("0/icon1Num").GetComponent<TextMeshProUGUI>().text);
        Assert.Equal("200", temple.transform.Find("1/icon1Num").GetComponent<TextMeshProUGUI>().text);

        City.Leave("CPray");
    }

    [Fact]
    public void GivingAnOfferingSendsCSacrificeAndItsRewardEndsTheOffering()
    {
        City.Enter();
        UI_Temple temple = Pray();
        City.Reply("CSacrifice", id =>
        {
            SSacrifice reward = new SSacrifice();
            reward.Gift.Add(1002);
            return reward;
        });
        Play.Click(temple, "1/sacrifice");
        Play.Until(() => XSingleton<UI_TempleModel>.Singleton.prayOverTime == 0 && Play.Shown<UI_Wait>() == null);

        Assert.Equal(2, Play.Server.Last<CSacrifice>().Id);
        Assert.True(temple.transform.Find("root/content/sacrifice/bg/noSacrifice").gameObject.activeSelf);
        Play.Until(() => Play.Shown<UI_RewardTip>() != null);
        City.Leave("CPray", "CSacrifice");
    }

    [Fact]
    public void GivingUpTheOfferingAsksFirstThenSendsCGiveUp()
    {
        City.Enter();
        UI_Temple temple = Pray();
        Play.Click(temple, "root/content/sacrifice/bg/sacrifice/noBtn");
        Play.Until(() => Play.Shown<UI_Common2Tip>() != null);
        Assert.Null(Play.Server.Last<CGiveUp>());

        City.Reply("CGiveUp", id => City.Diff(id, role => role.Prayovertime = 0));
        Play.Click(Play.Shown<UI_Common2Tip>(), "root/bg/okBtn");
        Play.Until(() => XSingleton<UI_TempleModel>.Singleton.prayOverTime == 0 && Play.Shown<UI_Wait>() == null);

        Assert.NotNull(Play.Server.Last<CGiveUp>());
        Assert.True(temple.transform.Find("root/content/sacrifice/bg/noSacrifice").gameObject.activeSelf);
        City.Leave("CPray", "CGiveUp");
    }

    [Fact]
    public void ResettingTheGodsBlessingsAsksFirstThenSendsCResetAndItsDiffGivesTheBlessingsBack()
    {
        City.Enter();
        UI_Temple temple = City.OpenBuilding<UI_Temple>(BuildManager.Singleton.GetOneBuild(2));
        Play.Click(temple, "root/content/tabList/tab3");
        Assert.Equal("100", temple.transform.Find("root/content/techtree/diamondnum").GetComponent<TextMeshProUGUI>().text);
        Play.Click(temple, "root/content/techtree/resetBtn");
        Play.Until(() => Play.Shown<UI_Common2Tip>() != null);
        Assert.Null(Play.Server.Last<CReset>());

        City.Reply("CReset", id => City.Diff(id, role =>
        {
            role.Attrs.Add(AttrType.BLESS, 5);
            role.Resource.Add(107, 0);
        }));
        Play.Click(Play.Shown<UI_Common2Tip>(), "root/bg/okBtn");
        Play.Until(() => CodeHelper.GetDiamond() == 0 && Play.Shown<UI_Wait>() == null);

        Assert.NotNull(Play.Server.Last<CReset>());
        Assert.Equal(5, CodeHelper.GetAttrsNumByType(AttrType.BLESS));
        City.Leave("CReset");
    }

    /// <summary>
    /// The temple's window opened on its offering tab and the god prayed to: the server's diff
    /// asks for offering 1 or 2 within the hour and uses the day's pray.
    /// </summary>
    static UI_Temple Pray()
    {
        UI_Temple temple = City.OpenBuilding<UI_Temple>(BuildManager.Singleton.GetOneBuild(2));
        Assert.Equal(1, XSingleton<UI_TempleModel>.Singleton.prayTimes);
        Assert.True(temple.transform.Find("root/content/sacrifice/bg/noSacrifice").gameObject.activeSelf);
        City.Reply("CPray", id => City.Diff(id, role =>
        {
            role.Pray.Add(1);
            role.Pray.Add(2);
            role.Praytimes = 0;
            role.Prayovertime = City.Now + 3600;
        }));
        Play.Click(temple, "root/content/sacrifice/bg/noSacrifice/icon");
        Play.Until(() => XSingleton<UI_TempleModel>.Singleton.prayTimes == 0 && Play.Shown<UI_Wait>() == null);
        return temple;
    }
}
