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
}
