/*
 * Drives the temple's window (building 2) through its offering tab and its blessing tab against a
 * scripted server. Pray opens the window and makes the prayer that the three offering tests start
 * from. OpenBlessings first fills in the cached temple prefab so that the blessing list has rows,
 * then opens the blessing tab. Each test scripts the server's reply before the click that sends
 * the request. It then waits until a model value (UI_TempleModel, TechManager or CodeHelper)
 * matches the reply and the wait window has closed.
 */
using System.Collections.Generic;
using System.Reflection;
using Gameplay;
using Org.Star.Io.Protobuf;
using SuperScrollView;
using TMPro;
using UnityEngine;
using Xunit;

/// <summary>
/// Sharing the xUnit collection "Game" keeps these tests from running in parallel with the other
/// city tests, which use the same singletons.
/// </summary>
[Collection("Game")]
public class CityTempleTests
{
    [Fact]
    public void PrayingAtTheTempleSendsCPrayAndItsDiffShowsTheGodsOfferings()
    {
        City.Enter();
        UI_Temple temple = Pray();

        // The prayer swaps the empty offering panel for the one that shows the offerings the diff
        // asked for.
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
        // This reply is a bare SSacrifice carrying gift 1002, not a diff. Nothing here sets the
        // pray end time, so the wait on prayOverTime reaching 0 depends on the client clearing it
        // when the reward arrives.
        City.Reply("CSacrifice", id =>
        {
            SSacrifice reward = new SSacrifice();
            reward.Gift.Add(1002);
            return reward;
        });
        // Child 1 is the second offering's card, so the request carries id 2, as asserted below.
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
        // Giving up first shows a confirmation, and no CGiveUp is sent until it is accepted.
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
        UI_Temple temple = OpenBlessings();
        // The reset's price, 100, is shown before anything is asked or sent.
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
        // The wait ends once CodeHelper.GetDiamond() reads 0, the value the diff gives resource
        // 107, and the wait window is gone.
        Play.Until(() => CodeHelper.GetDiamond() == 0 && Play.Shown<UI_Wait>() == null);

        Assert.NotNull(Play.Server.Last<CReset>());
        Assert.Equal(5, CodeHelper.GetAttrsNumByType(AttrType.BLESS));
        City.Leave("CReset");
    }

    [Fact]
    public void RaisingABlessingFromTheTemplesBlessingTabSendsCUpBlessAndItsDiffShowsItsLevel()
    {
        City.Enter();
        UI_Temple temple = OpenBlessings();
        Play.Until(() => temple.GetComponentsInChildren<UI_TechInfo>().Length > 0);
        // The first row drawn is blessing 1101, at level 0 of 3, as the request and the level text
        // below confirm.
        UI_TechInfo grace = temple.GetComponentsInChildren<UI_TechInfo>()[0];
        Assert.Equal("0/3", grace.transform.Find("level").GetComponent<TextMeshProUGUI>().text);
        // The blessing's button calls OpenLevelUpWin, as set in the prefab.
        grace.OpenLevelUpWin();
        Play.Until(() => Play.Shown<UI_TechLevelUp>() != null);
        UI_TechLevelUp levelUp = Play.Shown<UI_TechLevelUp>();
        Assert.True(levelUp.transform.Find("root/bg/notmax/templeDown").gameObject.activeSelf);

        City.Reply("CUpBless", id => City.Diff(id, role =>
        {
            role.Bless.Add(1101, 1);
            role.Attrs.Add(AttrType.BLESS, 0);
        }));
        Play.Click(levelUp, "root/bg/notmax/templeDown/greenBtn");
        // TechManager reporting level 1 for blessing 1101 shows that the diff's Bless entry has
        // been applied.
        Play.Until(() => XSingleton<TechManager>.Singleton.GetLevelByTechid(1101) == 1 && Play.Shown<UI_Wait>() == null);

        Assert.Equal(1101, Play.Server.Last<CUpBless>().Blessid);
        Assert.Equal("1/3", grace.transform.Find("level").GetComponent<TextMeshProUGUI>().text);
        // The blessCount of "0" is the BLESS attribute that the diff set to 0.
        Assert.Equal("0", temple.transform.Find("root/content/techtree/blessCount").GetComponent<TextMeshProUGUI>().text);
        // The level-up window is closed before the test leaves, so it does not stay open for the
        // next test.
        XSingleton<WindowManager>.Singleton.DestroyAllDialogs();
        City.Leave("CUpBless");
    }

    /// <summary>
    /// The temple's window opened on its blessing tab (the god's tree of blessings), its prefab as
    /// the editor sets it: the tree's list, whose column item holds a blessing on each of its three
    /// rows. The placeholder prefab's column has none, so the loaded prefab is given them.
    /// </summary>
    static UI_Temple OpenBlessings()
    {
        // Resources are stored and looked up by the lowercased path. A prefab not yet loaded is
        // loaded and waited for.
        string url = CodeHelper.pUIWindowPath + "temple/UI_Temple.prefab";
        if (LoadManager.GetResource(url.ToLower()) == null)
        {
            Util.LoadOneResource(url, null);
            Play.Until(() => LoadManager.GetResource(url.ToLower()) != null);
        }
        GameObject prefab = (GameObject)LoadManager.GetResource(url.ToLower());
        Transform list = prefab.transform.Find("techTreeLoopListView");
        Transform content = list.Find("Viewport/Content");
        ListItem6 column = content.Find("item").GetComponent<ListItem6>();
        // Reflection reads ListItem6's private techInfos list, the rows the column item fills when
        // the tree is drawn.
        List<UI_TechInfo> rows = (List<UI_TechInfo>)typeof(ListItem6).GetField("techInfos", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(column);
        // The loaded prefab is cached, so it is patched only on the first call. Later calls find
        // the three rows already there and skip this block.
        if (rows.Count == 0)
        {
            list.GetComponent<UnityEngine.UI.ScrollRect>().content = (RectTransform)content;
            // Rows item/1 to item/3 each get a UI_TechInfo, giving the column its three blessings.
            for (int i = 1; i <= 3; i++)
            {
                rows.Add(content.Find("item/" + i).gameObject.AddComponent<UI_TechInfo>());
            }
        }
        UI_Temple temple = City.OpenBuilding<UI_Temple>(BuildManager.Singleton.GetOneBuild(2));
        // Tab 3 is the blessing tab.
        Play.Click(temple, "root/content/tabList/tab3");
        return temple;
    }

    /// <summary>
    /// The temple's window opened on its offering tab and the god prayed to: the server's diff
    /// asks for offering 1 or 2 within the hour and uses the day's pray.
    /// </summary>
    static UI_Temple Pray()
    {
        UI_Temple temple = City.OpenBuilding<UI_Temple>(BuildManager.Singleton.GetOneBuild(2));
        // One prayer is left before praying. Once the diff sets Praytimes to 0, the wait below
        // ends.
        Assert.Equal(1, XSingleton<UI_TempleModel>.Singleton.prayTimes);
        Assert.True(temple.transform.Find("root/content/sacrifice/bg/noSacrifice").gameObject.activeSelf);
        City.Reply("CPray", id => City.Diff(id, role =>
        {
            role.Pray.Add(1);
            role.Pray.Add(2);
            role.Praytimes = 0;
            role.Prayovertime = City.Now + 3600;
        }));
        // The empty panel's icon is the button that sends CPray.
        Play.Click(temple, "root/content/sacrifice/bg/noSacrifice/icon");
        Play.Until(() => XSingleton<UI_TempleModel>.Singleton.prayTimes == 0 && Play.Shown<UI_Wait>() == null);
        return temple;
    }
}
