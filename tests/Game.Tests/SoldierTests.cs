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
}
