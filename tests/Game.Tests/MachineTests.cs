using Gameplay;
using Org.Star.Io.Protobuf;
using TMPro;
using UnityEngine;
using Xunit;

[Collection("Game")]
public class MachineTests
{
    static string Text(Component root, string path)
    {
        return root.transform.Find(path).GetComponent<TextMeshProUGUI>().text;
    }

    [Fact]
    public void AMachineBuiltInTheWorkshopTakesItsPartsAndStartsTheMachineQueue()
    {
        City.Enter();
        Army.Push(role => role.Prop.Add(70001, 1), () => CodeHelper.GetPropNumByID(70001) == 1);
        Army.Reply("CCreateMachine", role =>
        {
            role.Queue.Add(5, new DiffCityQueue { State = 2, Buildid = 501, Starttime = City.Now, Finishtime = City.Now + 60 });
            role.PropRm.Add(70001, 0);
        });
        UI_Machine workshop = Army.OpenWorkshop();
        Transform machine = workshop.transform.Find("root/bg/ParentUI_Operation");
        // The game forgets no machine once the player has it: the ram is never built in a test.
        Assert.Equal(0, XSingleton<HeroManager>.Singleton.GetMachineData(501).haveHero);
        Play.Click(machine, "ParentUI_MachineList/Scroll/Viewport/MachineItemParent/501/OnClick");
        Assert.Equal("Ram Lv.1", Text(machine, "NameTitle/titlebg/ShowMachineNameStr"));
        Assert.True(machine.Find("BuildBtn").gameObject.activeSelf);

        Play.Click(machine, "BuildBtn");
        Play.Until(() => Play.Shown<UI_CreateMachinePanel>() != null);
        UI_CreateMachinePanel create = Play.Shown<UI_CreateMachinePanel>();
        Assert.Equal("Ram", Text(create, "root/bg/Common/MachineName"));
        Assert.Equal("100", Text(create, "root/bg/Right/up/expend/need1/needNumTxt"));
        Assert.Equal("1", Text(create, "root/bg/Right/up/expend/need4/color/needNumTxt"));
        Play.Click(create, "root/bg/Right/BuildBtn");

        Play.Until(() => machine.Find("DistanceTime").gameObject.activeSelf);
        Assert.Equal(501, Play.Server.Last<CCreateMachine>().Machineid);
        Assert.Null(Play.Shown<UI_CreateMachinePanel>());
        Assert.False(machine.Find("BuildBtn").gameObject.activeSelf);
        Assert.True(machine.Find("BuildBtnParent").gameObject.activeSelf);

        Play.Server.Script("CCreateMachine", null);
        City.CloseWindows();
        Army.Push(role => role.Queue.Add(5, new DiffCityQueue { State = WorkQueueStateEnum.StateEmpty, Buildid = 0, Starttime = 0, Finishtime = 0 }),
            () => XSingleton<BuildManager>.Singleton.GetCityQueueToCacheByKey(5).id == 0);
    }

    [Fact]
    public void DiamondsFinishAMachineInTheWorkshopAtOnce()
    {
        City.Enter();
        Army.Push(role => role.Queue.Add(5, new DiffCityQueue { State = 2, Buildid = 502, Starttime = City.Now, Finishtime = City.Now + 54 }),
            () => XSingleton<BuildManager>.Singleton.GetCityQueueToCacheByKey(5).id == 502);
        Army.Reply("CSpeedUpMachine", role =>
        {
            role.Queue.Add(5, new DiffCityQueue { State = WorkQueueStateEnum.StateEmpty, Buildid = 0, Starttime = 0, Finishtime = 0 });
            role.Machines.Add(502, new DiffMachine { Machineid = 502, Machinelv = 1, Endurance = 100, Team = 10 });
            role.Resource.Add(107, 99);
        });
        UI_Machine workshop = Army.OpenWorkshop();
        Transform machine = workshop.transform.Find("root/bg/ParentUI_Operation");
        Assert.Equal("Catapult Lv.1", Text(machine, "NameTitle/titlebg/ShowMachineNameStr"));
        Play.Until(() => Text(machine, "DiaNum") == "1");
        Play.Click(machine, "BuildBtnParent/CompletionBtn");

        Play.Until(() => machine.Find("PartsBtn").gameObject.activeSelf);
        CSpeedUpMachine sent = Play.Server.Last<CSpeedUpMachine>();
        Assert.Equal((502, 1), (sent.Machineid, sent.Diamond));
        Assert.Equal(1, XSingleton<HeroManager>.Singleton.GetMachineData(502).haveHero);
        Assert.Equal("100", Text(machine, "DurabilityParent/DurabilityNumStr"));
        Assert.False(machine.Find("BuildBtnParent").gameObject.activeSelf);

        Play.Server.Script("CSpeedUpMachine", null);
        City.CloseWindows();
        Army.Push(role => role.Resource.Add(107, 100), () => XSingleton<LoginManager>.Singleton.resource[107] == 100);
    }
}
