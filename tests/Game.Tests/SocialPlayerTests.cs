/*
 * Drives the rank and settings windows from the city against scripted server replies. The tests
 * check both what the windows show and the requests the server logged. Each test scripts replies
 * before opening a window, waits frame by frame with Play.Until for text to change, and reads the
 * last request of a type from Play.Server. Each test ends with City.Leave, which is given the
 * names of the requests it scripted.
 */
using Google.Protobuf;
using Org.Star.Io.Protobuf;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[Collection("Game")]
public class SocialPlayerTests
{
    [Fact]
    public void TheRankListShowsThePlayersByPowerAndTheChosenOnesInfo()
    {
        Play.EnterCity();
        // The server's lists by kind: power has two players, the player second; the others none.
        Play.Server.Script("CGetRankList", (id, body) =>
        {
            // The reply echoes the asked kind back. Every kind but 1 comes back with no rows and
            // Me -1; kind 1 lists two rows with Me 1, the index of the second row.
            SGetRankList list = new SGetRankList { Kind = CGetRankList.Parser.ParseFrom(body).Kind, Me = -1 };
            if (list.Kind == 1)
            {
                list.Info.Add(new RankInfo { Index = 0, Name = "Neighbour", Info = "2", Id = "20002", Score = 5400 });
                list.Info.Add(new RankInfo { Index = 1, Name = "Player10001", Info = "1", Id = "10001", Score = 1200 });
                list.Me = 1;
            }
            return new IMessage[] { list };
        });
        Play.Server.Script("CGetRankInfo", (id, body) =>
        {
            CGetRankInfo asked = CGetRankInfo.Parser.ParseFrom(body);
            // The info reply depends on the asked id: 20002 gets the neighbour's details with a
            // union, and any other id gets the player's own.
            return new IMessage[] { asked.Id == "20002"
                ? new SGetRankInfoForStrength { Name = "Neighbour", Union = "IRW", Icon = 1, Vip = 0, Lv = 7, Maincitylv = 5, Roleid = 20002 }
                : new SGetRankInfoForStrength { Name = "Player10001", Icon = 1, Vip = 0, Lv = 1, Maincitylv = 1, Roleid = 10001 } };
        });
        // Cleared so that the CGetRankList check below sees only the requests the rank window
        // makes when it opens.
        Play.Server.ClearRequests();
        Play.CityButton(UI_CityBtn.CityBtn.Rank);
        Play.Until(() => Play.Shown<UI_Rank>() != null);
        UI_Rank rank = Play.Shown<UI_Rank>();
        Transform power = rank.transform.Find("root/bg/fightingPanel");
        Play.Until(() => power.Find("nameStr").GetComponent<Text>().text == "Neighbour");
        // Opening the window asks for each kind in turn, 1 to 4, in that order; the order is part
        // of the check.
        Assert.Equal(new[] { 1, 2, 3, 4 }, Play.Server.Requests().FindAll(r => r.Message is CGetRankList).ConvertAll(r => ((CGetRankList)r.Message).Kind).ToArray());
        Assert.Equal("IRW", power.Find("unionStr").GetComponent<Text>().text);
        Assert.Equal("20002", power.Find("idStr").GetComponent<Text>().text);
        Transform mine = rank.transform.Find("root/bg/right/down");
        // Me is an index from 0, so Me = 1 shows as rank "2".
        Assert.Equal("2", mine.Find("rank").GetComponent<Text>().text);
        Assert.Equal("Ares", mine.Find("god").GetComponent<Text>().text);

        SuperScrollView.LoopListView2 list = rank.transform.Find("loopListView2").GetComponent<SuperScrollView.LoopListView2>();
        // The loop list makes its items over frames, so the test waits for the first one before
        // reading it.
        Play.Until(() => list.GetShownItemByIndex(0) != null);
        Assert.Equal("Neighbour", list.GetShownItemByIndex(0).transform.Find("name").GetComponent<Text>().text);
        // The list scrolled down to the second row.
        list.MovePanelToItemIndex(1, 0);
        // The list shows only the items in view, so the test waits after the move until index 1
        // has been made.
        Play.Until(() => list.GetShownItemByIndex(1) != null);
        Transform second = list.GetShownItemByIndex(1).transform;
        Assert.Equal("2", second.Find("rank").GetComponent<Text>().text);
        Assert.Equal("Player10001", second.Find("name").GetComponent<Text>().text);
        Assert.Equal("1200", second.Find("fight").GetComponent<Text>().text);

        // A row's click calls its onClick (set on its button in the prefab): the player's info.
        second.GetComponent<SuperScrollView.ListiItem8>().onClick();
        // The top panel switches to the clicked row's player once that player's info reply
        // arrives.
        Play.Until(() => power.Find("nameStr").GetComponent<Text>().text == "Player10001");
        Assert.Equal("10001", Play.Server.Last<CGetRankInfo>().Id);
        // The request carries the kind of the list that is open; power is kind 1 here.
        Assert.Equal(1, Play.Server.Last<CGetRankInfo>().Kind);
        Play.Click(rank, "root/blackBtn");
        City.Leave("CGetRankList", "CGetRankInfo");
    }

    [Fact]
    public void ThePlayerRenamesHimselfAndPicksAPortraitFromTheSettings()
    {
        Play.EnterCity();
        // The nick reply is a diff that renames the role to the name sent, and also puts 0 in
        // resource entry 107.
        Play.Server.Script("CEditRoleNick", (id, body) => new IMessage[] { City.Diff(id, role =>
        {
            role.Nick = CEditRoleNick.Parser.ParseFrom(body).Name;
            role.Resource.Add(107, 0);
        }) });
        Play.Server.Script("CEditIcon", (id, body) => new IMessage[] { City.Diff(id, role => role.Icon = CEditIcon.Parser.ParseFrom(body).Icon) });
        Play.CityButton(UI_CityBtn.CityBtn.Head);
        Play.Until(() => Play.Shown<UI_Setting>() != null);
        UI_Setting setting = Play.Shown<UI_Setting>();
        Play.Click(setting, "root/bg/infoPanel/up/leftBg/changeNameBtn");
        Play.Until(() => Play.Shown<UI_ChangeName>() != null);
        UI_ChangeName rename = Play.Shown<UI_ChangeName>();
        InputField field = rename.transform.Find("root/changeNamePanel/contentBg/InputField").GetComponent<InputField>();
        // The rename field opens with a suggested name drawn from these four.
        Assert.Contains(field.text, new[] { "IronWolf", "IronBear", "StoneWolf", "StoneBear" });
        Assert.Equal("100", rename.transform.Find("root/changeNamePanel/diamondHint/Text").GetComponent<TextMeshProUGUI>().text);
        field.text = "Lord Wolf";
        Play.Click(rename, "root/changeNamePanel/yesBtn");
        Play.Until(() => XSingleton<LoginManager>.Singleton.nick == "Lord Wolf");
        Assert.Equal("Lord Wolf", Play.Server.Last<CEditRoleNick>().Name);
        Assert.Null(Play.Shown<UI_ChangeName>());

        Play.Click(setting, "root/bg/infoPanel/up/leftBg/iconBg/changePortraitBtn");
        // Made is used rather than Find, so the wait ends only once the window has built portrait
        // "2" itself.
        Play.Until(() => Play.Shown<UI_ChangePortrait>() != null && Social.Made(Play.Shown<UI_ChangePortrait>().transform, "2") != null);
        UI_ChangePortrait portraits = Play.Shown<UI_ChangePortrait>();
        // The hint marks the selected portrait: at first portrait 1, and after the click on 2 only
        // portrait 2.
        Assert.True(Social.Made(portraits.transform, "1").Find("hint").gameObject.activeSelf);
        Play.Click(Social.Made(portraits.transform, "2").gameObject);
        Assert.True(Social.Made(portraits.transform, "2").Find("hint").gameObject.activeSelf);
        Assert.False(Social.Made(portraits.transform, "1").Find("hint").gameObject.activeSelf);
        Play.Click(portraits, "root/changePortraitPanel/closeBtn1");
        // The icon is checked only after the panel's close, which is when the test expects the
        // chosen icon to take effect.
        Play.Until(() => XSingleton<LoginManager>.Singleton.icon == 2);
        Assert.Equal(2, Play.Server.Last<CEditIcon>().Icon);
        City.Leave("CEditRoleNick", "CEditIcon");
    }
}
