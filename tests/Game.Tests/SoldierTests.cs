using Gameplay;
using Org.Star.Io.Protobuf;
using TMPro;
using UnityEngine;
using Xunit;

[Collection("Game")]
public class SoldierTests
{
    static string Text(Component root, string path)
    {
        return root.transform.Find(path).GetComponent<TextMeshProUGUI>().text;
    }

    [Fact]
    public void SoldiersRecruitedInTheBarracksJoinTheFreeOnes()
    {
        City.Enter();
        Army.Reply("CRecruitSoldier", role =>
        {
            role.Soldier.Add(1, new DiffSoldier { Free = 105 });
            role.Resource.Add(101, 4950);
            role.Resource.Add(102, 4975);
        });
        UI_Barrack barrack = Army.OpenBarracks();
        Assert.Equal("Footmen", Text(barrack, "root/bg/ParentUI_GetSoldier/ParentUI_SoldierMode/UI_SoldierName"));
        Assert.Equal("100", Text(barrack, "root/bg/ParentUI_GetSoldier/ParentUI_SoldierMode/UI_ThisTypeHaveNumText"));
        Assert.Equal("200", Text(barrack, "root/bg/ParentUI_GetSoldier/ParentUI_SoldierMode/UI_BarrackCapacity"));
        Assert.Equal("1", Text(barrack, "root/bg/ParentUI_GetSoldier/ParentUI_SoldierCreate/UI_CreateNumText"));

        Transform create = barrack.transform.Find("root/bg/ParentUI_GetSoldier/ParentUI_SoldierCreate");
        for (int i = 0; i < 4; i++)
        {
            Play.Click(create.Find("ParentUI_CreateSlider/UI_CreateNumAddBtn").gameObject);
        }
        Assert.Equal("5", Text(create, "UI_CreateNumText"));
        Play.Click(create.Find("UI_CreateBtn").gameObject);

        Play.Until(() => Text(barrack, "root/bg/ParentUI_GetSoldier/ParentUI_SoldierMode/UI_ThisTypeHaveNumText") == "105");
        CRecruitSoldier sent = Play.Server.Last<CRecruitSoldier>();
        Assert.Equal((1005, 5), (sent.Buildid, sent.Count));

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
        return barrack.transform.Find("root/bg/ParentUI_Stunt/StuntScroll/Viewport/UI_StuntItemGrid").GetComponentsInChildren<UI_StuntItem>();
    }

    [Fact]
    public void ASoldierTalentChosenAndSavedInTheBarracksIsShownAsChosen()
    {
        City.Enter();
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
        Assert.True(row.Please.gameObject.activeSelf);

        Play.Click(row.ClickSelectList[1].gameObject);
        Assert.True(row.IsUseObjlist[1].activeSelf);
        Play.Click(barrack, "root/bg/ParentUI_Stunt/UI_SaveBtn");

        Play.Until(() => Play.Server.Last<CSaveTalent>() != null);
        CSaveTalent sent = Play.Server.Last<CSaveTalent>();
        Assert.Equal(1005, sent.Buildid);
        Assert.Equal(new[] { 1102 }, sent.Talent);
        Play.Until(() => TalentRows(barrack).Length == 1 && TalentRows(barrack)[0] != row);
        row = TalentRows(barrack)[0];
        Assert.False(row.Please.gameObject.activeSelf);
        Assert.True(row.IsUseObjlist[1].activeSelf);
        Assert.False(row.IsUseObjlist[0].activeSelf);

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
        Assert.Equal("100", Text(barrack, "root/bg/ParentUI_Stunt/ResetStuntImg/ResetStuntGold"));

        Play.Click(barrack, "root/bg/ParentUI_Stunt/UI_ResetBtn");
        Play.Until(() => Play.Shown<UI_Common2Tip>() != null);
        Assert.Null(Play.Server.Last<CResetTalent>());
        Play.Click(Play.Shown<UI_Common2Tip>(), "root/bg/okBtn");

        Play.Until(() => TalentRows(barrack).Length == 1 && TalentRows(barrack)[0] != row);
        Assert.Equal(1005, Play.Server.Last<CResetTalent>().Buildid);
        row = TalentRows(barrack)[0];
        Assert.True(row.Please.gameObject.activeSelf);
        Assert.False(row.IsUseObjlist[1].activeSelf);

        Play.Server.Script("CResetTalent", null);
        City.CloseWindows();
    }

    [Fact]
    public void ADrawInTheBarracksSelectionGivesHeroTokensAndUsesTheDraw()
    {
        City.Enter();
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
        Assert.Equal("Draws left: 0", select.Find("HaveSelectNum").GetComponent<UnityEngine.UI.Text>().text);
        Assert.Equal(2, CodeHelper.GetPropNumByID(60103));

        Army.CloseTip<UI_RewardTip>("blackBg");
        Play.Server.Script("CSelection", null);
        City.CloseWindows();
        Army.Push(role =>
        {
            role.BarrackMessage.Add(1005, new DiffBarrack { SelectionCount = 0 });
            role.PropRm.Add(60103, 0);
        }, () => CodeHelper.GetPropNumByID(60103) == 0);
    }
}
