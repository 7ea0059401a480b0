/*
 * Plays the hero windows through the game client against a scripted server, checking both the
 * request each action sends and what the windows show once the reply is applied. A test sets its
 * starting state with Army.Push and registers the server's answer to a request name with
 * Army.Reply or Play.Server.Script. It then opens the hero window, clicks through it, reads
 * Play.Server.Last for the request sent, and waits with Play.Until for the text the reply brings.
 * Each test removes its scripted replies with Script(name, null), and most push back the values
 * they changed, since the "Game" collection shares one client between tests run one at a time.
 */
using Org.Star.Io.Protobuf;
using TMPro;
using UnityEngine;
using Xunit;

[Collection("Game")]
public class ArmyTests
{
    [Fact]
    public void TheHeroButtonShowsTheHeroesOneByOne()
    {
        City.Enter();
        UI_HeroInfo heroes = Army.OpenHeroes();

        // Bran, hero 101, is shown first, at level 1 of the cap 3 with 0 of 100 experience.
        Assert.Equal("Bran", Army.Text(heroes, "root/baseinfo/hname"));
        Assert.Equal("Lv.1/3", Army.Text(heroes, "root/lvup/lv"));
        Assert.Equal("0/100", Army.Text(heroes, "root/lvup/levbar/exp"));
        Assert.Equal(101, XSingleton<HeroManager>.Singleton.m_curHeroID);

        // The next button steps to hero 102, Wren; the name changes only after the click is
        // handled, so it is waited for.
        Play.Click(heroes, "root/herocard/nextbtn");
        Play.Until(() => Army.Text(heroes, "root/baseinfo/hname") == "Wren", 100);
        Assert.Equal(102, XSingleton<HeroManager>.Singleton.m_curHeroID);
        City.CloseWindows();
    }

    [Fact]
    public void ExperienceItemsUsedInTheLevelUpDialogRaiseTheHeroWhenItCloses()
    {
        City.Enter();
        // Three experience items 30001 are held; the scripted CHeroUp reply raises hero 101 to
        // level 2 and leaves one item, as if two were spent.
        Army.Push(role => role.Prop.Add(30001, 3), () => CodeHelper.GetPropNumByID(30001) == 3);
        Army.Reply("CHeroUp", role =>
        {
            role.HeroMap.Add(101, new DiffHero { Heroid = 101, Herolv = 2, Exp = 0 });
            role.Prop.Add(30001, 1);
        });
        UI_HeroInfo heroes = Army.OpenHeroes();

        Play.Click(heroes, "root/lvup/upbtn");
        Play.Until(() => Play.Shown<UI_HeroUp>() != null);
        UI_HeroUp up = Play.Shown<UI_HeroUp>();
        // Pressing the item's icon with 2 uses two items, and the dialog previews Lv.2/Lv.3 before
        // anything is sent.
        Army.Press(up.m_item1, "iconbg", 2);
        Assert.Equal("Lv.2/Lv.3", up.m_oldLev.text);
        // The request goes out only when the dialog closes, so the test waits for CHeroUp after
        // the close click, then finds item 30001, count 2 and hero 101 in it.
        Play.Click(up, "root/bg/close");
        Play.Until(() => Play.Server.Last<CHeroUp>() != null);

        CHeroUp sent = Play.Server.Last<CHeroUp>();
        Assert.Equal((30001, 2, 101), (sent.Propid, sent.Count, sent.Heroid));
        Play.Until(() => Army.Text(heroes, "root/lvup/lv") == "Lv.2/3");
        // 3 held less 2 used leaves 1, the count the reply set.
        Assert.Equal(1, CodeHelper.GetPropNumByID(30001));

        // Removes the scripted reply so a later CHeroUp is not answered with this one.
        Play.Server.Script("CHeroUp", null);
        City.CloseWindows();
        // Removes item 30001 and puts hero 101 back at level 1 with no experience.
        Army.Push(role =>
        {
            role.PropRm.Add(30001, 0);
            role.HeroMap.Add(101, new DiffHero { Herolv = 1, Exp = 0 });
        }, () => XSingleton<HeroManager>.Singleton.GetHeroData(101).curLev == 1);
    }

    [Fact]
    public void TrainingAHeroWithItsItemsRaisesItsTierAndTellsSo()
    {
        City.Enter();
        // Two items 40001 are held, the count the training dialog asks for, so it shows 2/2 and
        // training is allowed.
        Army.Push(role => role.Prop.Add(40001, 2), () => CodeHelper.GetPropNumByID(40001) == 2);
        Army.Reply("CHeroEat", role =>
        {
            DiffHero hero = new DiffHero { Heroid = 101, Eatlv = 1 };
            // The reply sets training level 1 and gives the attribute a value of 10, which the tip
            // then shows as Attack +10.
            hero.Attr.Add(HeroAttType.moreDef, 10);
            role.HeroMap.Add(101, hero);
            role.PropRm.Add(40001, 0);
        });
        UI_HeroInfo heroes = Army.OpenHeroes();
        Assert.Equal("(Recruit)", Army.Text(heroes, "root/baseinfo/train"));

        Play.Click(heroes, "root/property/equipbtn");
        Play.Until(() => Play.Shown<UI_HeroEat>() != null);
        UI_HeroEat eat = Play.Shown<UI_HeroEat>();
        // The dialog shows the current tier on the left and the one training reaches on the right.
        Assert.Equal("Recruit", Army.Text(eat, "root/bg/leftlv"));
        Assert.Equal("Veteran", Army.Text(eat, "root/bg/rightlv"));
        Assert.Equal("2/2", Army.Text(eat, "root/bg/down/40001/Text"));
        Play.Click(eat, "root/bg/training");

        Play.Until(() => Play.Shown<UI_TrainUpTip>() != null);
        Assert.Equal(101, Play.Server.Last<CHeroEat>().Heroid);
        UI_TrainUpTip tip = Play.Shown<UI_TrainUpTip>();
        Assert.Equal("Veteran", Army.Text(tip, "root/info/img1/vv"));
        Assert.Equal("Attack +10", Army.Text(tip, "root/info/img2/v"));
        // The hero window's tier text follows the reply as well, from (Recruit) to (Veteran).
        Assert.Equal("(Veteran)", Army.Text(heroes, "root/baseinfo/train"));

        Play.Server.Script("CHeroEat", null);
        XSingleton<WindowManager>.Singleton.ForceDestroyAllTopDialog();
        City.CloseWindows();
        // Puts hero 101 back at training level 0 with the attribute at 0.
        Army.Push(role =>
        {
            DiffHero hero = new DiffHero { Eatlv = 0 };
            hero.Attr.Add(HeroAttType.moreDef, 0);
            role.HeroMap.Add(101, hero);
        }, () => XSingleton<HeroManager>.Singleton.GetHeroData(101).eatlv == 0);
    }

    [Fact]
    public void AHerosTalentIsUnlockedWhenShownAndRaisedWithItsFavor()
    {
        City.Enter();
        // Favor 5 to start; the CTalent reply unlocks talent 1001 at level 0, and the CTalentUp
        // reply raises it to 1 and lowers favor to 4.
        Army.Push(role => role.HeroMap.Add(101, new DiffHero { Favor = 5 }), () => XSingleton<HeroManager>.Singleton.GetHeroData(101).favor == 5);
        Army.Reply("CTalent", role =>
        {
            DiffHero hero = new DiffHero();
            hero.Talent.Add(1001, 0);
            role.HeroMap.Add(101, hero);
        });
        Army.Reply("CTalentUp", role =>
        {
            DiffHero hero = new DiffHero { Favor = 4 };
            hero.Talent.Add(1001, 1);
            role.HeroMap.Add(101, hero);
        });
        UI_HeroInfo heroes = Army.OpenHeroes();

        Play.Click(heroes, "root/property/smartbtn");
        Play.Until(() => Play.Shown<TalentCard>() != null);
        TalentCard card = Play.Shown<TalentCard>();
        // Opening the card sends CTalent for talent 1001, and 0/3 appears once its reply is
        // applied; the second talent stays locked.
        Play.Until(() => Army.Text(card, "talentbg1/Text") == "0/3");
        Assert.Equal(1001, Play.Server.Last<CTalent>().Talentid);
        Assert.True(card.transform.Find("talentbg2/lock").gameObject.activeSelf);

        Army.ClickTalent(card, "talentbg1", TalentBtn.t0);
        Play.Until(() => Play.Shown<UI_HeroTalent>() != null);
        UI_HeroTalent talent = Play.Shown<UI_HeroTalent>();
        Assert.Equal("Firm Hand", talent.m_name.text);
        // Before the raise the dialog previews Lv.1 with Attack +5; after it, Lv.1 is current and
        // the preview moves on to Attack +10.
        Assert.Equal("Lv.1", talent.m_newlev.text);
        Assert.Equal("Attack +5", talent.m_newatt.text);
        Play.Click(talent.m_strengthenbtn.gameObject);

        Play.Until(() => talent.m_oldlev.text == "Lv.1");
        CTalentUp up = Play.Server.Last<CTalentUp>();
        Assert.Equal((101, 1001), (up.Heroid, up.Talentid));
        Assert.Equal("Attack +10", talent.m_newatt.text);
        Assert.Equal("1/3", Army.Text(card, "talentbg1/Text"));
        // 5 favor less the 1 the raise cost leaves the 4 shown in the talent window.
        Assert.Equal("4", Play.Shown<Talent>().m_coinnum.text);

        Play.Server.Script("CTalent", null);
        Play.Server.Script("CTalentUp", null);
        XSingleton<WindowManager>.Singleton.DestroyAllDialogs();
        City.CloseWindows();
        // Removes talent 1001 and sets favor back to 0.
        Army.Push(role =>
        {
            DiffHero hero = new DiffHero { Favor = 0 };
            hero.TalentRm.Add(1001, 0);
            role.HeroMap.Add(101, hero);
        }, () => XSingleton<HeroManager>.Singleton.GetHeroData(101).favor == 0);
    }

    [Fact]
    public void ResettingAHerosTalentsAfterTheConfirmationGivesThemBack()
    {
        City.Enter();
        // Favor 4 with talent 1001 at level 1; the reset reply puts the talent back to 0 and favor
        // to 5, returning the point spent.
        Army.Push(role =>
        {
            DiffHero hero = new DiffHero { Favor = 4 };
            hero.Talent.Add(1001, 1);
            role.HeroMap.Add(101, hero);
        }, () => XSingleton<HeroManager>.Singleton.GetHeroData(101).favor == 4);
        Army.Reply("CResetHeroTalent", role =>
        {
            DiffHero hero = new DiffHero { Favor = 5 };
            hero.Talent.Add(1001, 0);
            role.HeroMap.Add(101, hero);
        });
        UI_HeroInfo heroes = Army.OpenHeroes();
        Play.Click(heroes, "root/property/smartbtn");
        Play.Until(() => Play.Shown<TalentCard>() != null && Army.Text(Play.Shown<TalentCard>(), "talentbg1/Text") == "1/3");
        Talent talents = Play.Shown<Talent>();
        Assert.True(talents.m_resetbtn.gameObject.activeSelf);

        // The reset button opens a confirmation naming 50 diamonds, and no CResetHeroTalent is
        // sent until its ok button is clicked.
        Play.Click(talents.m_resetbtn.gameObject);
        Play.Until(() => Play.Shown<UI_Common2Tip>() != null);
        Assert.Contains("50 diamonds", Play.Shown<UI_Common2Tip>().transform.Find("root/bg/infoImg/infoTxt").GetComponent<UnityEngine.UI.Text>().text);
        Assert.Null(Play.Server.Last<CResetHeroTalent>());
        Play.Click(Play.Shown<UI_Common2Tip>(), "root/bg/okBtn");

        Play.Until(() => Army.Text(Play.Shown<TalentCard>(), "talentbg1/Text") == "0/3");
        Assert.Equal(101, Play.Server.Last<CResetHeroTalent>().Heroid);
        Assert.Equal("5", talents.m_coinnum.text);
        // With no talent raised any more, the reset button hides.
        Assert.False(talents.m_resetbtn.gameObject.activeSelf);

        Play.Server.Script("CResetHeroTalent", null);
        XSingleton<WindowManager>.Singleton.DestroyAllDialogs();
        City.CloseWindows();
        Army.Push(role =>
        {
            DiffHero hero = new DiffHero { Favor = 0 };
            hero.TalentRm.Add(1001, 0);
            role.HeroMap.Add(101, hero);
        }, () => XSingleton<HeroManager>.Singleton.GetHeroData(101).favor == 0);
    }

    [Fact]
    public void TributePaidToAHeroRaisesItsFavor()
    {
        City.Enter();
        // Three Wine items 50001 are held; the CFavorUp reply leaves one and sets favor to 20.
        Army.Push(role => role.Prop.Add(50001, 3), () => CodeHelper.GetPropNumByID(50001) == 3);
        Army.Reply("CFavorUp", role =>
        {
            role.Prop.Add(50001, 1);
            role.HeroMap.Add(101, new DiffHero { Favor = 20 });
        });
        UI_HeroInfo heroes = Army.OpenHeroes();
        Play.Click(heroes, "root/property/smartbtn");
        Play.Until(() => Play.Shown<TalentCard>() != null);
        Play.Click(Play.Shown<Talent>().m_paytributebtn.gameObject);
        Play.Until(() => Play.Shown<UI_HeroPayTribute>() != null);
        UI_HeroPayTribute tribute = Play.Shown<UI_HeroPayTribute>();
        Assert.Equal("Wine", Army.Text(tribute.m_item1.transform, "itemname"));
        Assert.Equal("3", Army.Text(tribute.m_item1.transform, "iconbg/itemnum"));

        // Two add clicks pick 2 items; the preview 0+20 is the current favor 0 plus 20 for the
        // two, 10 each.
        Play.Click(tribute.m_sellNumAddBtn.gameObject);
        Play.Click(tribute.m_sellNumAddBtn.gameObject);
        Assert.Equal("0+20", tribute.m_goldnum.text);
        Play.Click(tribute.m_useBtn.gameObject);

        // The favor is the new one; the amount is held to the one item left, as the slider's
        // range narrows, and its favor is previewed.
        Play.Until(() => tribute.m_goldnum.text == "20+10");
        CFavorUp sent = Play.Server.Last<CFavorUp>();
        Assert.Equal((101, 50001, 2), (sent.Heroid, sent.Propid, sent.Count));
        Assert.Equal("1", Army.Text(tribute.m_item1.transform, "iconbg/itemnum"));
        Assert.Equal("1", tribute.m_useNumTxt.text);

        Play.Server.Script("CFavorUp", null);
        // Closing the tribute window returns to the talent main window, which is waited for before
        // all dialogs are destroyed.
        Play.Click(tribute, "root/bg/close");
        Play.Until(() => Play.Shown<UI_HeroTalentMain>() != null);
        XSingleton<WindowManager>.Singleton.DestroyAllDialogs();
        City.CloseWindows();
        Army.Push(role =>
        {
            role.PropRm.Add(50001, 0);
            role.HeroMap.Add(101, new DiffHero { Favor = 0 });
        }, () => XSingleton<HeroManager>.Singleton.GetHeroData(101).favor == 0);
    }

    [Fact]
    public void AHerosTokensCollectedSummonItIntoTheHeroWindow()
    {
        City.Enter();
        // The game forgets no hero once the player has it; the summon runs once in a test run.
        Assert.Equal(0, XSingleton<HeroManager>.Singleton.GetHeroData(103).haveHero);
        // Ten tokens 60103 fill the bar as 10/10; the scripted reply removes them and adds hero
        // 103 at level 1.
        Army.Push(role => role.Prop.Add(60103, 10), () => CodeHelper.GetPropNumByID(60103) == 10);
        Play.Server.Script("CSynthesisProp", (id, body) =>
        {
            // The reply is built by hand: a role change carrying the request id, followed by an
            // empty SSynthesisProp answer.
            SDiff diff = new SDiff { Reqid = id, Role = new DiffRole() };
            diff.Role.PropRm.Add(60103, 0);
            diff.Role.HeroMap.Add(103, new DiffHero { Heroid = 103, Herolv = 1, Exp = 0, Eatlv = 0 });
            return new Google.Protobuf.IMessage[] { diff, new SSynthesisProp() };
        });
        UI_HeroInfo heroes = Army.OpenHeroes();

        // A hero that can be summoned comes first, its tokens in full on its bar.
        Assert.Equal("Ash", Army.Text(heroes, "root/baseinfo/hname"));
        Assert.Equal("10/10", Army.Text(heroes, "root/lvup/levbar/exp"));
        Assert.True(heroes.transform.Find("root/lvup/summonbtn").gameObject.activeSelf);
        Play.Click(heroes, "root/lvup/summonbtn");

        // Once the reply is applied, Ash shows level 1, the summon button hides, the hero counts
        // as owned, and no UI_GetHero window opens.
        Play.Until(() => Army.Text(heroes, "root/lvup/lv") == "Lv.1/3");
        Assert.Equal(60103, Play.Server.Last<CSynthesisProp>().Propid);
        Assert.Equal("Ash", Army.Text(heroes, "root/baseinfo/hname"));
        Assert.False(heroes.transform.Find("root/lvup/summonbtn").gameObject.activeSelf);
        Assert.Equal(1, XSingleton<HeroManager>.Singleton.GetHeroData(103).haveHero);
        Assert.Null(Play.Shown<UI_GetHero>());

        // Only the script is removed; hero 103 stays owned.
        Play.Server.Script("CSynthesisProp", null);
        City.CloseWindows();
    }

    [Fact]
    public void AHerosBiographyTellsItsStorySoFarAndTakesUpItsFirstChapter()
    {
        City.Enter();
        UI_HeroInfo heroes = Army.OpenHeroes();
        Play.Click(heroes, "root/property/biobtn");
        Play.Until(() => Play.Shown<UI_HeroBiography>() != null);
        UI_HeroBiography biography = Play.Shown<UI_HeroBiography>();
        Transform content = biography.transform.Find("root/bg/content");
        // The biography list fills after the window opens, so the test waits for its single entry
        // before reading the story text.
        Play.Until(() => biography.GetComponentsInChildren<SuperScrollView.ListBiographyItem>().Length == 1);
        Assert.Equal("Bran grew up by the sea.", biography.GetComponentInChildren<SuperScrollView.ListBiographyItem>().transform.Find("content").GetComponent<UnityEngine.UI.Text>().text);
        Assert.Equal("Not started", content.Find("pagename").GetComponent<UnityEngine.UI.Text>().text);
        // With the first chapter not started, pickup is shown and quit hidden; clicking pickup
        // sends CAcceptQuest for hero 101.
        Assert.True(content.Find("pickup").gameObject.activeSelf);
        Assert.False(content.Find("quit").gameObject.activeSelf);

        Play.Click(content.Find("pickup").gameObject);
        Play.Until(() => Play.Server.Last<CAcceptQuest>() != null);
        Assert.Equal(101, Play.Server.Last<CAcceptQuest>().Heroid);
        XSingleton<WindowManager>.Singleton.DestroyAllDialogs();
        City.CloseWindows();
    }
}
