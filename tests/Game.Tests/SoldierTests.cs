/*
 * Drives the barracks and march windows with clicks against a scripted server, then checks both
 * what the windows show and the requests they send. Each test scripts the answer to the request it
 * expects and plays the clicks. It waits with Play.Until for the window to reflect the answer's
 * diff, then reads the request back with Play.Server.Last. Most tests then clear that script and
 * push a diff that puts soldiers, resources, talents or draws back to the values the tests start
 * from. The two march tests do this clean-up in finally blocks, so it runs even when an assertion
 * fails.
 */
using Gameplay;
using Org.Star.Io.Protobuf;
using TMPro;
using UnityEngine;
using Xunit;

[Collection("Game")]
public class SoldierTests
{
    [Fact]
    public void SoldiersRecruitedInTheBarracksJoinTheFreeOnes()
    {
        City.Enter();
        // The reply's diff leaves 105 free footmen and takes 50 of resource 101 and 25 of 102 from
        // the 5000 each that the clean-up restores. That is the price of the five footmen
        // recruited below: 10 and 5 apiece.
        Army.Reply("CRecruitSoldier", role =>
        {
            role.Soldier.Add(1, new DiffSoldier { Free = 105 });
            role.Resource.Add(101, 4950);
            role.Resource.Add(102, 4975);
        });
        UI_Barrack barrack = Army.OpenBarracks();
        Assert.Equal("Footmen", Army.Text(barrack, "root/bg/ParentUI_GetSoldier/ParentUI_SoldierMode/UI_SoldierName"));
        // Free footmen before the recruit; the reply's diff raises this to 105.
        Assert.Equal("100", Army.Text(barrack, "root/bg/ParentUI_GetSoldier/ParentUI_SoldierMode/UI_ThisTypeHaveNumText"));
        Assert.Equal("200", Army.Text(barrack, "root/bg/ParentUI_GetSoldier/ParentUI_SoldierMode/UI_BarrackCapacity"));
        Assert.Equal("1", Army.Text(barrack, "root/bg/ParentUI_GetSoldier/ParentUI_SoldierCreate/UI_CreateNumText"));

        Transform create = barrack.transform.Find("root/bg/ParentUI_GetSoldier/ParentUI_SoldierCreate");
        // The count starts at 1, so four clicks on the add button make it 5.
        for (int i = 0; i < 4; i++)
        {
            Play.Click(create.Find("ParentUI_CreateSlider/UI_CreateNumAddBtn").gameObject);
        }
        Assert.Equal("5", Army.Text(create, "UI_CreateNumText"));
        Play.Click(create.Find("UI_CreateBtn").gameObject);

        // Waits for the reply's diff to reach the window: 100 free plus the 5 recruited gives 105.
        Play.Until(() => Army.Text(barrack, "root/bg/ParentUI_GetSoldier/ParentUI_SoldierMode/UI_ThisTypeHaveNumText") == "105");
        CRecruitSoldier sent = Play.Server.Last<CRecruitSoldier>();
        // The request names barracks 1005 and carries the slider's count of 5.
        Assert.Equal((1005, 5), (sent.Buildid, sent.Count));

        // Clears the scripted answer, then pushes 100 free footmen and 5000 of both resources
        // back, waiting until the barracks manager holds 100 free.
        Play.Server.Script("CRecruitSoldier", null);
        City.CloseWindows();
        Army.Push(role =>
        {
            role.Soldier.Add(1, new DiffSoldier { Free = 100 });
            role.Resource.Add(101, 5000);
            role.Resource.Add(102, 5000);
        }, () => XSingleton<BarrackManager>.Singleton.SoldierMapSave[1].Free == 100);
    }

    /// <summary>
    /// The rows of soldier talents the barracks window shows.
    /// </summary>
    static UI_StuntItem[] TalentRows(UI_Barrack barrack)
    {
        // GetComponentsInChildren without includeInactive returns only active rows, so a hidden
        // row is not counted; callers poll the length until the tab has built its row.
        return barrack.transform.Find("root/bg/ParentUI_Stunt/StuntScroll/Viewport/UI_StuntItemGrid").GetComponentsInChildren<UI_StuntItem>();
    }

    [Fact]
    public void ASoldierTalentChosenAndSavedInTheBarracksIsShownAsChosen()
    {
        City.Enter();
        // The reply stores talent 1102 in slot 1 of barracks 1005, the talent the test chooses
        // below.
        Army.Reply("CSaveTalent", role =>
        {
            DiffBarrack barracks = new DiffBarrack();
            barracks.Talent.Add(1, 1102);
            role.BarrackMessage.Add(1005, barracks);
        });
        UI_Barrack barrack = Army.OpenBarracks();
        Play.Click(barrack, "root/bg/Common/Left_TabBtnList/TabBtn3");
        Play.Until(() => TalentRows(barrack).Length == 1);
        UI_StuntItem row = TalentRows(barrack)[0];
        Assert.Equal("Long Spears", row.StuntNamelist[1].text);
        // Please is shown while no talent of the row is saved.
        Assert.True(row.Please.gameObject.activeSelf);

        // Index 1 is Long Spears; choosing it marks it before anything is sent.
        Play.Click(row.ClickSelectList[1].gameObject);
        Assert.True(row.IsUseObjlist[1].activeSelf);
        Play.Click(barrack, "root/bg/ParentUI_Stunt/UI_SaveBtn");

        // Saving sends CSaveTalent with the barracks id and the chosen talent ids, here [1102].
        Play.Until(() => Play.Server.Last<CSaveTalent>() != null);
        CSaveTalent sent = Play.Server.Last<CSaveTalent>();
        Assert.Equal(1005, sent.Buildid);
        Assert.Equal(new[] { 1102 }, sent.Talent);
        // The answer rebuilds the rows, so the test waits for a new row object and reads that one
        // instead of the old reference.
        Play.Until(() => TalentRows(barrack).Length == 1 && TalentRows(barrack)[0] != row);
        row = TalentRows(barrack)[0];
        Assert.False(row.Please.gameObject.activeSelf);
        Assert.True(row.IsUseObjlist[1].activeSelf);
        // Only the saved option is marked; option 0 stays unmarked.
        Assert.False(row.IsUseObjlist[0].activeSelf);

        // TalentRm removes slot 1 again, so the test waits until barracks 1005 has no talents.
        Play.Server.Script("CSaveTalent", null);
        City.CloseWindows();
        Army.Push(role =>
        {
            DiffBarrack barracks = new DiffBarrack();
            barracks.TalentRm.Add(1, 0);
            role.BarrackMessage.Add(1005, barracks);
        }, () => XSingleton<BarrackManager>.Singleton.BarrackMap[1005].Talent.Count == 0);
    }

    [Fact]
    public void ResettingTheSoldierTalentsAfterTheConfirmationLeavesThemToChooseAgain()
    {
        City.Enter();
        // Pushed first so the row starts with talent 1102 saved and the reset has something to
        // clear.
        Army.Push(role =>
        {
            DiffBarrack barracks = new DiffBarrack();
            barracks.Talent.Add(1, 1102);
            role.BarrackMessage.Add(1005, barracks);
        }, () => XSingleton<BarrackManager>.Singleton.BarrackMap[1005].Talent.Count == 1);
        Army.Reply("CResetTalent", role =>
        {
            DiffBarrack barracks = new DiffBarrack();
            barracks.TalentRm.Add(1, 0);
            role.BarrackMessage.Add(1005, barracks);
        });
        UI_Barrack barrack = Army.OpenBarracks();
        Play.Click(barrack, "root/bg/Common/Left_TabBtnList/TabBtn3");
        Play.Until(() => TalentRows(barrack).Length == 1);
        UI_StuntItem row = TalentRows(barrack)[0];
        Assert.False(row.Please.gameObject.activeSelf);
        Assert.Equal("100", Army.Text(barrack, "root/bg/ParentUI_Stunt/ResetStuntImg/ResetStuntGold"));

        Play.Click(barrack, "root/bg/ParentUI_Stunt/UI_ResetBtn");
        // The reset button only asks for confirmation: no CResetTalent goes out until OK is
        // clicked on the Common2Tip.
        Play.Until(() => Play.Shown<UI_Common2Tip>() != null);
        Assert.Null(Play.Server.Last<CResetTalent>());
        Play.Click(Play.Shown<UI_Common2Tip>(), "root/bg/okBtn");

        // As after a save, the answer rebuilds the row, so the new row object is awaited.
        Play.Until(() => TalentRows(barrack).Length == 1 && TalentRows(barrack)[0] != row);
        Assert.Equal(1005, Play.Server.Last<CResetTalent>().Buildid);
        row = TalentRows(barrack)[0];
        Assert.True(row.Please.gameObject.activeSelf);
        Assert.False(row.IsUseObjlist[1].activeSelf);

        // The reply's TalentRm already removed the talent this test pushed, so only the script is
        // cleared.
        Play.Server.Script("CResetTalent", null);
        City.CloseWindows();
    }

    [Fact]
    public void ADrawInTheBarracksSelectionGivesHeroTokensAndUsesTheDraw()
    {
        City.Enter();
        // Scripted directly so the answer carries two messages: the diff tagged with the request
        // id, and the SSelection naming the chip and count drawn.
        Play.Server.Script("CSelection", (id, body) =>
        {
            SDiff diff = new SDiff { Reqid = id, Role = new DiffRole() };
            diff.Role.BarrackMessage.Add(1005, new DiffBarrack { SelectionCount = 1 });
            diff.Role.Prop.Add(60103, 2);
            return new Google.Protobuf.IMessage[] { diff, new SSelection { Chipid = 60103, Count = 2 } };
        });
        UI_Barrack barrack = Army.OpenBarracks();
        Play.Click(barrack, "root/bg/Common/Left_TabBtnList/TabBtn4");
        Transform select = barrack.transform.Find("root/bg/ParentUI_Select");
        Play.Until(() => select.Find("ParentUI_HeroListGrid").GetComponentsInChildren<UI_SelectHeroItem>().Length == 2);
        Assert.Equal("Draws left: 1", select.Find("HaveSelectNum").GetComponent<UnityEngine.UI.Text>().text);

        Play.Click(select.Find("UI_GetHero").gameObject);
        Play.Until(() => Play.Shown<UI_RewardTip>() != null, 300);
        Assert.Equal(1005, Play.Server.Last<CSelection>().Tid);
        // The diff raised SelectionCount to 1 and the label now reads 0, so the count is of draws
        // used, not draws left.
        Assert.Equal("Draws left: 0", select.Find("HaveSelectNum").GetComponent<UnityEngine.UI.Text>().text);
        // The 2 tokens of 60103 come from the diff's Prop entry.
        Assert.Equal(2, CodeHelper.GetPropNumByID(60103));

        Army.CloseTip<UI_RewardTip>("blackBg");
        Play.Server.Script("CSelection", null);
        City.CloseWindows();
        // Sets draws used back to 0 and removes the tokens with PropRm.
        Army.Push(role =>
        {
            role.BarrackMessage.Add(1005, new DiffBarrack { SelectionCount = 0 });
            role.PropRm.Add(60103, 0);
        }, () => CodeHelper.GetPropNumByID(60103) == 0);
    }

    [Fact]
    public void AHeroShortOfSoldiersInTheMarchWindowRecruitsThemAtOnce()
    {
        World.ScriptContent(World.Monster("97_98", 50001));
        // The reply leaves 12 free, the 10 pushed below plus the 2 this test recruits.
        Army.Reply("CRecruitSoldier", role => role.Soldier.Add(1, new DiffSoldier { Free = 12 }));
        // Everything after the scripting sits in try, so the finally block resets the dialogs, the
        // footmen, team one and the world whatever fails.
        try
        {
            Army.QuickRecruitDialog();
            World.Enter();
            World.TeamOne(true);
            // Ten free footmen against the hero's 50 leave the hero short, which is what shows the
            // quick recruit button.
            Army.Push(role => role.Soldier.Add(1, new DiffSoldier { Free = 10 }), () => XSingleton<BarrackManager>.Singleton.SoldierMapSave[1].Free == 10);
            World.GoTo(97, 98);
            Play.Click(World.Tip<MonsterLoadHandler>().iconbg2Btn);
            Play.Until(() => Play.Shown<UI_TeamReady>() != null);
            UI_TeamReady ready = Play.Shown<UI_TeamReady>();
            Play.Frames(1);
            // Hero 101 leads up to 50 and only 10 footmen are free: quick recruit is offered.
            Assert.Equal("10/50", Army.Text(ready.m_hero[0].transform, "soldierNum"));
            Transform quick = ready.m_hero[0].transform.Find("quickSoilder");
            Assert.True(quick.gameObject.activeSelf);
            Play.Click(quick.gameObject);
            Play.Until(() => Play.Shown<UI_QuickRecruit>() != null);
            UI_QuickRecruit recruit = Play.Shown<UI_QuickRecruit>();
            // The 10 free footmen against the 200 shown as the limit.
            Assert.Equal("10/200", recruit.m_ContentStrNum.text);
            // The count starts at 1 here too, so one click makes it 2.
            Play.Click(recruit.m_SliderAddBtn);
            Assert.Equal("2", recruit.m_RecruitNum.text);
            Play.Click(recruit.m_RecruitBtn);

            // 10 free plus the 2 recruited, as the reply's diff sets 12.
            Play.Until(() => Army.Text(ready.m_hero[0].transform, "soldierNum") == "12/50");
            CRecruitSoldier sent = Play.Server.Last<CRecruitSoldier>();
            Assert.Equal((1005, 2), (sent.Buildid, sent.Count));
            // The quick recruit window closes once the recruit is sent.
            Assert.Null(Play.Shown<UI_QuickRecruit>());
        }
        finally
        {
            Play.Server.Script("CRecruitSoldier", null);
            XSingleton<WindowManager>.Singleton.DestroyAllDialogs();
            Army.Push(role => role.Soldier.Add(1, new DiffSoldier { Free = 100 }), () => XSingleton<BarrackManager>.Singleton.SoldierMapSave[1].Free == 100);
            World.TeamOne(false);
            World.Reset();
        }
    }

    [Fact]
    public void RecruitingAllATeamLacksFromTheMarchWindowsSoldierSettingFillsItUp()
    {
        World.ScriptContent(World.Monster("97_98", 50001));
        // The reply sets 50 free, exactly what the hero leads, so the setting then reads 50/50.
        Army.Reply("CRecruitAll", role => role.Soldier.Add(1, new DiffSoldier { Free = 50 }));
        try
        {
            Army.RecruitAllDialogs();
            World.Enter();
            World.TeamOne(true);
            Army.Push(role => role.Soldier.Add(1, new DiffSoldier { Free = 10 }), () => XSingleton<BarrackManager>.Singleton.SoldierMapSave[1].Free == 10);
            World.GoTo(97, 98);
            Play.Click(World.Tip<MonsterLoadHandler>().iconbg2Btn);
            Play.Until(() => Play.Shown<UI_TeamReady>() != null);
            Play.Frames(1);
            Play.Click(Play.Shown<UI_TeamReady>().m_forceAllocation);
            Play.Until(() => Play.Shown<UI_TeamSoldierSetting>() != null);
            UI_TeamSoldierSetting setting = Play.Shown<UI_TeamSoldierSetting>();
            // Before recruiting, the setting shows the 10 free footmen.
            Assert.Equal("10/10", setting.m_FreeTroops[0].text);

            Play.Click(setting.m_OneRecruitBtn);
            Play.Until(() => Play.Shown<UI_OneRecruitTip>() != null);
            UI_OneRecruitTip tip = Play.Shown<UI_OneRecruitTip>();
            // The 40 footmen the hero lacks cost 10 food and 5 wood each.
            Assert.Equal("400", Army.Text(tip.m_ResUI[0].transform, "num"));
            Assert.Equal("200", Army.Text(tip.m_ResUI[1].transform, "num"));
            Play.Click(tip.m_OKBtn);

            Play.Until(() => Play.Shown<UI_OneRecruitTip>() == null && setting.m_FreeTroops[0].text == "50/50");
            // CRecruitAll names the army, 1 for team one, rather than a barracks and a count.
            Assert.Equal(1, Play.Server.Last<CRecruitAll>().Armyid);
        }
        finally
        {
            Play.Server.Script("CRecruitAll", null);
            XSingleton<WindowManager>.Singleton.DestroyAllDialogs();
            Army.Push(role => role.Soldier.Add(1, new DiffSoldier { Free = 100 }), () => XSingleton<BarrackManager>.Singleton.SoldierMapSave[1].Free == 100);
            World.TeamOne(false);
            World.Reset();
        }
    }
}
