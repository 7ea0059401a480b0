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
        Assert.True(XSingleton<UI_MailModel>.Singleton.redPoint);

        Play.CityButton(UI_CityBtn.CityBtn.Mail);
        Play.Until(() => Play.Shown<UI_Mail>() != null);
        UI_Mail mail = Play.Shown<UI_Mail>();
        Transform row = Social.Made(mail.transform, "m1");
        Assert.Equal("Welcome", row.Find("info/title").GetComponent<TextMeshProUGUI>().text);
        Assert.False(row.Find("info/read").gameObject.activeSelf);

        Play.Server.ClearRequests();
        Play.Click(row, "info");
        Play.Until(() => Play.Shown<UI_MailSystemTip>() != null);
        UI_MailSystemTip tip = Play.Shown<UI_MailSystemTip>();
        Assert.Equal("Claim", tip.transform.Find("root/bg/giftBtn/Text").GetComponent<TextMeshProUGUI>().text);
        Play.Click(tip, "root/bg/giftBtn");
        Play.Until(() => Play.Server.Last<CReadMail>() != null && Play.Shown<UI_MailSystemTip>() == null);
        Assert.Equal(new[] { "m1" }, Play.Server.Last<CReadMail>().Mailid.ToArray());

        // SReadMail shows the gifts, and the row is read.
        Play.Until(() => Play.Shown<UI_RewardTip>() != null);
        Play.Until(() => Play.Shown<UI_RewardTip>().GetComponentInChildren<UI_RewardItem>() != null);
        UI_RewardItem food = Play.Shown<UI_RewardTip>().GetComponentInChildren<UI_RewardItem>();
        Assert.Equal("500", food.transform.Find("UI_ItemNum").GetComponent<TextMeshProUGUI>().text);
        Assert.True(mail.transform.Find("m1/info/read").gameObject.activeSelf);

        // The tip takes its close click a second after it opens.
        Play.Until(() =>
        {
            if (Play.Shown<UI_RewardTip>() != null)
            {
                Play.Click(Play.Shown<UI_RewardTip>(), "blackBg");
            }
            return Play.Shown<UI_RewardTip>() == null;
        });
        Play.Click(mail, "root/close");
        Assert.Null(Play.Shown<UI_Mail>());
        City.Leave();
    }

    [Fact]
    public void CollectingABattleReportListsItAmongTheCollectedWhereDeletingItTakesItOut()
    {
        Social.EnterCityWith(login =>
        {
            DiffBattleReportMail report = new DiffBattleReportMail { Mailid = "b1", Type = 2, Time = login.ServerTime - 30, Reportid = "r1", X = 120, Y = 80, Win = 4, Hit = 0, Team = 1, Beatname = "Wolves", Beatlv = 3, Hitlv = 1, Icon = 1, HitIcon = 1, Collect = 0 };
            report.Info = new DiffBattleReportMailInfo { Mailid = "b1" };
            report.Info.LeftTeam = new DiffMailTeamBean { Name = "Player10001", Soldier = 90, SoldierMax = 100 };
            report.Info.RightTeam = new DiffMailTeamBean { Name = "Wolves", Soldier = 0, SoldierMax = 50 };
            login.Battlereportmails.Add(report);
        });
        Play.CityButton(UI_CityBtn.CityBtn.Mail);
        Play.Until(() => Play.Shown<UI_Mail>() != null);
        UI_Mail mail = Play.Shown<UI_Mail>();
        Play.Click(mail, "root/tabList/tab2");
        Transform card = Social.Made(mail.transform, "b1");
        Assert.Equal("Position (120,80)", card.Find("info/pos").GetComponent<Text>().text);
        Assert.Equal("Wolves", card.Find("info/right/nameBg/name").GetComponent<Text>().text);

        Play.Click(card, "info/details");
        Play.Until(() => Play.Shown<UI_MailBattleTip>() != null);
        UI_MailBattleTip tip = Play.Shown<UI_MailBattleTip>();
        Transform team = tip.transform.Find("root/bg/itemScroll/Viewport/Content/ItemParent/team");
        Play.Until(() => team.Find("right/up/namebg/name").GetComponent<Text>().text == "Wolves");
        Assert.Equal("90/100", team.Find("left/up/Slider/num").GetComponent<TextMeshProUGUI>().text);

        // The server answers the collect with the report, now collected.
        Social.ReplyWith("CCollect", body => new IMessage[] { new PBattleReportMail { Mail = new DiffBattleReportMail { Mailid = CCollect.Parser.ParseFrom(body).Mailid, Collect = 1 } } });
        Play.Server.ClearRequests();
        Play.Click(tip, "root/bg/itemScroll/Viewport/Content/ItemParent/up/collect");
        Play.Until(() => XSingleton<UI_MailModel>.Singleton.getAll((int)EMAILTYPE.COLLECT).ContainsKey("b1"));
        Assert.Equal("b1", Play.Server.Last<CCollect>().Mailid);
        Play.Click(tip, "root/bg/close");

        Play.Click(mail, "root/tabList/tab4");
        Transform collected = mail.transform.Find("root/collect");
        Assert.Equal("1/10", collected.Find("numImg/num").GetComponent<Text>().text);
        Transform collectedCard = Social.Made(collected, "b1");
        collectedCard.Find("Select").GetComponent<Toggle>().isOn = true;

        Social.ReplyWith("CCancelCollect", body => new IMessage[] { new PBattleReportMail { Mail = new DiffBattleReportMail { Mailid = "b1", Collect = 0 } } });
        Play.Click(collected, "delAllBtn");
        Play.Until(() => collected.Find("numImg/num").GetComponent<Text>().text == "0/10");
        Assert.Equal(new[] { "b1" }, Play.Server.Last<CCancelCollect>().Mailid.ToArray());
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
            CChat sent = CChat.Parser.ParseFrom(body);
            return new IMessage[] { new PChat { Chat = new DiffChat { Roleid = 10001, Nick = "Player10001", Icon = 1, Chat = sent.Chat, Time = XSingleton<LoginManager>.Singleton.serverTime, Ctype = sent.Ctype } } };
        });
        Play.CityButton(UI_CityBtn.CityBtn.Chat);
        Play.Until(() => Play.Shown<UI_Chat>() != null);
        UI_Chat chat = Play.Shown<UI_Chat>();
        UI_ChatWorld world = chat.GetComponentInChildren<UI_ChatWorld>();
        Assert.True(world.gameObject.activeInHierarchy);

        world.transform.Find("InputField").GetComponent<InputField>().text = "Hello all";
        Play.Server.ClearRequests();
        Play.Click(world, "Send");
        Play.Until(() => Play.Server.Last<CChat>() != null);
        Assert.Equal(1, Play.Server.Last<CChat>().Ctype);
        Assert.Equal("Hello all", Play.Server.Last<CChat>().Chat);
        Assert.Equal("", world.transform.Find("InputField").GetComponent<InputField>().text);

        SuperScrollView.LoopListViewItem2 line = Social.LastWorldLine(chat, "Hello all");
        Assert.Equal("myselfChatItem(Clone)", line.name);
        Play.Click(chat, "root/close");
        City.Leave("CChat");
    }

    [Fact]
    public void TheWorldChatShownIsReadBackForTheRoleInTheNextRun()
    {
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
        Play.EnterCity();
        Play.CityButton(UI_CityBtn.CityBtn.Chat);
        Play.Until(() => Play.Shown<UI_Chat>() != null);
        Assert.Equal("otherChatItem(Clone)", Social.LastWorldLine(Play.Shown<UI_Chat>(), "Good morning").name);
        Play.Click(Play.Shown<UI_Chat>(), "root/close");
        City.Leave();
    }
}
