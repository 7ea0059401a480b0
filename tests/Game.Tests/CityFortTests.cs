using System.Collections.Generic;
using Gameplay;
using Google.Protobuf;
using Org.Star.Io.Protobuf;
using SuperScrollView;
using TMPro;
using UnityEngine;
using Xunit;

[Collection("Game")]
public class CityFortTests
{
    [Fact]
    public void TheEmbassyAsksCGetEmbassyInfoShowsItsHelpersAndSendingOneHomeSendsCCancelDefend()
    {
        City.Enter();
        bool home = false;
        int asked = 0;
        // The first answer comes with the server's list of the helping armies (SDiffAllies), which
        // makes the embassy ask again; a helper sent home leaves the lists empty.
        Play.Server.Script("CGetEmbassyInfo", (id, body) =>
        {
            List<IMessage> replies = new List<IMessage>();
            if (asked++ == 0)
            {
                replies.Add(Allies(home));
            }
            SGetEmbassyInfo info = new SGetEmbassyInfo();
            if (!home)
            {
                TeamInfo team = new TeamInfo { Name = "Ally", Unionnick = "Friends", Fighting = 500 };
                team.Team.Add(new AlertTeam { Type = 7, Unitid = 101, Soldier = 101, SoliderNum = 50 });
                info.Embassy.Add(team);
            }
            replies.Add(info);
            return replies;
        });
        UI_Embassy embassy = City.OpenBuilding<UI_Embassy>(BuildManager.Singleton.GetOneBuild(9));
        Play.Until(() => asked == 2 && Play.Shown<UI_Wait>() == null);
        Play.Frames(2);

        Transform info = embassy.transform.Find("root/bg/infoPanel");
        Assert.Equal("Helpers: 1/5", info.Find("up/top/Text").GetComponent<TextMeshProUGUI>().text);
        UI_EmbassyInfoCard card = Object.FindObjectOfType<UI_EmbassyInfoCard>();
        Assert.Equal("Ally（Friends）", card.transform.Find("title/nameText").GetComponent<UnityEngine.UI.Text>().text);

        Play.Server.Script("CCancelDefend", (id, body) =>
        {
            home = true;
            return new IMessage[] { City.Diff(id, role => { }), Allies(home) };
        });
        Play.Click(card, "title/closeImage");
        Play.Until(() => Play.Shown<UI_Common2Tip>() != null);
        Play.Click(Play.Shown<UI_Common2Tip>(), "root/bg/okBtn");
        Play.Until(() => asked == 3 && Play.Shown<UI_Wait>() == null);
        Play.Frames(2);

        CCancelDefend sent = Play.Server.Last<CCancelDefend>();
        Assert.Equal(20001, sent.Emroleid);
        Assert.Equal(7, sent.Emarmyid);
        Assert.Equal("Helpers: 0/5", info.Find("up/top/Text").GetComponent<TextMeshProUGUI>().text);
        Assert.True(info.Find("noEmbassy").gameObject.activeSelf);
        City.Leave("CGetEmbassyInfo", "CCancelDefend");
    }

    [Fact]
    public void SolvingTheCityEventFromTheCastleSendsCSolveEventAndItsDiffEndsIt()
    {
        City.Enter();
        UIEventsManager events = UIEventsManager.Instance();
        Assert.Equal(40, (int)events.GetSatisfactionValue());
        UI_MainCity castle = City.OpenBuilding<UI_MainCity>(BuildManager.Singleton.GetOneBuild(1));
        MainCityEventItem item = null;
        foreach (Transform child in castle.transform.Find("root/content/ParentUI_Infomation/EScroll/Viewport/Content"))
        {
            if (child.gameObject.activeSelf && child.GetComponent<MainCityEventItem>() != null)
            {
                item = child.GetComponent<MainCityEventItem>();
            }
        }
        Play.Click(item.gameObject);
        Play.Until(() => Play.Shown<UI_CityEventTip>() != null);
        UI_CityEventTip tip = Play.Shown<UI_CityEventTip>();
        Assert.Equal("1/1", tip.transform.Find("root/bg/count").GetComponent<TextMeshProUGUI>().text);

        City.Reply("CSolveEvent", id => City.Diff(id, role =>
        {
            role.CityEvent = new DiffCityEvent();
            role.CityEvent.EvtRm.Add(20, new DiffEventBean { Eventid = 20 });
            role.PropRm.Add(41001, 1);
        }));
        Play.Click(tip, "root/bg/okBtn");
        Play.Until(() => events.GetSatisfactionValue() == 50 && Play.Shown<UI_Wait>() == null);

        Assert.Equal(20, Play.Server.Last<CSolveEvent>().Eventid);
        Assert.Null(Play.Shown<UI_CityEventTip>());
        Assert.Equal(0, CodeHelper.GetBagNumByIdAndType(41001, 3));
        City.Leave("CSolveEvent");
    }

    static SDiffAllies Allies(bool home)
    {
        SDiffAllies allies = new SDiffAllies { Allies = new DiffAlliesBean() };
        if (!home)
        {
            allies.Allies.Member.Add(new DiffRoleArmy { Armyid = 7, Roleid = 20001 });
        }
        return allies;
    }
}
