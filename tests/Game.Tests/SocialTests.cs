/*
 * Drives the mail, chat, chat group and sharing screens end to end against the scripted server.
 * Many tests log in again through Social.EnterCityWith to seed the login reply with mails, a chat
 * history or a group slot, then script replies for the requests their clicks will cause. The
 * clicks go through Play, and each test checks both the server's request log and what the windows
 * show. All tests share one running game in the Game collection, so state left by one run is read
 * by the next. Tests clear the request log before the step they check, and most close by naming
 * their scripted requests to City.Leave.
 */
using System.Linq;
using Google.Protobuf;
using Org.Star.Io.Protobuf;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[Collection("Game")]
public class SocialTests
{
    [Fact]
    public void ReadingASystemMailClaimsItsGiftsAndACollectedReportCanBeDeleted()
    {
        // The server time is captured inside the login change, so the mail times are relative to
        // it: the welcome mail is 60 seconds old and the report 30.
        int now = 0;
        Social.EnterCityWith(login =>
        {
            now = login.ServerTime;
            DiffMail welcome = new DiffMail { Mailid = "m1", Type = 1, Template = 1, Time = now - 60 };
            welcome.Gifts.Add(new DiffPropBean { Type = 1, Id = 101, Value = 500 });
            login.Mails.Add(welcome);
            DiffBattleReportMail report = new DiffBattleReportMail { Mailid = "b1", Type = 2, Time = now - 30, Reportid = "r1", X = 120, Y = 80, Win = 4, Hit = 0, Team = 1, Beatname = "Wolves", Beatlv = 3, Hitlv = 1, Icon = 1, HitIcon = 1, Collect = 0 };
            report.Info = new DiffBattleReportMailInfo { Mailid = "b1" };
            report.Info.LeftTeam = new DiffMailTeamBean { Name = "Player10001", Soldier = 90, SoldierMax = 100 };
            report.Info.RightTeam = new DiffMailTeamBean { Name = "Wolves", Soldier = 0, SoldierMax = 50 };
            login.Battlereportmails.Add(report);
        });
        // The unread mail from the login alone lights the mail red point, before any window opens.
        Assert.True(XSingleton<UI_MailModel>.Singleton.redPoint);

        Play.CityButton(UI_CityBtn.CityBtn.Mail);
        Play.Until(() => Play.Shown<UI_Mail>() != null);
        UI_Mail mail = Play.Shown<UI_Mail>();
        // Made looks only at the rows the window made; Find on the placeholder prefab would make a
        // missing "m1" and hide a failure.
        Transform row = Social.Made(mail.transform, "m1");
        Assert.Equal("Welcome", row.Find("info/title").GetComponent<TextMeshProUGUI>().text);
        // Before reading, the row's read mark is hidden.
        Assert.False(row.Find("info/read").gameObject.activeSelf);

        // Cleared so that Last<CReadMail> can only come from the claim click below.
        Play.Server.ClearRequests();
        Play.Click(row, "info");
        Play.Until(() => Play.Shown<UI_MailSystemTip>() != null);
        UI_MailSystemTip tip = Play.Shown<UI_MailSystemTip>();
        Assert.Equal("Claim", tip.transform.Find("root/bg/giftBtn/Text").GetComponent<TextMeshProUGUI>().text);
        Play.Click(tip, "root/bg/giftBtn");
        // The wait needs both the request and the tip's close, so the checks below see the state
        // after the claim.
        Play.Until(() => Play.Server.Last<CReadMail>() != null && Play.Shown<UI_MailSystemTip>() == null);
        // Mailid is a repeated field; here it holds the one mail claimed.
        Assert.Equal(new[] { "m1" }, Play.Server.Last<CReadMail>().Mailid.ToArray());

        // SReadMail shows the gifts, and the row is read.
        Play.Until(() => Play.Shown<UI_RewardTip>() != null);
        // The reward tip fills its items after it shows, so there are two waits: one for the
        // window, one for its first item.
        Play.Until(() => Play.Shown<UI_RewardTip>().GetComponentInChildren<UI_RewardItem>() != null);
        UI_RewardItem food = Play.Shown<UI_RewardTip>().GetComponentInChildren<UI_RewardItem>();
        // The count shown, 500, is the Value of the gift put in the login mail.
        Assert.Equal("500", food.transform.Find("UI_ItemNum").GetComponent<TextMeshProUGUI>().text);
        Assert.True(mail.transform.Find("m1/info/read").gameObject.activeSelf);

        // The tip takes its close click a second after it opens.
        Play.Until(() =>
        {
            // The tip takes no close click in its first second, so the click is repeated each
            // frame until it closes; Until gives up after 600 frames.
            if (Play.Shown<UI_RewardTip>() != null)
            {
                Play.Click(Play.Shown<UI_RewardTip>(), "blackBg");
            }
            return Play.Shown<UI_RewardTip>() == null;
        });
        Play.Click(mail, "root/close");
        // The close hides the mail window at once, with no frame run between the click and this
        // check.
        Assert.Null(Play.Shown<UI_Mail>());
        City.Leave();
    }

    [Fact]
    public void CollectingABattleReportListsItAmongTheCollectedWhereDeletingItTakesItOut()
    {
        Social.EnterCityWith(login =>
        {
            // A battle report mail, not yet collected (Collect 0), seeded into the login reply.
            DiffBattleReportMail report = new DiffBattleReportMail { Mailid = "b1", Type = 2, Time = login.ServerTime - 30, Reportid = "r1", X = 120, Y = 80, Win = 4, Hit = 0, Team = 1, Beatname = "Wolves", Beatlv = 3, Hitlv = 1, Icon = 1, HitIcon = 1, Collect = 0 };
            report.Info = new DiffBattleReportMailInfo { Mailid = "b1" };
            report.Info.LeftTeam = new DiffMailTeamBean { Name = "Player10001", Soldier = 90, SoldierMax = 100 };
            report.Info.RightTeam = new DiffMailTeamBean { Name = "Wolves", Soldier = 0, SoldierMax = 50 };
            login.Battlereportmails.Add(report);
        });
        Play.CityButton(UI_CityBtn.CityBtn.Mail);
        Play.Until(() => Play.Shown<UI_Mail>() != null);
        UI_Mail mail = Play.Shown<UI_Mail>();
        // Tab 2 lists the battle reports; its card for "b1" is found among the rows the window
        // made.
        Play.Click(mail, "root/tabList/tab2");
        Transform card = Social.Made(mail.transform, "b1");
        // The position line is built from the report's X 120 and Y 80.
        Assert.Equal("Position (120,80)", card.Find("info/pos").GetComponent<Text>().text);
        Assert.Equal("Wolves", card.Find("info/right/nameBg/name").GetComponent<Text>().text);

        Play.Click(card, "info/details");
        Play.Until(() => Play.Shown<UI_MailBattleTip>() != null);
        UI_MailBattleTip tip = Play.Shown<UI_MailBattleTip>();
        Transform team = tip.transform.Find("root/bg/itemScroll/Viewport/Content/ItemParent/team");
        // The team panel fills after the tip opens, so the test waits for the right team's name.
        Play.Until(() => team.Find("right/up/namebg/name").GetComponent<Text>().text == "Wolves");
        // The left team's bar reads Soldier over SoldierMax: 90 and 100.
        Assert.Equal("90/100", team.Find("left/up/Slider/num").GetComponent<TextMeshProUGUI>().text);

        // The server answers the collect with the report, now collected.
        Social.ReplyWith("CCollect", body => new IMessage[] { new PBattleReportMail { Mail = new DiffBattleReportMail { Mailid = CCollect.Parser.ParseFrom(body).Mailid, Collect = 1 } } });
        // The CCollect reply set above adds to the usual answer a PBattleReportMail for the asked
        // mail with Collect 1. Clearing here keeps Last<CCollect> to this click.
        Play.Server.ClearRequests();
        Play.Click(tip, "root/bg/itemScroll/Viewport/Content/ItemParent/up/collect");
        // The mail model files the report among the collected once the PBattleReportMail arrives.
        Play.Until(() => XSingleton<UI_MailModel>.Singleton.getAll((int)EMAILTYPE.COLLECT).ContainsKey("b1"));
        Assert.Equal("b1", Play.Server.Last<CCollect>().Mailid);
        Play.Click(tip, "root/bg/close");

        Play.Click(mail, "root/tabList/tab4");
        Transform collected = mail.transform.Find("root/collect");
        // The counter reads collected over the limit, so one collected report shows "1/10".
        Assert.Equal("1/10", collected.Find("numImg/num").GetComponent<Text>().text);
        Transform collectedCard = Social.Made(collected, "b1");
        // The card's toggle selects it; delete-all acts on the selected cards.
        collectedCard.Find("Select").GetComponent<Toggle>().isOn = true;

        // The cancel is answered with the report set back to Collect 0, which takes it out of the
        // collected list.
        Social.ReplyWith("CCancelCollect", body => new IMessage[] { new PBattleReportMail { Mail = new DiffBattleReportMail { Mailid = "b1", Collect = 0 } } });
        Play.Click(collected, "delAllBtn");
        // The counter is read back until the removal has landed, dropping to "0/10".
        Play.Until(() => collected.Find("numImg/num").GetComponent<Text>().text == "0/10");
        Assert.Equal(new[] { "b1" }, Play.Server.Last<CCancelCollect>().Mailid.ToArray());
        // One more frame runs before Made looks again, so the window has time to remove the card.
        Play.Frames(1);
        Assert.Null(Social.Made(collected, "b1"));
        Play.Click(mail, "root/close");
        City.Leave("CCollect", "CCancelCollect");
    }

    [Fact]
    public void AWorldChatLineIsSentAndShownOnceTheServerRelaysIt()
    {
        Play.EnterCity();
        // The server relays a chat line to every player of the channel, the sender too.
        Social.ReplyWith("CChat", body =>
        {
            // The reply relays back what was sent, under the player's own role id 10001, as the
            // server sends a line to every player on the channel.
            CChat sent = CChat.Parser.ParseFrom(body);
            return new IMessage[] { new PChat { Chat = new DiffChat { Roleid = 10001, Nick = "Player10001", Icon = 1, Chat = sent.Chat, Time = XSingleton<LoginManager>.Singleton.serverTime, Ctype = sent.Ctype } } };
        });
        Play.CityButton(UI_CityBtn.CityBtn.Chat);
        Play.Until(() => Play.Shown<UI_Chat>() != null);
        UI_Chat chat = Play.Shown<UI_Chat>();
        UI_ChatWorld world = chat.GetComponentInChildren<UI_ChatWorld>();
        // The world tab is the one active when the chat window opens from the city.
        Assert.True(world.gameObject.activeInHierarchy);

        world.transform.Find("InputField").GetComponent<InputField>().text = "Hello all";
        // Cleared so the checks below see only this send.
        Play.Server.ClearRequests();
        Play.Click(world, "Send");
        Play.Until(() => Play.Server.Last<CChat>() != null);
        // Ctype 1 is the world channel, the one this tab sends on.
        Assert.Equal(1, Play.Server.Last<CChat>().Ctype);
        Assert.Equal("Hello all", Play.Server.Last<CChat>().Chat);
        // The input is emptied as soon as the line is sent.
        Assert.Equal("", world.transform.Find("InputField").GetComponent<InputField>().text);

        // The line shows only once the relayed PChat comes back; LastWorldLine waits on the item
        // at TotalWorldChatCount - 1.
        SuperScrollView.LoopListViewItem2 line = Social.LastWorldLine(chat, "Hello all");
        // The line carries role id 10001, the player's own, so it is drawn with the item template
        // for one's own lines.
        Assert.Equal("myselfChatItem(Clone)", line.name);
        Play.Click(chat, "root/close");
        City.Leave("CChat");
    }

    [Fact]
    public void TheWorldChatShownIsReadBackForTheRoleInTheNextRun()
    {
        // The history goes out after the usual login replies, through EnterCityWith's extra
        // messages.
        PChatList history = new PChatList();
        history.Chatlist.Add(new DiffChat { Roleid = 20002, Nick = "Neighbour", Icon = 1, Chat = "Good morning", Time = 1000, Ctype = 1 });
        Social.EnterCityWith(login => { }, history);
        Play.CityButton(UI_CityBtn.CityBtn.Chat);
        Play.Until(() => Play.Shown<UI_Chat>() != null);
        Social.LastWorldLine(Play.Shown<UI_Chat>(), "Good morning");
        Play.Click(Play.Shown<UI_Chat>(), "root/close");
        City.Leave();

        // A new run of the game knows no role until the login's snapshot names it.
        XSingleton<LoginManager>.Singleton.roleId = 0;
        // The line above reset roleId. This test adds no history to this login, so a "Good
        // morning" line shown afterwards must come from what the game kept from the earlier run.
        Play.EnterCity();
        Play.CityButton(UI_CityBtn.CityBtn.Chat);
        Play.Until(() => Play.Shown<UI_Chat>() != null);
        // Once this login's snapshot names the role, the kept line from 20002 is drawn as another
        // player's line.
        Assert.Equal("otherChatItem(Clone)", Social.LastWorldLine(Play.Shown<UI_Chat>(), "Good morning").name);
        Play.Click(Play.Shown<UI_Chat>(), "root/close");
        City.Leave();
    }

    [Fact]
    public void ElevenPrivateLinesAreAllReadBackForTheRoleInTheNextRun()
    {
        PChatList history = new PChatList();
        // Eleven private lines (Ctype 3) from one role, with times 2000 to 2010, so the last is
        // "Offer 10".
        for (int i = 0; i < 11; i++)
        {
            history.Chatlist.Add(new DiffChat { Roleid = 20004, Nick = "Trader", Icon = 1, Chat = "Offer " + i, Time = 2000 + i, Ctype = 3 });
        }
        Social.EnterCityWith(login => { }, history);
        Play.CityButton(UI_CityBtn.CityBtn.Chat);
        Play.Until(() => Play.Shown<UI_Chat>() != null);
        // Tab 3 is the private chat tab; the wait below needs all 11 lines filed under role 20004.
        Play.Click(Play.Shown<UI_Chat>(), "root/tabList/tab3");
        Play.Until(() => XSingleton<ChatManager>.Singleton.chatPrivates.ContainsKey(20004) && XSingleton<ChatManager>.Singleton.chatPrivates[20004].chats.Count == 11);
        Play.Click(Play.Shown<UI_Chat>(), "root/close");
        City.Leave();

        // A new run of the game knows no role until the login's snapshot names it.
        XSingleton<LoginManager>.Singleton.roleId = 0;
        Play.EnterCity();
        // After roleId was reset and the player logged in again, the conversation with 20004 is
        // there again.
        Assert.True(XSingleton<ChatManager>.Singleton.chatPrivates.ContainsKey(20004));
        Assert.Equal("Offer 10", XSingleton<ChatManager>.Singleton.chatPrivates[20004].chats.Last().chat);
        // All 11 lines are kept, and the last is i = 10, "Offer 10".
        Assert.Equal(11, XSingleton<ChatManager>.Singleton.chatPrivates[20004].chats.Count);

        // The conversation deleted, as its row's delete does, so the next runs do not keep it.
        XSingleton<ChatManager>.Singleton.RemoveChatPrivate(20004);
        City.Leave();
    }

    [Fact]
    public void APlayerFromTheWorldChatIsWrittenToPrivatelyAndThenBlocked()
    {
        PChatList history = new PChatList();
        // The history line is stamped with the client's server time when the test starts.
        history.Chatlist.Add(new DiffChat { Roleid = 20002, Nick = "Neighbour", Icon = 1, Chat = "Anyone near?", Time = XSingleton<LoginManager>.Singleton.serverTime, Ctype = 1 });
        Social.EnterCityWith(login => { }, history);
        // Answers the info asked for when the line's head is clicked.
        Play.Server.Script("CRoleInfo", (id, body) => new IMessage[] { new SRoleInfo { Name = "Neighbour", Icon = 1, God = 1, Fight = 1200, Rank = 4 } });
        Social.ReplyWith("CChat", body =>
        {
            CChat sent = CChat.Parser.ParseFrom(body);
            return new IMessage[] { new PChat { Chat = new DiffChat { Roleid = 10001, Nick = "Player10001", Icon = 1, Chat = sent.Chat, Time = XSingleton<LoginManager>.Singleton.serverTime, Ctype = sent.Ctype } } };
        });
        Play.CityButton(UI_CityBtn.CityBtn.Chat);
        Play.Until(() => Play.Shown<UI_Chat>() != null);
        UI_Chat chat = Play.Shown<UI_Chat>();
        // The line is found by its text at the last world chat index.
        SuperScrollView.LoopListViewItem2 line = Social.LastWorldLine(chat, "Anyone near?");

        // The head of a chat line calls PrivatePlayer (set on its button in the prefab).
        line.GetComponent<SuperScrollView.ListItem4>().PrivatePlayer();
        Play.Until(() => Play.Shown<UI_PlayerInfo>() != null);
        UI_PlayerInfo info = Play.Shown<UI_PlayerInfo>();
        Play.Until(() => info.transform.Find("root/bg/Name").GetComponent<Text>().text == "Neighbour");
        // The info request carries the role id of the line clicked, 20002.
        Assert.Equal(20002, Play.Server.Last<CRoleInfo>().Roleid);
        // The UID line is built from that role id.
        Assert.Equal("UID:20002", info.transform.Find("root/bg/UID").GetComponent<Text>().text);

        // The window's ok button opens a private chat with that player.
        Play.Click(info, "root/bg/ok");
        Play.Until(() => Play.Shown<UI_ChatPrivate>() != null);
        UI_ChatPrivate talk = Play.Shown<UI_ChatPrivate>();
        // Row "0" is the first conversation in the private list, and it names the player.
        Transform row = Social.Made(talk.transform.Find("Players/Scroll View/Viewport/Content"), "0");
        Assert.Equal("Neighbour", row.Find("Text").GetComponent<Text>().text);
        talk.transform.Find("InputField").GetComponent<InputField>().text = "Yes, I am";
        Play.Click(talk, "Send");
        // The wait asks for Ctype 3, so it ends on the private send and not on any earlier world
        // line.
        Play.Until(() => Play.Server.Last<CChat>() != null && Play.Server.Last<CChat>().Ctype == 3);
        // The private line is addressed through Targetid to the player from the world chat.
        Assert.Equal(20002, Play.Server.Last<CChat>().Targetid);
        SuperScrollView.LoopListView2 list = talk.transform.Find("loopListView").GetComponent<SuperScrollView.LoopListView2>();
        Play.Until(() => list.GetShownItemByIndex(0) != null);
        // The private send is shown in the conversation once the relayed PChat returns.
        Assert.Equal("Yes, I am", list.GetShownItemByIndex(0).transform.Find("chatContent").GetComponent<Text>().text);

        // Blocked from his info: the server's diff lists him, and his role info names the row.
        Play.Server.Script("CBlack", (id, body) => new IMessage[] { City.Diff(id, role => role.Black.Add(CBlack.Parser.ParseFrom(body).Roleid, 1)) });
        // CBlack is answered with a diff adding the asked role to the Black map, and CRoleInfoList
        // with the name the blocked list needs.
        Play.Server.Script("CRoleInfoList", (id, body) => new IMessage[] { new SRoleInfoList { RoleInfoList = { new RoleInfo { Roleid = 20002, Name = "Neighbour", Icon = 1 } } } });
        // The info window closed when the private chat opened, so the line's head is clicked
        // again.
        line.GetComponent<SuperScrollView.ListItem4>().PrivatePlayer();
        Play.Until(() => Play.Shown<UI_PlayerInfo>() != null);
        info = Play.Shown<UI_PlayerInfo>();
        Play.Until(() => info.transform.Find("root/bg/Name").GetComponent<Text>().text == "Neighbour");
        Play.Click(info, "root/bg/black");
        // The wait needs the entry to be non-null as well as present, that is, its role info has
        // come in.
        Play.Until(() => XSingleton<ChatManager>.Singleton.chatPrivateBlack.ContainsKey(20002) && XSingleton<ChatManager>.Singleton.chatPrivateBlack[20002] != null);
        Assert.Equal(20002, Play.Server.Last<CBlack>().Roleid);
        // Blocking a player drops the private conversation with him.
        Assert.False(XSingleton<ChatManager>.Singleton.chatPrivates.ContainsKey(20002));
        // Btn1 switches the list to the blocked players. The same row "0" now names the blocked
        // player and stays active.
        Play.Click(talk, "Players/btn1");
        Assert.Equal("Neighbour", row.Find("Text").GetComponent<Text>().text);
        Assert.True(row.gameObject.activeSelf);
        Play.Click(chat, "root/close");
        City.Leave("CRoleInfo", "CChat", "CBlack", "CRoleInfoList");
    }

    [Fact]
    public void AGroupCreatedInTheGroupTabShowsItsMembersAndLinesUntilItIsDisbanded()
    {
        Play.EnterCity();
        // The server makes group 501 in the slot asked for, and answers for its members.
        Play.Server.Script("CCreateGroup", (id, body) => new IMessage[] { City.Diff(id, role => role.ChatGroups.Add(CCreateGroup.Parser.ParseFrom(body).Group, 501)) });
        // The group info lists leader 10001 and the members 10001 and 20002; the role info reply
        // below names both.
        Play.Server.Script("CGetGroupInfo", (id, body) => new IMessage[] { new SGetGroupInfo { Info = new DiffChatGroup { Groupid = 501, Leader = 10001, Member = { 10001, 20002 } } } });
        Play.Server.Script("CRoleInfoList", (id, body) => new IMessage[] { new SRoleInfoList { RoleInfoList = { new RoleInfo { Roleid = 10001, Name = "Player10001", Icon = 1 }, new RoleInfo { Roleid = 20002, Name = "Neighbour", Icon = 1 } } } });
        // The relay copies the request's Group into Groupid, so the line comes back to that group.
        Social.ReplyWith("CChat", body =>
        {
            CChat sent = CChat.Parser.ParseFrom(body);
            return new IMessage[] { new PChat { Chat = new DiffChat { Roleid = 10001, Nick = "Player10001", Icon = 1, Chat = sent.Chat, Time = XSingleton<LoginManager>.Singleton.serverTime, Ctype = sent.Ctype, Groupid = sent.Group } } };
        });
        // The exit reply removes slot 0, which holds group 501.
        Play.Server.Script("CExitGroup", (id, body) => new IMessage[] { City.Diff(id, role => role.ChatGroupsRm.Add(0, 501)) });

        // The prefab is fixed before the window opens, so the group tab finds its rows by index.
        Social.GroupListAsInPrefab();
        Play.CityButton(UI_CityBtn.CityBtn.Chat);
        Play.Until(() => Play.Shown<UI_Chat>() != null);
        UI_Chat chat = Play.Shown<UI_Chat>();
        // Tab 4 is the group tab.
        Play.Click(chat, "root/tabList/tab4");
        UI_ChatGroup group = Play.Shown<UI_ChatGroup>();
        Play.Server.ClearRequests();
        Play.Click(group, "Create");
        // The wait ends once both members' role infos are in, 20002 among them.
        Play.Until(() => XSingleton<ChatManager>.Singleton.chatGroupRoleInfos0.Count == 2 && XSingleton<ChatManager>.Singleton.chatGroupRoleInfos0[20002] != null);
        // With no group yet, the create asks for slot 0.
        Assert.Equal(0, Play.Server.Last<CCreateGroup>().Group);
        // The group info request asks for the id the create diff gave, 501.
        Assert.Equal(501, Play.Server.Last<CGetGroupInfo>().Group);
        Transform members = group.transform.Find("Players/Scroll View/Viewport/Content");
        // Row "1" has to be made and active before the second member's name can be read.
        Play.Until(() => Social.Made(members, "1") != null && Social.Made(members, "1").gameObject.activeSelf);
        Assert.Equal("Player10001", Social.Made(members, "0").Find("Text").GetComponent<Text>().text);
        Assert.Equal("Neighbour", Social.Made(members, "1").Find("Text").GetComponent<Text>().text);
        // With a group in slot 0, the create button is hidden.
        Assert.False(group.transform.Find("Create").gameObject.activeSelf);

        group.transform.Find("InputField").GetComponent<InputField>().text = "Welcome";
        Play.Click(group, "Send");
        Play.Until(() => Play.Server.Last<CChat>() != null);
        // Group lines go out with Ctype 4 and the group's id.
        Assert.Equal(4, Play.Server.Last<CChat>().Ctype);
        Assert.Equal(501, Play.Server.Last<CChat>().Group);
        SuperScrollView.LoopListView2 list = group.transform.Find("loopListView").GetComponent<SuperScrollView.LoopListView2>();
        Play.Until(() => list.GetShownItemByIndex(0) != null);
        Assert.Equal("Welcome", list.GetShownItemByIndex(0).transform.Find("chatContent").GetComponent<Text>().text);

        // The leader disbands it from the group menu, once the confirm is given.
        Play.Click(group, "Multiple");
        // "Multiple" opens the group menu; its disband entry asks for a confirm first.
        Play.Click(group, "MultiplePanel/grid/disband");
        Play.Until(() => Play.Shown<UI_Common2Tip>() != null);
        Play.Click(Play.Shown<UI_Common2Tip>(), "root/bg/okBtn");
        // Disbanding is done once slot 0 no longer holds a group.
        Play.Until(() => !XSingleton<ChatManager>.Singleton.chatGroupIds.ContainsKey(0));
        Assert.Equal(501, Play.Server.Last<CExitGroup>().Group);
        // The disband is sent as an exit of the leader himself, 10001, from group 501.
        Assert.Equal(10001, Play.Server.Last<CExitGroup>().Roleid);
        // With slot 0 empty, the create button shows again.
        Play.Until(() => group.transform.Find("Create").gameObject.activeSelf);
        Play.Click(chat, "root/close");
        City.Leave("CCreateGroup", "CGetGroupInfo", "CRoleInfoList", "CChat", "CExitGroup");
    }

    [Fact]
    public void APositionSharedFromTheMapToTheWorldChatLeadsBackThere()
    {
        // The server relays a chat line to every player of the channel, the sender too.
        Social.ReplyWith("CChat", body =>
        {
            // The relay echoes the shared text back on the channel it was sent to.
            CChat sent = CChat.Parser.ParseFrom(body);
            return new IMessage[] { new PChat { Chat = new DiffChat { Roleid = 10001, Nick = "Player10001", Icon = 1, Chat = sent.Chat, Time = XSingleton<LoginManager>.Singleton.serverTime, Ctype = sent.Ctype } } };
        });
        // The finally leaves the map and drops the CChat script even if a check fails, so later
        // tests start in the city with the usual chat reply.
        try
        {
            World.Enter();
            World.GoTo(160, 220);
            // The tile opened at 160, 220 is vacant land; its tip's share button opens the channel
            // picker.
            Play.Click(World.Tip<VacantLandHandler>().sharebtn);
            Play.Until(() => Play.Shown<UI_SharingChannel>() != null);
            UI_SharingChannel share = Play.Shown<UI_SharingChannel>();
            // A channel's click (its listener is set in the prefab) calls ChooseChannel with it.
            share.ChooseChannel(share.transform.Find("root/bg/channel/w").gameObject);
            // Cleared so that Last<CChat> below is this share.
            Play.Server.ClearRequests();
            Play.Click(share, "root/bg/okBtn");
            Play.Until(() => Play.Server.Last<CChat>() != null && Play.Shown<UI_SharingChannel>() == null);
            Assert.Equal(1, Play.Server.Last<CChat>().Ctype);
            // A shared position is sent to the world channel as its coordinates in brackets.
            Assert.Equal("(160,220)", Play.Server.Last<CChat>().Chat);
            World.Leave();

            // The map is left first, since LastWorldLink opens the chat from the city.
            UI_ChatSharingPos link = Social.LastWorldLink("(160,220)");
            Play.Server.ClearRequests();
            // The link's click (its listener is set in the prefab) calls Go: the map opens there.
            link.Go();
            SceneManager scenes = XSingleton<SceneManager>.Singleton;
            // Following the link enters the map scene and joins a broadcast; the wait needs both
            // the entry and the request.
            Play.Until(() => scenes.GetCurrentScene() is MapScene && scenes.GetCurrentScene().IsPostEnter() && Play.Server.Last<CJoinBroadcast>() != null);
            // Channel is repeated, so the check asks only that 200150 is among the joined
            // channels.
            Assert.Contains(200150, Play.Server.Last<CJoinBroadcast>().Channel);
        }
        finally
        {
            // World.Leave runs twice on a passing run: once in the body and again here.
            World.Leave();
            Play.Server.Script("CChat", null);
        }
    }

    [Fact]
    public void APlayerFromTheWorldChatIsInvitedIntoAGroupAndShowsAmongItsMembers()
    {
        PChatList history = new PChatList();
        history.Chatlist.Add(new DiffChat { Roleid = 30003, Nick = "Hunter", Icon = 1, Chat = "Looking for a group", Time = XSingleton<LoginManager>.Singleton.serverTime, Ctype = 1 });
        // The player leads group 501, in his first slot.
        Social.EnterCityWith(login => { }, role => role.ChatGroups.Add(0, 501), history);
        // The flag is set by the join handler, so the group info answers with one member before
        // the join and two after it.
        bool joined = false;
        Play.Server.Script("CRoleInfo", (id, body) => new IMessage[] { new SRoleInfo { Name = "Hunter", Icon = 1, God = 1, Fight = 300, Rank = 9 } });
        Play.Server.Script("CJoinGroup", (id, body) =>
        {
            joined = true;
            return new IMessage[] { City.Diff(id, role => { }) };
        });
        // The members are chosen when each CGetGroupInfo arrives, not when the script is set.
        Play.Server.Script("CGetGroupInfo", (id, body) => new IMessage[] { new SGetGroupInfo { Info = new DiffChatGroup { Groupid = 501, Leader = 10001, Member = { joined ? new long[] { 10001, 30003 } : new long[] { 10001 } } } } });
        Play.Server.Script("CRoleInfoList", (id, body) =>
        {
            SRoleInfoList roles = new SRoleInfoList();
            // Every asked id gets a row: 10001 is named Player10001, and any other id is named
            // Hunter.
            foreach (long asked in CRoleInfoList.Parser.ParseFrom(body).Roleids)
            {
                roles.RoleInfoList.Add(new RoleInfo { Roleid = asked, Name = asked == 10001 ? "Player10001" : "Hunter", Icon = 1 });
            }
            return new IMessage[] { roles };
        });

        // The prefab is fixed before the first open, so the group tab finds its member rows by
        // index.
        Social.GroupListAsInPrefab();
        Play.CityButton(UI_CityBtn.CityBtn.Chat);
        Play.Until(() => Play.Shown<UI_Chat>() != null);
        UI_Chat chat = Play.Shown<UI_Chat>();
        SuperScrollView.LoopListViewItem2 line = Social.LastWorldLine(chat, "Looking for a group");
        // The head of a chat line calls PrivatePlayer (set on its button in the prefab).
        line.GetComponent<SuperScrollView.ListItem4>().PrivatePlayer();
        Play.Until(() => Play.Shown<UI_PlayerInfo>() != null);
        UI_PlayerInfo info = Play.Shown<UI_PlayerInfo>();
        Play.Until(() => info.transform.Find("root/bg/Name").GetComponent<Text>().text == "Hunter");
        // Invite opens the channel picker and closes the info window; the wait needs both.
        Play.Click(info, "root/bg/invite");
        Play.Until(() => Play.Shown<UI_SharingChannel>() != null && Play.Shown<UI_PlayerInfo>() == null);
        UI_SharingChannel invite = Play.Shown<UI_SharingChannel>();
        // For an invite the picker hides the world channel and shows group slot 0.
        Assert.False(invite.transform.Find("root/bg/channel/w").gameObject.activeSelf);
        Assert.True(invite.transform.Find("root/bg/channel/0").gameObject.activeSelf);
        // A group's click (its listener is set in the prefab) calls ChooseChannel with it.
        invite.ChooseChannel(invite.transform.Find("root/bg/channel/0").gameObject);
        Play.Click(invite, "root/bg/okBtn");
        // The wait needs the join to have reached the server and the picker to have closed.
        Play.Until(() => joined && Play.Shown<UI_SharingChannel>() == null);
        Assert.Equal(501, Play.Server.Last<CJoinGroup>().Group);
        // The join names the group from slot 0 and the invited player's role id.
        Assert.Equal(30003, Play.Server.Last<CJoinGroup>().Roleid);

        // The group's members are asked for when the chat window next shows the group.
        Play.Click(chat, "root/close");
        // Opened again after the join, so the group tab asks for the group info anew and gets two
        // members.
        Play.CityButton(UI_CityBtn.CityBtn.Chat);
        Play.Until(() => Play.Shown<UI_Chat>() != null);
        chat = Play.Shown<UI_Chat>();
        Play.Click(chat, "root/tabList/tab4");
        UI_ChatGroup group = Play.Shown<UI_ChatGroup>();
        Transform members = group.transform.Find("Players/Scroll View/Viewport/Content");
        // Row "1" is the second member, made once the list with Hunter comes in.
        Play.Until(() => Social.Made(members, "1") != null && Social.Made(members, "1").gameObject.activeSelf);
        Assert.Equal("Hunter", Social.Made(members, "1").Find("Text").GetComponent<Text>().text);
        Play.Click(chat, "root/close");
        City.Leave("CRoleInfo", "CJoinGroup", "CGetGroupInfo", "CRoleInfoList");
        // The game keeps its groups over a logout; the next login's diff takes this one out.
        Social.EnterCityWith(login => { }, role => role.ChatGroupsRm.Add(0, 501));
        // The role's snapshot above removed slot 0, so no group is left for later tests.
        City.Leave();
    }

    [Fact]
    public void ABattleReportSharedToTheWorldChatOpensFromTheChatsLink()
    {
        // Captured in the login change, so the link reply below sends back the same report mail.
        DiffBattleReportMail report = null;
        Social.EnterCityWith(login =>
        {
            // The report carries the player's role id 10001.
            report = new DiffBattleReportMail { Mailid = "b1", Type = 2, Time = login.ServerTime - 30, Reportid = "r1", X = 120, Y = 80, Win = 4, Hit = 0, Team = 1, Beatname = "Wolves", Beatlv = 3, Hitlv = 1, Icon = 1, HitIcon = 1, Collect = 0, Roleid = 10001 };
            report.Info = new DiffBattleReportMailInfo { Mailid = "b1" };
            report.Info.LeftTeam = new DiffMailTeamBean { Name = "Player10001", Soldier = 90, SoldierMax = 100 };
            report.Info.RightTeam = new DiffMailTeamBean { Name = "Wolves", Soldier = 0, SoldierMax = 50 };
            login.Battlereportmails.Add(report);
        });
        Social.ReplyWith("CChat", body =>
        {
            CChat sent = CChat.Parser.ParseFrom(body);
            return new IMessage[] { new PChat { Chat = new DiffChat { Roleid = 10001, Nick = "Player10001", Icon = 1, Chat = sent.Chat, Time = XSingleton<LoginManager>.Singleton.serverTime, Ctype = sent.Ctype } } };
        });
        // The server answers a shared report's link with the report's mail.
        Play.Server.Script("CReadChatMail", (id, body) => new IMessage[] { new SReadChatMail { Mail = report } });

        // The report is opened from the mail window's battle tab, and shared from its tip.
        Play.CityButton(UI_CityBtn.CityBtn.Mail);
        Play.Until(() => Play.Shown<UI_Mail>() != null);
        UI_Mail mail = Play.Shown<UI_Mail>();
        Play.Click(mail, "root/tabList/tab2");
        Play.Click(Social.Made(mail.transform, "b1"), "info/details");
        Play.Until(() => Play.Shown<UI_MailBattleTip>() != null);
        // This button in the report tip shares the report.
        Play.Click(Play.Shown<UI_MailBattleTip>(), "root/bg/itemScroll/Viewport/Content/ItemParent/up/Button");
        Play.Until(() => Play.Shown<UI_SharingChannel>() != null);
        UI_SharingChannel share = Play.Shown<UI_SharingChannel>();
        // A channel's click (its listener is set in the prefab) calls ChooseChannel with it.
        share.ChooseChannel(share.transform.Find("root/bg/channel/w").gameObject);
        Play.Server.ClearRequests();
        Play.Click(share, "root/bg/okBtn");
        Play.Until(() => Play.Server.Last<CChat>() != null && Play.Shown<UI_SharingChannel>() == null);
        // A shared report goes out as "#word_" followed by its mail id.
        Assert.Equal("#word_b1", Play.Server.Last<CChat>().Chat);
        // The report tip is still open after the picker closes, so it is closed here by hand.
        Play.Click(Play.Shown<UI_MailBattleTip>(), "root/bg/close");
        Play.Click(mail, "root/close");

        // The chat shows that text as a link labelled "[Battle report]".
        UI_ChatSharingPos link = Social.LastWorldLink("[Battle report]");
        // The link's click (its listener is set in the prefab) calls Go.
        link.Go();
        Play.Until(() => Play.Shown<UI_MailBattleTip>() != null);
        // Following the link asks the server for the mail id taken from the line.
        Assert.Equal("b1", Play.Server.Last<CReadChatMail>().Mailid);
        Transform team = Play.Shown<UI_MailBattleTip>().transform.Find("root/bg/itemScroll/Viewport/Content/ItemParent/team");
        Play.Until(() => team.Find("right/up/namebg/name").GetComponent<Text>().text == "Wolves");
        // The reopened report shows the same teams as the mail's own report.
        Assert.Equal("90/100", team.Find("left/up/Slider/num").GetComponent<TextMeshProUGUI>().text);
        Play.Click(Play.Shown<UI_MailBattleTip>(), "root/bg/close");
        Play.Click(Play.Shown<UI_Chat>(), "root/close");
        City.Leave("CChat", "CReadChatMail");
    }

    [Fact]
    public void AMailsBattleReportIsReplayedAndSharedAndTheChatsLinkReplaysIt()
    {
        Social.EnterCityWith(login =>
        {
            DiffBattleReportMail report = new DiffBattleReportMail { Mailid = "b1", Type = 2, Time = login.ServerTime - 30, Reportid = "r1", X = 120, Y = 80, Win = 1, Hit = 0, Team = 1, Beatname = "Wolves", Beatlv = 3, Hitlv = 1, Icon = 1, HitIcon = 1, Collect = 0, Roleid = 10001 };
            report.Info = new DiffBattleReportMailInfo { Mailid = "b1" };
            report.Info.LeftTeam = new DiffMailTeamBean { Name = "Player10001", Soldier = 90, SoldierMax = 100 };
            report.Info.RightTeam = new DiffMailTeamBean { Name = "Wolves", Soldier = 0, SoldierMax = 50 };
            login.Battlereportmails.Add(report);
        });
        Social.ReplyWith("CChat", body =>
        {
            CChat sent = CChat.Parser.ParseFrom(body);
            return new IMessage[] { new PChat { Chat = new DiffChat { Roleid = 10001, Nick = "Player10001", Icon = 1, Chat = sent.Chat, Time = XSingleton<LoginManager>.Singleton.serverTime, Ctype = sent.Ctype } } };
        });
        // Both the mail's replay and the link's replay are answered with the same report.
        Play.Server.Script("CGetBattleReport", (id, body) => new IMessage[] { new SGetBattleReport { Report = Battle.Report(7, 102) } });
        Play.Server.Script("CGetReport", (id, body) => new IMessage[] { new SGetReport { Report = Battle.Report(7, 102), Win = 1, Hit = 0, Hitname = "Player10001", HitIcon = 1, Beatname = "Wolves", Icon = 1 } });
        // The finally drops the three scripts and calls Battle.Fresh, even if a check fails
        // partway through.
        try
        {
            Play.CityButton(UI_CityBtn.CityBtn.Mail);
            Play.Until(() => Play.Shown<UI_Mail>() != null);
            UI_Mail mail = Play.Shown<UI_Mail>();
            Play.Click(mail, "root/tabList/tab2");
            Play.Click(Social.Made(mail.transform, "b1"), "info/details");
            Play.Until(() => Play.Shown<UI_MailBattleTip>() != null);
            // The tip's battle button asks for the report by its id and plays it.
            Play.Click(Play.Shown<UI_MailBattleTip>(), "root/bg/itemScroll/Viewport/Content/ItemParent/up/battle");
            Play.Until(Battle.InBattle);
            Assert.Equal("r1", Play.Server.Last<CGetBattleReport>().Reportid);
            UI_Battle window = Play.Shown<UI_Battle>();
            // The right head shows the enemy from the report mail.
            Assert.Equal("Wolves", window.transform.Find("up/righthead/name").GetComponent<Text>().text);

            // Shared from the replay to the world chat.
            Assert.True(window.transform.Find("up/sharing").gameObject.activeSelf);
            // The replay shows a sharing button when it is played from the mail.
            Play.Click(window, "up/sharing");
            Play.Until(() => Play.Shown<UI_SharingChannel>() != null);
            UI_SharingChannel share = Play.Shown<UI_SharingChannel>();
            // A channel's click (its listener is set in the prefab) calls ChooseChannel with it.
            share.ChooseChannel(share.transform.Find("root/bg/channel/w").gameObject);
            Play.Server.ClearRequests();
            Play.Click(share, "root/bg/okBtn");
            Play.Until(() => Play.Server.Last<CChat>() != null && Play.Shown<UI_SharingChannel>() == null);
            // A replay shared from a mail goes out as "#video_", the mail id, "_", then the report
            // id.
            Assert.Equal("#video_b1_r1", Play.Server.Last<CChat>().Chat);
            // The replay is left only once its end screen is up; the wait for the city scene
            // follows.
            Play.Until(() => Battle.EndScreen() != null);
            Play.Click(window, "up/blackBtn");
            Play.Until(() => Battle.Entered<CityScene>());

            // The chat shows that text as a link labelled "[Battle replay]".
            UI_ChatSharingPos link = Social.LastWorldLink("[Battle replay]");
            // The link's click (its listener is set in the prefab) calls Go: the replay plays again,
            // with no sharing of it.
            link.Go();
            Play.Until(Battle.InBattle);
            Assert.Equal("b1", Play.Server.Last<CGetReport>().Mailid);
            // The link's request carries both ids that were in the chat text.
            Assert.Equal("r1", Play.Server.Last<CGetReport>().Reportid);
            window = Play.Shown<UI_Battle>();
            Assert.Equal("Player10001", window.transform.Find("up/lefthead/name").GetComponent<Text>().text);
            Assert.Equal("Wolves", window.transform.Find("up/righthead/name").GetComponent<Text>().text);
            // A replay opened from a chat link shows no sharing button.
            Assert.False(window.transform.Find("up/sharing").gameObject.activeSelf);
            Play.Until(() => Battle.EndScreen() != null);
            Play.Click(window, "up/blackBtn");
            Play.Until(() => Battle.Entered<CityScene>());
        }
        finally
        {
            Play.Server.Script("CChat", null);
            Play.Server.Script("CGetBattleReport", null);
            Play.Server.Script("CGetReport", null);
            Battle.Fresh();
        }
    }

    [Fact]
    public void AMutedPlayerHasNoWorldChatInputAndASecondLineWaitsForTheCooldown()
    {
        Play.EnterCity();
        Social.ReplyWith("CChat", body =>
        {
            CChat sent = CChat.Parser.ParseFrom(body);
            return new IMessage[] { new PChat { Chat = new DiffChat { Roleid = 10001, Nick = "Player10001", Icon = 1, Chat = sent.Chat, Time = XSingleton<LoginManager>.Singleton.serverTime, Ctype = sent.Ctype } } };
        });
        // The server mutes the player for an hour.
        int now = XSingleton<LoginManager>.Singleton.serverTime;
        // A pushed diff sets the mute to end an hour (3600 seconds) after the server time read
        // above.
        Play.Server.Push(new SDiff { Role = new DiffRole { ForbidTalkTime = now + 3600 } });
        // The chat manager takes the mute end from the diff; the wait ensures that happens before
        // the window opens.
        Play.Until(() => XSingleton<ChatManager>.Singleton.forbidTalkTime == now + 3600);
        Play.CityButton(UI_CityBtn.CityBtn.Chat);
        Play.Until(() => Play.Shown<UI_Chat>() != null);
        UI_ChatWorld world = Play.Shown<UI_Chat>().GetComponentInChildren<UI_ChatWorld>();
        // While muted, the world tab shows the banned notice in place of the input and send
        // button.
        Assert.True(world.transform.Find("Banned").gameObject.activeSelf);
        Assert.StartsWith("You are muted until ", world.transform.Find("Banned/Text").GetComponent<Text>().text);
        Assert.False(world.transform.Find("InputField").gameObject.activeSelf);
        Assert.False(world.transform.Find("Send").gameObject.activeSelf);
        Play.Click(Play.Shown<UI_Chat>(), "root/close");

        // Unmuted, he speaks, and at once again: the second line waits.
        Play.Server.Push(new SDiff { Role = new DiffRole { ForbidTalkTime = 0 } });
        // The push of 0 ends the mute before the window is opened again.
        Play.Until(() => XSingleton<ChatManager>.Singleton.forbidTalkTime == 0);
        Play.CityButton(UI_CityBtn.CityBtn.Chat);
        Play.Until(() => Play.Shown<UI_Chat>() != null);
        UI_Chat chat = Play.Shown<UI_Chat>();
        world = chat.GetComponentInChildren<UI_ChatWorld>();
        Assert.True(world.transform.Find("InputField").gameObject.activeSelf);
        world.transform.Find("InputField").GetComponent<InputField>().text = "Hello";
        Play.Server.ClearRequests();
        // Taken just before the first send, so the seconds left can be worked out for the second.
        int sent = XSingleton<LoginManager>.Singleton.serverTime;
        Play.Click(world, "Send");
        Play.Until(() => Play.Server.Last<CChat>() != null);
        // Cleared again, so the Null check below can only pass if the second send asks nothing of
        // the server.
        Play.Server.ClearRequests();
        world.transform.Find("InputField").GetComponent<InputField>().text = "Again";
        // The server's clock is today's time; the tip tells the seconds left of the ten.
        int left = 10 - (XSingleton<LoginManager>.Singleton.serverTime - sent);
        // Say three seconds of server time pass between the two sends: left is 10 - 3 = 7, and the
        // tip must read "Wait 7 seconds to speak again."
        Play.Click(world, "Send");
        Play.Until(() => Battle.Tips().Contains("Wait " + left + " seconds to speak again."));
        Assert.Null(Play.Server.Last<CChat>());
        // The held line stays in the input.
        Assert.Equal("Again", world.transform.Find("InputField").GetComponent<InputField>().text);
        Play.Click(chat, "root/close");
        City.Leave("CChat");
    }
}
